/*
 * Plays a scripted scene story as a timeline of instructions driven by a MonoTimer that calls
 * StoryInstHandler on each tick. Each tick advances _currentTime by one and plays every
 * instruction whose startTime matches, through players from InstPlayerFactory that call back into
 * AddNpc, AddEffect, PlayNpcDialogue and the other public methods. Play locks the UI, disables NPC
 * triggers and saves the world camera, then fades and starts the timer. Dialogues and tips pause
 * the timer until their end callback. Reaching totalTime calls Stop, whose exit fade restores the
 * world and invokes the finish callback.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.scene.data;


// 关卡剧情播放	

public class SceneStoryPlayer {
	
	/// <summary>
	/// Receives the id of the plot that just finished.
	/// </summary>
	public delegate void FinishCallBack(int plotId); 
	
	private FinishCallBack _finishFunc;

	private List<StoryNPCInstance> _previewNpcList;
	private List<EffectTime> _effectTimeList = new List<EffectTime>();

	private CameraConfigInfo _origCameraConfigInfo;
	
	private MonoTimer _timer;
	private bool _isPlaying;
	
	private SceneStoryInfo _sceneStoryInfo;
	/// <summary>
	/// Starting at -1 lets the first tick raise it to 0, so instructions with startTime 0 play on
	/// that tick.
	/// </summary>
	private int _currentTime = -1;
	
	private Plot _plot;
	private bool _hasNextPlot;
	private bool _replayMode;
	

	public SceneStoryPlayer() {
		var mTimer = TimerManager.GetTimer("SceneStoryPlayer");
		SetupTime(mTimer);
		_previewNpcList = new List<StoryNPCInstance>();
	}

	public void	SetupTime (MonoTimer timer)
	{
		_timer = timer;
		_timer.Setup(1, StoryInstHandler);
	}

	/// <summary>
	/// Returns false and changes no story state if the timer is missing, a story is already
	/// playing, info is null, the UI is locked or a random tollgate is waiting. The locked-UI case
	/// also re-enables NPC triggers.
	/// </summary>
	public bool Play(SceneStoryInfo info, bool hasNextPlot, bool replayMode, FinishCallBack finishFunc=null) {
		if(_timer == null) {
			GameDebuger.Log(" the timer is null !!! ", true);
			return false;
		}
		if(_isPlaying) {
			GameDebuger.Log(" the storyplayer is playing !!! ", true);
			return false;
		}
		if(info == null){
			GameDebuger.Log(" the SceneStoryInfo is null !!! ", true);
			return false;
		}

		if(UIManager.UILOCK)
		{
			GameDebuger.Log(" UIManager.UILOCK == true", true);
			NpcView.EnableTrigger = true;
			
			return false;
		}

		if(RandomTollgateTrigger.Waiting)
		{
			GameDebuger.Log(" RandomTollgateTrigger.Waiting == true", true);
			
			return false;
		}
			
		NpcView.EnableTrigger = false;

		// UILOCK stays set for the whole story and is cleared in OnFinishExitFadeEffect.
		UIManager.UILOCK = true;
		UIManager.Instance.CloseOtherModule();
		MissionGuidePathFinder.Instance.ClearNpcPath();
		
		GameObject obj = WorldManager.Instance.GetHeroView();
		if (obj != null) {
			obj.GetComponent<PlayerView>().StopAndIdle();
		}
		GuideManager.Instance.HideGuide();
		UIManager.Instance.HideJoystick();
		
		_isPlaying = true;
		_sceneStoryInfo = info;
		_hasNextPlot = hasNextPlot;
		_replayMode = replayMode;
		_currentTime = -1;
		
		// _plot is read later for ignoreable and for the id checks in Stop and
		// OnFinishExitFadeEffect.
		_plot = DataCache.getDtoByCls<Plot>(info.id);
		
		_finishFunc = finishFunc;
		
		
		_previewNpcList.Clear();
		
		// The camera state must be captured before the story starts, so LoadWorldCamera can
		// restore it on exit.
		SaveWorldCamera();
		
		
		UIManager.Instance.UIMode = UIManager.UI_MODES.STORY;
		
		GameDebuger.Log("SceneStoryPlayer PlayPlotId=" + info.id, true);
		// This plot id starts without a fade. Otherwise a fade-out runs only when the screen is
		// not already all black, and the story starts when that fade completes.
		if(info.id == 1601015)
		{
			OnFinishEnterFadeEffect();
		}
		else if(NGUIFadeInOut.IsNotAllBlack())
		{
			AppUtils.FadeOut(OnFinishEnterFadeEffect, string.Empty);
		}
		else
		{
			OnFinishEnterFadeEffect();
		}
		
		return true;
	}

	private void PreloadAssets() {
		if(_sceneStoryInfo.insts == null) {
			return;
		}
		
		var list = new List<string>();

		for(int i = 0; i < _sceneStoryInfo.insts.Count; i++) {
			var inst = _sceneStoryInfo.insts[i];
			if(inst is NpcAppearInst) {
				var id = (inst as NpcAppearInst).npcId;
				var prefabPath = string.Empty;
				if(id == 1) {
					prefabPath = Utility.GetCharacterPrefabPath(PlayerModel.Instance.GetPlayer().gender == Gender.MALE ? "boy" : "girl") ;
				}
				else {
					var npc = DataCache.getDtoByCls<Npc>(id);
					if(npc != null) {
						if(npc.type == 6) {
							prefabPath = Utility.GetCharacterPrefabPath("Teleport");
						}
						else {
							prefabPath = Utility.GetCharacterPrefabPath(npc.style);
						}
					}
				}
				
				if(!list.Contains(prefabPath)) {
					list.Add(prefabPath);
				}
			}
		}
	}

	/// <summary>
	/// Runs once the entry fade ends. It fades back in, starts the timer and, in non-release
	/// builds, makes every plot skippable.
	/// </summary>
	private void OnFinishEnterFadeEffect() {
		GameDebuger.Log("SceneStoryPlayer OnFinishEnterFadeEffect", true);
		AppUtils.FadeIn();
		
		UIManager.Instance.EnterStoryMode();
		WeatherController.Instance.IgnoreWeather(_sceneStoryInfo.isOverPassWeather);
		if(!Version.Release) _plot.ignoreable = true;
		if(_plot.ignoreable) UIManager.Instance.ShowStoryExitButton(_replayMode);
		
		EffectManager.Instance.Setup(LayerManager.Instance.getStoryLayer());
		_timer.Play();

		if(_sceneStoryInfo.movieMode) {
			MovieModeScreen.Show();
		}
	}
	
	private void SaveWorldCamera() {
		CameraMove cameraMover = LayerManager.Instance.getCamPrivot().GetComponent<CameraMove>();
		// The camera mover is updated once and then disabled, so the world camera stops following
		// while the story camera is in use.
		cameraMover.UpdateNow();
		cameraMover.enabled = false;
		
		_origCameraConfigInfo = LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().camInfo;
	}
	
	private void ClearNpcList() {
		foreach(var inst in _previewNpcList) {
			// Only entries whose npcObj exists are disposed, but the list is emptied either way.
			if(inst.npcObj != null) {
				inst.Dispose();
			}
		}
		
		_previewNpcList.Clear();
	}
	
	private void ClearEffect() {
		for(int i = 0; i < _effectTimeList.Count; i++) {
			var ef = _effectTimeList[i];
			if(ef == null) {
				continue;
			}
			
			ef.DestroyObject();
		}
		
		_effectTimeList.Clear();
	}

	/// <summary>
	/// Tears down dialogue, scrolling, shake and loop sounds, stops the timer, then fades out.
	/// OnFinishExitFadeEffect does the rest; one plot id shows a localized caption during that
	/// fade.
	/// </summary>
	public void Stop() {
		StoryNPCDialogue.DestroyIt();
		StoryScrollingScreen.Stop();
		CameraShake.Instance.Stop();
		AudioManager.Instance.StopAllLoopSound();
		PreviewStop();
		
		if(_plot.id == 1601012)
		{
			AppUtils.FadeOut(OnFinishExitFadeEffect, I18nMessagesManager.gettext("公元前·一零四四年 秋分\n【三个月后】"), 2);
		}
		else
		{
			AppUtils.FadeOut(OnFinishExitFadeEffect, string.Empty);
		}
	}
	
	
	/// <summary>
	/// Restarts the timeline from the first tick, keeping the UI lock and saved camera set up by
	/// Play.
	/// </summary>
	public void Replay() {
		StoryNPCDialogue.DestroyIt();
		StoryBlackScreen.DestroyIt();
		CameraShake.Instance.Stop();
		AudioManager.Instance.StopAllLoopSound();
		
		ClearNpcList();
		ClearEffect();
		
		_currentTime = -1;
		_timer.Play();
	}
	
	
	private void LoadWorldCamera() {
		
		LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().setCamera(LayerManager.Instance.getWorldCameraObj(), _origCameraConfigInfo, null, true);
	}
	
	private void PreviewStop() {
		// Guarded by _isPlaying, so repeat calls do nothing. Nulling _sceneStoryInfo makes any
		// further ticks return early.
		if(!_isPlaying) return;
		_isPlaying = false;
		_timer.Stop();

		_sceneStoryInfo = null;
	}

	private void StoryInstHandler() {
		_currentTime++;
		
		if(_sceneStoryInfo == null) {
			return;
		}
		
		var insts = _sceneStoryInfo.insts;
		for(int i = 0, size = insts.Count; i < size; i++) {
			var inst = insts[i];

			if(inst.startTime == _currentTime) {
				// A black screen that starts within the last 3 ticks has its stay cut to the
				// remaining time. Example: totalTime 20 and a start at 18 give stayTime 2.
				if(inst is BlackScreenInst && _currentTime >= _sceneStoryInfo.totalTime - 3) {
					(inst as BlackScreenInst).stayTime = _sceneStoryInfo.totalTime - _currentTime;
				}
				
				PlayInst(inst);
			}
		}
		
		// 时间到
		if(_currentTime >= _sceneStoryInfo.totalTime) {
			// Instructions at tick totalTime still play before the stop. Example: with totalTime
			// 20, tick 20 runs its instructions and then calls Stop.
			Stop();
		}
	}
	
	private void OnFinishExitFadeEffect() {
		UIManager.UILOCK = false;
		NpcView.EnableTrigger = true;
		
		ClearNpcList();
		ClearEffect();
		
		Utility.removeGameObjectChildren(LayerManager.Instance.getStoryLayer());
		LoadWorldCamera();

		MovieModeScreen.DestroyIt();

		UIManager.Instance.HideStoryExitButton();
		
		// For this plot id, or when another plot follows, story mode and the black screen stay in
		// place so the next plot continues without a visible return to the world.
		if(_plot.id != 1601014 && !_hasNextPlot)
		{
			AppUtils.FadeIn();
			UIManager.Instance.ExitStoryMode();
			StoryBlackScreen.DestroyIt();
			
			PetRidingModel.Instance.ShowRidingPet();
		}
		
		if(_finishFunc != null) _finishFunc(_plot.id);
	}

	private void PlayInst(BaseStoryInst inst) {
		// Instructions with no matching player are skipped silently.
		BaseInstPlayer instPlayer = InstPlayerFactory.CreateInstPlayer(inst);
		if(instPlayer != null) {
			instPlayer.SetStoryPlayer(this, inst);
			instPlayer.Play();
		}
	}
	
	public void AddNpc(NpcAppearInst inst) {
		if(inst == null) {
			return;
		}

		var npcInstance = new StoryNPCInstance(inst.npcId, inst.npcExtendID);
		// The instance joins the list before loading finishes, so GetNpc and RemoveNpc can find it
		// at once. The load callback chooses the preload animation over the default one, parents
		// the NPC under the story layer and scales it evenly.
		_previewNpcList.Add(npcInstance);
		npcInstance.Load(inst, () =>{
			if(!string.IsNullOrEmpty(npcInstance.preloadAniamtion)) {
				npcInstance.DoAction(npcInstance.preloadAniamtion);
			}
			else {
				npcInstance.DoAction(inst.defaultAnimatioin);
			}

			npcInstance.npcObj.transform.parent = LayerManager.Instance.getStoryLayer().transform;
			npcInstance.npcObj.transform.localScale = new Vector3(inst.scale, inst.scale, inst.scale);
		});
	}
	
	public StoryNPCInstance GetNpc(int npcId, int extendId) {
		// Matches on both id and extendId and returns the first match.
		foreach(var inst in _previewNpcList) {
			if(inst.id == npcId && inst.extendId == extendId) {
				return inst;
			}
		}
		
		return null;
	}
	
	public void RemoveNpc(int npcId, int extendId) {
		// Disposes and removes only the first match.
		for(int i = 0; i < _previewNpcList.Count; i++) {
			var inst = _previewNpcList[i];
			if(inst.id == npcId && inst.extendId == extendId) {
				inst.Dispose();
				_previewNpcList.RemoveAt(i);
				break;
			}
		}
	}

	public void AddEffect(EffectTime effectTime) {
		if(effectTime == null) {
			return;
		}
		
		// The callback lets an effect drop itself from the list when it destroys itself.
		effectTime.SetEffectDestoryWithSelf(RemoveEffectCallBack);
		_effectTimeList.Add(effectTime);
	}
	
	private void RemoveEffectCallBack(EffectTime effectTime) {
		_effectTimeList.Remove(effectTime);
	}
	
	
	public void PlayNpcDialogue(NpcDialogueInst inst) {
		// A time of 0 makes the dialogue wait for the player: the timer stays stopped until
		// OnDialogueEnd restarts it.
		if(inst.time == 0) {
			StopTime();
		}
		
		var hasNextDialogue = CheckNextHasDialogue();
		
		StoryNPCDialogue.ShowDialogue(inst, OnDialogueEnd, !hasNextDialogue, _sceneStoryInfo.movieMode);
	}
	
	/// <summary>
	/// Looks only at instructions starting on the next tick, so the dialogue window knows whether
	/// another line follows at once.
	/// </summary>
	private bool CheckNextHasDialogue() {
		var insts = _sceneStoryInfo.insts;
		for(int i = 0, size = insts.Count; i < size; i++) {
			var inst = insts[i];
			if(inst.startTime == _currentTime + 1) {
				if(inst is NpcDialogueInst) {
					return true;
				}
			}
		}
		
		return false;
	}
	
	
	
	public void OnDialogueEnd() {
		PlayTime();
	}
	
	public void PlayTips(TipsInst inst) {
		StopTime();
		StoryTipWindow.ShowTip(inst, OnDialogueEnd);
	}
	
	public void ShowScrollingScreen(ScrollingPictureInst inst) {
		StoryScrollingScreen.Play(inst.picturePath, inst.duration - 2, 1);
	}
	
	private void StopTime() {
		// Does nothing if the timer is already stopped; otherwise it also pauses any active black
		// screen so it stays in step with the timeline.
		if(!_timer.isPlaying) {
			return;
		}
		
		_timer.Stop();
		if(StoryBlackScreen.blackScreen != null) {
			StoryBlackScreen.blackScreen.Pause();
		}
	}
	
	private void PlayTime() {
		// Does nothing if the timer is already running; otherwise it also resumes any black screen
		// paused by StopTime.
		if(_timer.isPlaying) {
			return;
		}
		
		_timer.Play();
		if(StoryBlackScreen.blackScreen != null) {
			StoryBlackScreen.blackScreen.Play();
		}
	}

	public static string HandlerTalkMsg(string msg) {
		if(string.IsNullOrEmpty(msg)) {
			return string.Empty;
		}
		
		// Line endings become "\n" before the translation lookup. Each "$" in the translated text
		// is then replaced with the player's nickname. Null or empty input gives an empty string.
		msg = msg.Replace("\r\n", "\n");
		msg = I18nMessagesManager.gettext(msg);
		msg = msg.Replace("$", PlayerModel.Instance.GetPlayer().nickname);
		
		return msg;
	}

	/// <summary>
	/// Tears everything down at once, with no fade, camera restore, UI unlock or finish callback.
	/// </summary>
	public void ForceDestroy() {
		StoryNPCDialogue.DestroyIt();
		StoryBlackScreen.DestroyIt();
		CameraShake.Instance.Stop();
		AudioManager.Instance.StopAllLoopSound();
		PreviewStop();
		
		ClearNpcList();
		ClearEffect();
		
		Utility.removeGameObjectChildren(LayerManager.Instance.getStoryLayer());

		MovieModeScreen.DestroyIt();

		UIManager.Instance.HideStoryExitButton();
	}
}

using System.Collections.Generic;
using System.Globalization;
using System.Text;
using cn.gecko.commons.data;
using cn.gecko.player.data;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;
using UnityEngine;

/// <summary>
/// Helpers shared by the game's screens: text colouring and formatting, configuration values,
/// music and fades, the way back to the login screen, the player's money checks, the names and
/// colours of qualities, icons, models and their animations, and the scene's render settings.
/// </summary>
public static class AppUtils
{
	private static string _clipBoard = string.Empty;

	/// <summary>
	/// The text on the clipboard of this program.
	/// </summary>
	public static string clipBoard
	{
		get { return _clipBoard; }
		set { _clipBoard = value ?? string.Empty; }
	}

	/// <summary>
	/// On a phone or tablet, or when the setting mobileMode asks a desktop to behave like one.
	/// </summary>
	public static bool IsMobileRuntime()
	{
		return Application.isMobilePlatform || GameSetting.Data.mobileMode;
	}

	/// <summary>
	/// The text in an NGUI colour: "[RRGGBB]text[-]".
	/// </summary>
	public static string createColorText(this string text, string colorStr)
	{
		return "[" + colorStr + "]" + text + "[-]";
	}

	/// <summary>
	/// As createColorText, with the colour as 0xRRGGBB.
	/// </summary>
	public static string createColorText(this string text, int color)
	{
		return createColorText(text, color.ToString("X6"));
	}

	/// <summary>
	/// Puts the arguments into the "{}" places of the text in order: "{}级开启{}倍加速" with 30 and
	/// 2 gives "30级开启2倍加速". Places without an argument stay as they are.
	/// </summary>
	public static string toText(string text, params object[] args)
	{
		StringBuilder result = new StringBuilder();
		int start = 0;
		int argIndex = 0;
		int place;
		while (argIndex < args.Length && (place = text.IndexOf("{}", start)) >= 0)
		{
			result.Append(text, start, place - start).Append(args[argIndex++]);
			start = place + 2;
		}
		return result.Append(text, start, text.Length - start).ToString();
	}

	/// <summary>
	/// The StaticConfig row of the id as a number; a missing row gives defaultValue.
	/// </summary>
	public static int GetStaticConfigValue(int id, int defaultValue = 0)
	{
		StaticConfig config = DataCache.getDtoByCls<StaticConfig>(id);
		int value;
		return config != null && int.TryParse(config.value, out value) ? value : defaultValue;
	}

	/// <summary>
	/// As GetStaticConfigValue, for a value with a fraction.
	/// </summary>
	public static float getBaseFactor(int id, float defaultValue = 0f)
	{
		StaticConfig config = DataCache.getDtoByCls<StaticConfig>(id);
		float value;
		return config != null && float.TryParse(config.value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
	}

	/// <summary>
	/// The component of type T on go, added when it has none.
	/// </summary>
	public static T GetComponent<T>(GameObject go) where T : Component
	{
		T component = go.GetComponent<T>();
		if (component == null)
		{
			component = go.AddComponent<T>();
		}
		return component;
	}

	/// <summary>
	/// Plays a music track; when its clip is missing, defaultPath plays instead.
	/// </summary>
	public static void PlayMusic(string path, string defaultPath = null)
	{
		if (!AudioManager.Instance.PlayMusic(path) && defaultPath != null)
		{
			AudioManager.Instance.PlayMusic(defaultPath);
		}
	}

	public static void PlayEffectSound(string effectName)
	{
		AudioManager.Instance.PlayEffectSound(effectName);
	}

	public static void FadeIn(NGUIFadeInOut.FinishFadeEffect callBack = null, float time = 1f)
	{
		NGUIFadeInOut.FadeIn(callBack, time, 0f);
	}

	public static void FadeOut(NGUIFadeInOut.FinishFadeEffect callBack, string text = "", float time = 1f)
	{
		NGUIFadeInOut.FadeOut(callBack, text, time, 0f);
	}

	/// <summary>
	/// Back to the login screen: from the game through AppManager, before it straight to Login.
	/// </summary>
	public static void GotoLoginScene()
	{
		if (AppManager.AppManagerGO != null && AppManager.AppManagerGO.activeSelf)
		{
			AppManager.Instance.GotoLoginScene();
		}
		else
		{
			Login.StartLogin();
		}
	}

	/// <summary>
	/// The main screen shows its download button while assets are missing; only a player in the
	/// game has a main screen.
	/// </summary>
	public static void JudgeShowOrHideDownBtnInMainUI()
	{
		if (PlayerModel.Instance.GetPlayer() != null)
		{
			PlayerModel.Instance.UpdateDownLoadBtnInMianUI();
		}
	}

	#region money and limits

	/// <summary>
	/// True when the player has that much gold; else a red tip (when showTip) and false.
	/// </summary>
	public static bool CheckGoldPass(int gold, bool showTip = true)
	{
		if (PlayerModel.Instance.GetWealth().gold >= gold)
		{
			return true;
		}
		if (showTip)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("元宝不足"));
		}
		return false;
	}

	/// <summary>
	/// True when the player has that much silver. Else a red tip, onBuySilver (when given) and the
	/// offer to buy the silver that is lacking, and false.
	/// </summary>
	public static bool CheckSilverPass(int silver, WindowManager.CallBackOkHandler onBuySilver)
	{
		int lack = silver - PlayerModel.Instance.GetWealth().silver;
		if (lack <= 0)
		{
			return true;
		}
		TipManager.AddRedTip(I18nMessagesManager.gettext("铜贝不足"));
		if (onBuySilver != null)
		{
			onBuySilver();
		}
		ProxyShopModule.OpenBuySilver(lack);
		return false;
	}

	/// <summary>
	/// True for a VIP. Else asks whether to become one; on yes, callBack runs (the caller closes its
	/// screen) and the VIP window opens.
	/// </summary>
	public static bool CheckPlayerIsVipAndTipBuyVip(WindowManager.CallBackOkHandler callBack)
	{
		if (PlayerModel.Instance.isVip())
		{
			return true;
		}
		WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("成为VIP才能使用此功能，是否前往开通？"),
			I18nMessagesManager.gettext("前往"), delegate
			{
				if (callBack != null)
				{
					callBack();
				}
				ProxyVipModule.Open();
			}, I18nMessagesManager.gettext("取消"));
		return false;
	}

	/// <summary>
	/// True when the player may buy power points count more times: the VIP level limits the
	/// purchases a day, and the points may not go above the grade's maximum plus the VIP bonus.
	/// Else a red tip and false.
	/// </summary>
	public static bool CheckNeedBuyPowerPoint(int count)
	{
		Vip vip = PlayerModel.Instance.GetVip().vip;
		if (PlayerModel.Instance.GetPlayer().boughtPointTime + count > vip.buyPointTime)
		{
			TipManager.AddRedTip(PlayerModel.Instance.isVip() ? I18nMessagesManager.gettext("VIP购买次数已满") : I18nMessagesManager.gettext("购买次数已满"));
			return false;
		}
		int max = PlayerModel.Instance.GetPlayer().expGrade.maxPoint + vip.appendPlayerPoint;
		if (PlayerModel.Instance.GetWealth().point + vip.buyAddPoint * count > max)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("体力充足，无需补充"));
			return false;
		}
		return true;
	}

	/// <summary>
	/// Buys power points with gold; the points arrive with the wealth notice.
	/// </summary>
	public static void BuyPowerPoint()
	{
		ServiceRequestAction.requestServer(PlayerService.buyPoint(), I18nMessagesManager.gettext("购买体力"),
			delegate(cn.gecko.broadcast.GeneralResponse e)
			{
				PlayerModel.Instance.GetPlayer().boughtPointTime++;
			});
	}

	/// <summary>
	/// True when the backpack has count free places; else a red tip and false.
	/// </summary>
	public static bool JudgePackct(int count)
	{
		if (PacketModel.Instance.getCapability() - PacketModel.Instance.getItemCount() >= count)
		{
			return true;
		}
		TipManager.AddRedTip(I18nMessagesManager.gettext("背包空间不足"));
		return false;
	}

	/// <summary>
	/// A green tip for each item received ("获得name x count").
	/// </summary>
	public static void GetItemDtos(List<ItemDto> items, bool showTip = true)
	{
		if (items == null || !showTip)
		{
			return;
		}
		foreach (ItemDto itemDto in items)
		{
			GeneralItem item = itemDto.item;
			if (item != null)
			{
				TipManager.AddGreenTip(I18nMessagesManager.gettext("获得") + item.name + " x" + itemDto.itemCount);
			}
		}
	}

	#endregion

	#region names

	private const int NAME_MAX_WIDTH = 12;

	/// <summary>
	/// Why a player or guild name can't be taken, or "" when it can: it may not be empty, may hold
	/// only Chinese characters, letters and digits, and may be 12 wide at most (a Chinese character
	/// is 2 wide).
	/// </summary>
	public static string PassNameChecker(string name)
	{
		if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
		{
			return I18nMessagesManager.gettext("名字不能为空");
		}
		int width = 0;
		foreach (char c in name)
		{
			if (c >= '\u4e00' && c <= '\u9fa5')
			{
				width += 2;
			}
			else if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
			{
				width += 1;
			}
			else
			{
				return I18nMessagesManager.gettext("请输入简体中文,字母,数字");
			}
		}
		if (width > NAME_MAX_WIDTH)
		{
			return I18nMessagesManager.gettext("名字不能超过6个汉字或12个字母");
		}
		return string.Empty;
	}

	/// <summary>
	/// A name short enough for a rank list: more than 6 characters end in "..".
	/// </summary>
	public static string PlayerNameProcessor(string nickname)
	{
		if (string.IsNullOrEmpty(nickname))
		{
			return string.Empty;
		}
		return nickname.Length > 6 ? nickname.Substring(0, 5) + ".." : nickname;
	}

	public static string getPetNature(int nature)
	{
		switch (nature)
		{
			case 1:
				return I18nMessagesManager.gettext("阳");
			case 2:
				return I18nMessagesManager.gettext("阴");
			default:
				return I18nMessagesManager.gettext("混元");
		}
	}

	public static string getPetType(int type)
	{
		return type == (int)PetTypeEnum.PET_TYPE_PSY ? I18nMessagesManager.gettext("法术系") : I18nMessagesManager.gettext("物理系");
	}

	/// <summary>
	/// Population 1 small, 2 middle, 3 large.
	/// </summary>
	public static string getPopulation(int population)
	{
		switch (population)
		{
			case 1:
				return I18nMessagesManager.gettext("小");
			case 2:
				return I18nMessagesManager.gettext("中");
			default:
				return I18nMessagesManager.gettext("大");
		}
	}

	private static readonly string[] SHAPE_TYPE_NAMES = { "人形", "兽形", "禽形", "虫形", "鱼形" };

	/// <summary>
	/// The body shape of Pet.shapeType (1 based), the shape that equipment must fit.
	/// </summary>
	public static string getShapeType(int shapeType)
	{
		return shapeType >= 1 && shapeType <= SHAPE_TYPE_NAMES.Length ? I18nMessagesManager.gettext(SHAPE_TYPE_NAMES[shapeType - 1]) : string.Empty;
	}

	/// <summary>
	/// "name+value" of a property.
	/// </summary>
	public static string GetPropertyDescription(int propertyId, int effect)
	{
		XYProperty property = DataCache.getDtoByCls<XYProperty>(propertyId);
		return property == null ? string.Empty : property.name + "+" + effect;
	}

	/// <summary>
	/// The value of an extra property of a piece of equipment; maximumString gets the most it can
	/// reach at that grade (the PropertyRefresh row of the grade that lists the property), and
	/// colorString the quality colour of the value's share of it.
	/// </summary>
	public static string getAdditionValueString(Equipment equip, ExtraPropertyDto extra, int grade, ref string colorString, ref string maximumString)
	{
		int maximum = extra.effect;
		foreach (PropertyRefresh refresh in DataCache.getArrayByCls<PropertyRefresh>())
		{
			int index = refresh.propertyId == null ? -1 : refresh.propertyId.IndexOf(extra.id);
			if (index >= 0 && index < refresh.maxEffect.Count && grade >= refresh.gradeLowerLimit
				&& (refresh.gradeUpperLimit <= 0 || grade <= refresh.gradeUpperLimit))
			{
				maximum = refresh.maxEffect[index];
				break;
			}
		}
		int quality = maximum <= 0 ? 2 : Mathf.Clamp(2 + extra.effect * 4 / maximum, 2, 6);
		colorString = GetColorByItemQualityToString(quality);
		maximumString = maximum.ToString();
		return extra.effect.ToString();
	}

	#endregion

	#region qualities and colours

	// 1 grey, 2 green, 3 blue, 4 purple, 5 pink, 6 orange, 7 gold (gods).
	private static readonly string[] QUALITY_COLORS = { "aba8a2", "1eff2e", "4cadff", "bc7bff", "ff80c0", "ff9700", "ffc939" };

	/// <summary>
	/// The colour of a quality (1 to 7) as "RRGGBB"; white for others.
	/// </summary>
	public static string GetColorByItemQualityToString(int quality)
	{
		return quality >= 1 && quality <= QUALITY_COLORS.Length ? QUALITY_COLORS[quality - 1] : "ffffff";
	}

	public static Color GetColorByItemQuality(int quality)
	{
		return Utility.GetColorFromStr(GetColorByItemQualityToString(quality));
	}

	/// <summary>
	/// A pet's quality: a pet of variety 0 by its level (1; 2 to 4; 5; 6; 7 and 8; higher), any other
	/// by its first cultivation (in steps of three from quality 2 up to 7).
	/// </summary>
	private static int GetPetQuality(Pet pet)
	{
		if (pet == null)
		{
			return 1;
		}
		if (pet.variety == 0)
		{
			if (pet.level <= 1)
			{
				return 1;
			}
			if (pet.level <= 4)
			{
				return 2;
			}
			if (pet.level <= 5)
			{
				return 3;
			}
			if (pet.level <= 6)
			{
				return 4;
			}
			return pet.level <= 8 ? 5 : 6;
		}
		return GetCultivationQuality(pet.initCultivationId);
	}

	private static int GetCultivationQuality(int cultivationId)
	{
		return Mathf.Min(2 + Mathf.Max(cultivationId - 1, 0) / 3, 7);
	}

	public static string GetColorByPetQuality(Pet pet)
	{
		return GetColorByItemQualityToString(GetPetQuality(pet));
	}

	public static string GetColorByPetQuality(PetDto petDto)
	{
		return GetColorByPetQuality(petDto.pet);
	}

	/// <summary>
	/// The frame sprite of a pet's quality ("ItemQuality_N").
	/// </summary>
	public static string GetPetQualityUIAtlasName(Pet pet)
	{
		return "ItemQuality_" + GetPetQuality(pet);
	}

	public static string GetPetQualityUIAtlasName(PetDto petDto)
	{
		return GetPetQualityUIAtlasName(petDto.pet);
	}

	public static string GetColorByCultivation(int cultivationId)
	{
		return GetColorByItemQualityToString(GetCultivationQuality(cultivationId));
	}

	/// <summary>
	/// Small pets green, middle ones blue, large ones purple.
	/// </summary>
	public static string GetColorByPetPopulation(Pet pet)
	{
		return GetColorByItemQualityToString(pet.population + 1);
	}

	#endregion

	#region icons

	/// <summary>
	/// The sprite of an icon field: the field itself.
	/// </summary>
	public static string getItemIcon(this string icon)
	{
		return icon ?? string.Empty;
	}

	/// <summary>
	/// Numbered icons come in atlases of a thousand: icon 12005 is in atlas ItemIcon12 (file
	/// Atlas/icon/ItemIcon12); the others are in ItemIcon.
	/// </summary>
	public static string GetIconAtlasName(string iconId)
	{
		int id;
		return int.TryParse(iconId, out id) ? "ItemIcon" + id / 1000 : "ItemIcon";
	}

	public static string GetIconAtlas(string iconId)
	{
		return GetIconAtlasName(iconId);
	}

	/// <summary>
	/// A pet's face is the sprite named by its id, in atlases of a thousand (file Atlas/pet/PetFaceN).
	/// </summary>
	public static string getPetFaceIcon(int petId)
	{
		return petId.ToString();
	}

	public static string GetPetFaceAtlas(int petId)
	{
		return "PetFace" + petId / 1000;
	}

	/// <summary>
	/// The mark of physical (0) and magic (1) equipment; null for the others.
	/// </summary>
	public static string GetEquipmentTypeSprite(int type)
	{
		switch (type)
		{
			case 0:
				return "ItemPhy";
			case 1:
				return "ItemMagic";
			default:
				return null;
		}
	}

	#endregion

	#region pets, skills and equipment

	/// <summary>
	/// The lowest pet grade that opens the equipment part (PetGrade.openEquipmentPart); int.MaxValue
	/// when no grade opens it.
	/// </summary>
	public static int GetPetNeedGradeByEquipmentPart(int part)
	{
		int need = int.MaxValue;
		foreach (PetGrade petGrade in DataCache.getArrayByCls<PetGrade>())
		{
			if (petGrade.openEquipmentPart != null && petGrade.openEquipmentPart.Contains(part) && petGrade.id < need)
			{
				need = petGrade.id;
			}
		}
		return need;
	}

	public static bool JudgeEquipmentIsOpenByPetGrade(int grade, int part)
	{
		return grade >= GetPetNeedGradeByEquipmentPart(part);
	}

	/// <summary>
	/// Skill 1 is the physical attack, 3 the magic attack.
	/// </summary>
	public static bool IsNormalAttackSkill(int skillId)
	{
		return skillId == 1 || skillId == 3;
	}

	public static bool IsDefendSkill(int skillId)
	{
		return skillId == 2;
	}

	/// <summary>
	/// An NPC outside the guild scene that takes the player there, for the guild's cycle missions;
	/// null when there is none.
	/// </summary>
	public static Npc GetGuildNpcForMission()
	{
		foreach (Npc npc in DataCache.getArrayByCls<Npc>())
		{
			NpcGeneral general = npc as NpcGeneral;
			if (general == null || general.npcFunctionId == null)
			{
				continue;
			}
			foreach (int functionId in general.npcFunctionId)
			{
				NpcFunction function = DataCache.getDtoByCls<NpcFunction>(functionId);
				if (function != null && function.type == NpcFunction.FUNCTION_TYPE_GUILD_SCENE)
				{
					return general;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Shows a help page (the Help row of helpId) in a window.
	/// </summary>
	public static void ShowHelpWindow(int helpId, int index = 0)
	{
		Help help = DataCache.getDtoByCls<Help>(helpId);
		if (help == null)
		{
			return;
		}
		string content = help.content == null ? string.Empty : string.Join("\n", help.content.ToArray());
		WindowManager.openConfirmWindowScrollView(help.title, content, I18nMessagesManager.gettext("确定"), null);
	}

	#endregion

	#region models

	/// <summary>
	/// The hero model of a gender: 1 the boy, else the girl.
	/// </summary>
	public static string GetHeroPrefabPath(int gender)
	{
		return Utility.GetCharacterPrefabPath(gender == Gender.MALE ? "boy" : "girl");
	}

	/// <summary>
	/// Gives a pet's model the pet's look: its size (Pet.scale, in percent) and the effects of its
	/// row on the model, and lets it animate while unseen.
	/// </summary>
	public static void SetPetLook(GameObject model, int petId, bool withScale, bool withEffects, bool alwaysAnimate)
	{
		Pet pet = DataCache.getDtoByCls<Pet>(petId);
		if (model == null || pet == null)
		{
			return;
		}
		if (withScale && pet.scale > 0)
		{
			model.transform.localScale = Vector3.one * (pet.scale / 100f);
		}
		if (withEffects && pet.effects != null)
		{
			foreach (string effect in pet.effects)
			{
				EffectOption option = new EffectOption(model.transform);
				option.isLoop = true;
				EffectManager.Instance.AddEffectAsync(effect, option, null, false);
			}
		}
		Animation anim = model.GetComponentInChildren<Animation>();
		if (alwaysAnimate && anim != null)
		{
			anim.cullingType = AnimationCullingType.AlwaysAnimate;
		}
	}

	/// <summary>
	/// An NPC whose model is a pet's (same style) takes that pet's look.
	/// </summary>
	public static void SetNpcLook(GameObject model, string style)
	{
		foreach (Pet pet in DataCache.getArrayByCls<Pet>())
		{
			if (pet.style == style)
			{
				SetPetLook(model, pet.id, true, true, false);
				return;
			}
		}
	}

	/// <summary>
	/// Dresses a player model: each worn piece for the gender shows its part (the child named by
	/// Dress.model) with its texture.
	/// </summary>
	public static void PlayerChangeClothAtGameStart(GameObject model, PlayerDressDto dress, int gender)
	{
		if (model == null || dress == null || dress.dress == null)
		{
			return;
		}
		foreach (DressDto dressDto in dress.dress)
		{
			DressProp prop = DataCache.getDtoByCls<GeneralItem>(dressDto.dressPropId) as DressProp;
			Dress look = prop == null ? null : prop.dress;
			if (look == null || look.sex != gender || string.IsNullOrEmpty(look.model))
			{
				continue;
			}
			Transform part = Utility.GetChildTransform(model.transform, look.model);
			if (part == null)
			{
				continue;
			}
			part.gameObject.SetActive(true);
			Renderer renderer = part.GetComponent<Renderer>();
			Texture texture = string.IsNullOrEmpty(look.texture) ? null : ResourceLoader.Load(look.texture, "png") as Texture;
			if (renderer != null && texture != null)
			{
				renderer.material.mainTexture = texture;
			}
		}
	}

	/// <summary>
	/// The piece put on takes the place of the one worn on its part.
	/// </summary>
	public static void UpdatePlayerDressDtoByDressDtoWhenDressOn(SimpleXYPlayerDto player, DressDto dress)
	{
		if (player.dress == null)
		{
			player.dress = new PlayerDressDto();
		}
		if (player.dress.dress == null)
		{
			player.dress.dress = new List<DressDto>();
		}
		player.dress.dress.RemoveAll(d => d.part == dress.part);
		player.dress.dress.Add(dress);
	}

	public static void UpdatePlayerDressDtoByDressDtoWhenDressOff(SimpleXYPlayerDto player, DressDto dress)
	{
		if (player.dress != null && player.dress.dress != null)
		{
			player.dress.dress.RemoveAll(d => d.uniqueId == dress.uniqueId);
		}
	}

	public static bool IsAnimationExist(Animation anim, string name)
	{
		return anim != null && anim.GetClip(name) != null;
	}

	/// <summary>
	/// Plays a clip (cross-faded or at once) with its wrap mode; clipCallBack gets the clip's name
	/// and length (0 when the model has no such clip).
	/// </summary>
	public static void PlayAnimation(Animation anim, string name, bool crossFade, System.Action<string, float> clipCallBack = null,
		WrapMode mode = WrapMode.Default, bool alwaysAnimate = false)
	{
		float length = 0f;
		if (anim != null && anim.GetClip(name) != null)
		{
			AnimationState state = anim[name];
			state.wrapMode = mode;
			anim.clip = state.clip;
			length = state.length;
			if (alwaysAnimate)
			{
				anim.cullingType = AnimationCullingType.AlwaysAnimate;
			}
			if (crossFade)
			{
				anim.CrossFade(name);
			}
			else
			{
				anim.Play(name);
			}
		}
		if (clipCallBack != null)
		{
			clipCallBack(name, length);
		}
	}

	/// <summary>
	/// Starts an effect over again.
	/// </summary>
	public static void PlayShurikenParticle(GameObject effect)
	{
		effect.SetActive(false);
		effect.SetActive(true);
	}

	/// <summary>
	/// pointCount points from begin to end (at least the two ends), the ones between them shifted
	/// at random by up to pointDeviation on each axis.
	/// </summary>
	public static Vector3[] GenerateRandomPath(Vector3 begin, Vector3 end, int pointCount, float pointDeviation)
	{
		Vector3[] path = new Vector3[Mathf.Max(pointCount, 2)];
		for (int i = 0; i < path.Length; i++)
		{
			Vector3 point = Vector3.Lerp(begin, end, i / (float)(path.Length - 1));
			if (i > 0 && i < path.Length - 1)
			{
				point += new Vector3(Random.Range(-pointDeviation, pointDeviation), Random.Range(-pointDeviation, pointDeviation),
					Random.Range(-pointDeviation, pointDeviation));
			}
			path[i] = point;
		}
		return path;
	}

	#endregion

	#region scene

	private const float GROUND_RAY_HEIGHT = 1000f;

	/// <summary>
	/// The ground under point (the terrain, else the first collider below, else height 0), plus
	/// offset.
	/// </summary>
	public static Vector3 GetSceneStandPosition(Vector3 point, Vector3 offset)
	{
		Vector3 ground = new Vector3(point.x, 0f, point.z);
		RaycastHit hit;
		if (Terrain.activeTerrain != null)
		{
			ground.y = Terrain.activeTerrain.SampleHeight(ground);
		}
		else if (Physics.Raycast(new Vector3(point.x, GROUND_RAY_HEIGHT, point.z), new Vector3(0f, -1f, 0f), out hit, GROUND_RAY_HEIGHT * 2f, Physics.DefaultRaycastLayers))
		{
			ground = hit.point;
		}
		return ground + offset;
	}

	private static MapDataInfo _mapRenderInfo;

	/// <summary>
	/// Gives the scene the fog, ambient light and skybox of a map; a map without render info
	/// changes nothing. ResetSkyboxBasicInfo sets them again.
	/// </summary>
	public static void SetMapFog(string resId, MapDataInfo info, SceneMap map = null)
	{
		if (info == null)
		{
			return;
		}
		_mapRenderInfo = info;
		RenderSettings.fog = info.fog;
		RenderSettings.fogColor = info.fogColor;
		RenderSettings.fogMode = (FogMode)info.fogMode;
		RenderSettings.fogDensity = info.fogDensity;
		RenderSettings.fogStartDistance = info.fogStartDistance;
		RenderSettings.fogEndDistance = info.fogEndDistance;
		RenderSettings.ambientLight = info.ambientLight;
		RenderSettings.haloStrength = info.haloStrength;
		RenderSettings.flareStrength = info.flareStrength;
		RenderSettings.skybox = string.IsNullOrEmpty(info.skyBoxMaterialPath) ? null : ResourceLoader.Load(info.skyBoxMaterialPath, "mat") as Material;
	}

	/// <summary>
	/// No fog and no skybox, once the map's scene is gone.
	/// </summary>
	public static void CleanMapFog()
	{
		_mapRenderInfo = null;
		RenderSettings.fog = false;
		RenderSettings.skybox = null;
	}

	/// <summary>
	/// The render settings of the last map again, when its kept scene comes back.
	/// </summary>
	public static void ResetSkyboxBasicInfo()
	{
		SetMapFog(null, _mapRenderInfo);
	}

	#endregion
}

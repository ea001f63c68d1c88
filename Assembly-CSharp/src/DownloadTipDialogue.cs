/*
 * Prompts the player to download the missing assets of one scene before going there. Setup stores
 * the target and the callbacks, waits for MapAreasDataController to finish checking, then shows
 * the remaining size. OnStart, called directly or automatically for forced updates, waits two
 * seconds and passes the unfinished asset ids to AssetbundleManager. When the download ends, the
 * area is checked again: a complete area closes the dialog and calls the finish callback with the
 * scene and camera data; otherwise the prompt comes back. Lock and UnLock cover the waits with a
 * single loading tip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class DownloadTipDialogue : MonoBehaviour
{
    public GameObject defaultStyle;
    public GameObject downloadStyle;
    public GameObject cancelLoadStyle;

    public GameObject closeButton;

    public UILabel areaNameLabel;

    public UISlider loadingBar;
    public UILabel sizeLabel;

    public UILabel percentLabel;

    /// <summary>
    /// -1 means no progress has arrived yet; otherwise this holds the highest percent shown so far.
    /// </summary>
    private float _percent;

    private int _toSceneCameraId;
    private bool _needPause;
    private bool _singleTeleport;

    private string _curSceneId = string.Empty;
    private System.Action<int, int, bool, bool> _callBackFinish;
    private System.Action _callBackStop;

    private bool _downLoadFinish = false;
    private bool _downLoading = false;

    /// <summary>
    /// Set when a close is requested during a download, so that _EndDownloadAssets closes the
    /// dialog afterwards if the area is still incomplete.
    /// </summary>
    private bool _isCloseWin = false;

    private bool _isForceUpdate = false;

    private bool _isLock = false;

    void Update()
    {
        // Once any progress has been reported, this moves the bar towards 10% by 0.1 per frame.
        // Starting from 0, it reaches 10 after about 100 frames. Real progress above 10 leaves it
        // idle.
        if (_percent != -1 && _percent < 10)
        {
            _percent += 0.1F;
            if (_percent > 10)
            {
                _percent = 10;
            }
            _AssetsDownLoadProcess((int)_percent);
        }
    }

    /// <summary>
    /// 设置窗口数据 ，并开始准备显示下载大小
    /// </summary>
    public void Setup(System.Action<int, int, bool, bool> callBackFinish, System.Action callBackStop, string sceneId, int toSceneCameraId, bool needPause, bool singleTeleport, bool isForceUpdate = false)
    {
        _curSceneId = sceneId;
        _toSceneCameraId = toSceneCameraId;
        _needPause = needPause;
        _singleTeleport = singleTeleport;
        _isForceUpdate = isForceUpdate;
        _callBackFinish = callBackFinish;
        _callBackStop = callBackStop;
        if (sizeLabel != null)
        {
            sizeLabel.text = "发现有需要更新的资源，大小约 [77EB6E]0[-] MB";
        }
        if (loadingBar != null)
        {
            loadingBar.sliderValue = 0;
        }
        // Resetting to -1 keeps Update from moving the bar until a new download reports progress.
        _percent = -1;
        _downLoadFinish = false;
        _downLoading = false;
        _isCloseWin = false;
        SwitchToDefault();
        StartCoroutine(_SetupBaseMessage());
    }

    private IEnumerator _SetupBaseMessage()
    {
        Lock();
        // Polls once per frame until the area check ends, so the size below is read after that
        // check.
        while (MapAreasDataController.Instance.isChecking)
        {
            yield return new WaitForEndOfFrame();
        }
        UnLock();
        UpdateDownloadSize();
    }


    /// <summary>
    /// 更新窗口数据，计算需要下载的数据（FilesTool.Finished是取所有的下载过的文件，这个没有按照场景区分，因此不能用这个做判断）
    /// </summary>
    private void UpdateDownloadSize()
    {
        int resNum = 0;
        uint sizeFull = 0;
        MapAreasDataController.Instance.GetUnFinishAssetsNumFormScene(_curSceneId, ref resNum, ref sizeFull);
        if (resNum > 0)
        {
            if (sizeLabel != null)
            {
                // sizeFull is divided by 1024 and shown with two decimals; 2560 becomes 2.50.
                sizeLabel.text = "发现有需要更新的资源，大小约 [77EB6E]" + ((float)(sizeFull) / 1024).ToString("0.00") + "[-] MB";
            }
            if (areaNameLabel != null)
            {
                areaNameLabel.text = string.Format(I18nMessagesManager.gettext("前往 [74E46B]{0}[-] 中"), MapAreasDataController.Instance.GetAreaName(_curSceneId));
            }
            // Forced updates skip the prompt and start the download at once.
            if (_isForceUpdate)
            {
                OnStart();
            }
        }
        else
        {
            // With nothing left to fetch, the dialog closes. Because _downLoadFinish is false
            // here, this reports a stop rather than a finish.
            TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("当前场景<{0}>已经没有数据可下载， 请检查数据的正确性"), _curSceneId));
            GameDebuger.Log(string.Format("DownloadTipDialogue < The areas download error , scene id : {0} > ", _curSceneId), true);
            OnClose();
            return;
        }

    }


    /// <summary>
    /// 进入下载详情
    /// </summary>
    private void OnReadRes()
    {
        ProxyDownloadPanel.Open();
        OnClose();
    }


    /// <summary>
    /// 开始下载
    /// </summary>
    private void OnStart()
    {
        SwitchToDownload();
        // A download that is already running is not started again, although the view still
        // switches.
        if (!_downLoading)
        {
            StartCoroutine(BeginDownloadAssets());
        }
    }

    /// <summary>
    /// 开始下载具体场景
    /// </summary>
    private IEnumerator BeginDownloadAssets()
    {
        Lock();
        yield return new WaitForSeconds(2);
        UnLock();
        List<GameRefIdCom> downLoadAssetsList = null;

 
        downLoadAssetsList = MapAreasDataController.Instance.GetUnFinishAssetsRefIdFormScene(_curSceneId);

        // A null or empty list starts nothing, leaving _downLoading false and the lock released.
        if (downLoadAssetsList != null && downLoadAssetsList.Count > 0)
        {
            _downLoading = true;
            List<string> downloadAssetId = ChangRefIdComToString(downLoadAssetsList);
            AssetbundleManager.Instance.DownLoadAssets(downloadAssetId, _AssetsDownLoadProcess, _AssetDownLoadFinish);
        }

    }

    /// <summary>
	/// 资源下载完毕
    /// </summary>
    private IEnumerator _EndDownloadAssets()
    {
        Lock();
        // Starts a new area check and waits for it to end before asking IsAreaComplete.
        MapAreasDataController.Instance.Check(false, null);
        while (MapAreasDataController.Instance.isChecking)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForSeconds(2);
        bool isFinish = MapAreasDataController.Instance.IsAreaComplete(_curSceneId);
        _downLoadFinish = isFinish;
        UnLock();
        AssetbundleManager.Instance.Clear();
        // _downLoading is cleared before OnClose below, so that call closes the dialog instead of
        // pausing again.
        _downLoading = false;
        if (_downLoadFinish)
        {
            OnClose();
        }
        else
        {
            SwitchToDefault();
            // Refreshes the size of what is still missing; if nothing remains, this call closes
            // the dialog itself.
            UpdateDownloadSize();
            if (_isCloseWin)
            {
                OnClose();
            }
        }
    }

    private List<string> ChangRefIdComToString(List<GameRefIdCom> list)
    {
        List<string> newList = new List<string>();
        int count = list.Count;
        for (int i = 0; i < count; i++)
        {
            newList.Add(list[i].refId);
        }
        return newList;
    }


    /// <summary>
    /// 资源下载进度
    /// </summary>
    /// <param name="percent"></param>
    private void _AssetsDownLoadProcess(int percent)
    {
        // Progress never moves backwards: a lower value is replaced by the stored maximum. With
        // 7.5 stored and 5 reported, the bar shows 7.
        if (percent > _percent)
        {
            _percent = percent;
        }
        else
        {
            percent = (int)_percent;
        }

        if (loadingBar != null)
        {
            // The slider takes values from 0 to 1, so 45 percent becomes 0.45.
            loadingBar.sliderValue = percent/100f;
        }
        if (percentLabel != null)
        {
            percentLabel.text = percent + "%";
        }
    }

    /// <summary>
    /// 资源下载完毕
    /// </summary>
    private void _AssetDownLoadFinish()
    {
        StartCoroutine(_EndDownloadAssets());
    }


    /// <summary>
    /// 结束下载
    /// </summary>
    private void EndDownloadAssets()
    {
        // The loading tip stays up until an UnLock call, such as the one in _EndDownloadAssets.
        Lock();
        AssetbundleManager.Instance.StopDownLoadAssets();
    }

    /// <summary>
    /// 暂停下载
    /// </summary>
    private void OnPause()
    {
        EndDownloadAssets();
    }

    private void SwitchToDownload()
    {
        // A forced update hides the cancel and close buttons, so the player cannot leave the
        // download.
        if (_isForceUpdate)
        {
            downloadStyle.SetActive(true);
            cancelLoadStyle.SetActive(false);
            defaultStyle.SetActive(false);
            closeButton.SetActive(false);
        }
        else
        {
            downloadStyle.SetActive(true);
            cancelLoadStyle.SetActive(true);
            defaultStyle.SetActive(false);
            closeButton.SetActive(true);
        }
    }


    private void SwitchToDefault()
    {
        // In forced mode, every panel and the close button are hidden.
        if (_isForceUpdate)
        {
            downloadStyle.SetActive(false);
            cancelLoadStyle.SetActive(false);
            defaultStyle.SetActive(false);
            closeButton.SetActive(false);
        }
        else
        {
            downloadStyle.SetActive(false);
            cancelLoadStyle.SetActive(false);
            defaultStyle.SetActive(true);
            closeButton.SetActive(true);
        }
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void OnClose()
    {

        // A close during a download only pauses it; the real close waits on _isCloseWin.
        if (_downLoading)
        {
            _isCloseWin = true;
            OnPause();
        }
        else
        {
            ProxyDownloadPanel.CloseDialogue();
            if (_downLoadFinish)
            {
                if (_callBackFinish != null)
                {
                    // _curSceneId must be numeric text here, because int.Parse throws otherwise.
                    _callBackFinish(int.Parse(_curSceneId),_toSceneCameraId, _needPause,_singleTeleport);

                }
            }
            else
            {
                if (_callBackStop != null)
                {
                    _callBackStop();
                }
            }
        }
    }

    private void Lock()
    {
        // These guards let the loading tip be shown and stopped only once per Lock and UnLock
        // pair.
        if (_isLock)
        {
            return;
        }
        _isLock = true;
        RequestLoadingTip.Show(string.Empty, true, false);
    }

    private void UnLock()
    {
        if (!_isLock)
        {
            return;
        }
        _isLock = false;
        RequestLoadingTip.Stop();
    }

}

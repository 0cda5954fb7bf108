using UnityEngine;

/// <summary>
/// 菜单场景控制器: the root of scene BeforeInGameView. Builds the menu UI root (as GameUIController does
/// in a level), the top bar and the home page, and opens, swaps and closes the menu views.
/// </summary>
public class BeforeInGameController : MonoBehaviour
{
    public static BeforeInGameController Instance;

    private GameObject _uiRootGo;

    //菜单背景音乐
    public MenuAudioCtr AudioCtr;

    private void Awake()
    {
        Instance = this;
        Init();
    }

    private void Start()
    {
        // Fills ScenesDic with the unlocked levels' scenes (PropSelectWidget reads it).
        GameSingleton.Instance.UpdateLockScenesInfo();
        AudioCtr.PlayBgMusicClip();

        CreatView("UI/BeforeInGame/TopWidget");
        ShowStartWidget();
    }

    /// <summary>
    /// Back from a level: the screen GameManager's IsShow* flags ask for (they are cleared here), the
    /// gift tab over the car park; the home page when none is set.
    /// </summary>
    private void ShowStartWidget()
    {
        GameManager _gm = GameManager.Instance;
        string _path = "UI/BeforeInGame/HomePageWidget";
        if (_gm.IsShowPropSelectWidget)
            _path = "UI/BeforeInGame/PropSelectWidget";
        else if (_gm.IsShowMapSelectWidget)
            _path = "UI/BeforeInGame/MapSelectWidget";
        else if (_gm.IsShowCarParkWidget || _gm.IsShowGiftWidget)
            _path = "UI/BeforeInGame/CarParkWidget";
        bool _isShowGift = _gm.IsShowGiftWidget;
        _gm.IsShowCarParkWidget = _gm.IsShowPropSelectWidget = _gm.IsShowMapSelectWidget = _gm.IsShowGiftWidget = false;

        ShowBWidget(_path, true);
        if (_isShowGift)
            ShowBWidget("UI/BeforeInGame/ShopWidget", ShopTypeAboutUI.GiftShop, eDiammonOrGoldLimit.None, true);
    }

    private void Init()
    {
        int _layer = LayerMask.NameToLayer("NGUI");

        _uiRootGo = NGUITools.CreateUI(false, _layer).gameObject;
        UIRoot _uiRoot = _uiRootGo.GetComponent<UIRoot>();
        _uiRoot.scalingStyle = UIRoot.Scaling.FixedSizeOnMobiles;
        _uiRoot.manualHeight = 540;
        UIPanel _panel = _uiRootGo.GetComponent<UIPanel>();
        _panel.renderQueue = global::UIPanel.RenderQueue.StartAt;
        _panel.startingRenderQueue = 2900;
        Camera _nUiCam = _uiRootGo.GetComponentInChildren<Camera>();
        _nUiCam.depth = 5;
        _nUiCam.clearFlags = CameraClearFlags.Depth;
        _uiRootGo.transform.position = new Vector3(1000, 1000, 1000);

        AudioCtr = gameObject.AddComponent<MenuAudioCtr>();
    }

    /// <summary>
    /// Adds the view under the UI root, anchored to fill it.
    /// </summary>
    private GameObject CreatView(string viewPath)
    {
        GameObject _ui = Resources.Load(viewPath) as GameObject;
        UIWidget _widget = NGUITools.AddChild(_uiRootGo, _ui).GetComponent<UIWidget>();
        _widget.SetAnchor(_uiRootGo, 0, 0, 0, 0);
        return _widget.gameObject;
    }

    /// <summary>
    /// Opens a menu widget; the top bar shows or hides with it.
    /// </summary>
    public GameObject ShowBWidget(string BWidgetPath, bool IsShowTopWidget)
    {
        GameObject _bWidget = CreatView(BWidgetPath);
        ShowTopWidget(IsShowTopWidget);
        return _bWidget;
    }

    /// <summary>
    /// Opens the shop on the given tab; the shop reads both before its Start.
    /// </summary>
    public void ShowBWidget(string BWidgetPath, ShopTypeAboutUI ShopType, eDiammonOrGoldLimit LimitReson, bool IsShowTopWidget)
    {
        SetShopArgs(ShowBWidget(BWidgetPath, IsShowTopWidget), ShopType, LimitReson);
    }

    /// <summary>
    /// A popup over the menus (like GameUIController.ShowB); a recharge prompt gets the limit as its LimitReson.
    /// </summary>
    public GameObject ShowBPanel(string BPanelPath, eDiammonOrGoldLimit LimitReson)
    {
        GameObject _gameObject = Resources.Load(BPanelPath) as GameObject;
        UIPanel _bPanel = NGUITools.AddChild(_uiRootGo, _gameObject).GetComponent<UIPanel>();
        _bPanel.transform.localPosition = Vector3.zero;
        _bPanel.transform.localScale = Vector3.one;
        _bPanel.transform.localRotation = Quaternion.identity;
        _bPanel.depth++;
        SetRechargeLimit(_bPanel.gameObject, LimitReson);
        return _bPanel.gameObject;
    }

    /// <summary>
    /// Closes a widget (destroys it, so its OnDestroy runs and its Instance reads null); the top bar comes back.
    /// </summary>
    public void HideB(UIWidget BWidget)
    {
        Destroy(BWidget.gameObject);
        ShowTopWidget(true);
    }

    /// <summary>
    /// Goes from widget A to widget B: B is created, then A destroyed.
    /// </summary>
    public void FromAWidgetToBWidget(UIWidget AWidget, string BWidgetPath, bool IsShowTopWidget)
    {
        ShowBWidget(BWidgetPath, IsShowTopWidget);
        Destroy(AWidget.gameObject);
    }

    private void ShowTopWidget(bool IsShow)
    {
        if (TopWidget.Instance == null) return;
        if (IsShow)
        {
            TopWidget.Instance.TweenPlayForward();
            // A frame later: TopWidget finds its labels in its Start.
            StartCoroutine(UpdateTopWidgetInfo());
        }
        else
        {
            TopWidget.Instance.TweenPlayReverse();
        }
    }

    private System.Collections.IEnumerator UpdateTopWidgetInfo()
    {
        yield return null;
        if (TopWidget.Instance != null)
        {
            TopWidget.Instance.UpdateInfo();
        }
    }

    //商店参数: the shop reads both before its Start
    private void SetShopArgs(GameObject Shop, ShopTypeAboutUI ShopType, eDiammonOrGoldLimit LimitReson)
    {
        ShopWidget _shop = Shop.GetComponent<ShopWidget>();
        _shop.MyShopType = ShopType;
        _shop.LimitReson = LimitReson;
    }

    //充值提示参数
    private void SetRechargeLimit(GameObject Panel, eDiammonOrGoldLimit LimitReson)
    {
        IsInRechargePanel _recharge = Panel.GetComponent<IsInRechargePanel>();
        if (_recharge != null)
        {
            _recharge.LimitReson = LimitReson;
        }
    }
}

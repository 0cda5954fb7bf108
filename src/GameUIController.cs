/*
 * Creates an NGUI root at startup and manages the in-game UI built under it: the gun and car ammo
 * widgets (showing one removes the other), the pause and relive panels, and the result panel.
 * Views are loaded from Resources and added as children of the root. CreatView also records each
 * prefab by name in a shared dictionary. Other scripts reach this controller through the static
 * Instance, which is set in Awake.
 */
using UnityEngine;

public class GameUIController : MonoBehaviour
{

    public static GameUIController Instance;

    private GameObject _uiRootGo;

    public GameObject UIRootGo
    {
        get
        {
            return _uiRootGo;
        }
    }

    public GunModelWidget GunUI;

    public CarModelWidget CarUI;

    public GameNotePanel GameNotePanel;

    public UIPanel UIPanel;

    private void Awake()
    {
        // Instance is set before Init, so it points at this object even while the root is still
        // being built. If several copies wake, the last one wins.
        Instance = this;
        Init();
    }

    void Init()
    {
        int _layer = LayerMask.NameToLayer("NGUI");

        // Builds a non-3D UI root on the layer named "NGUI".
        _uiRootGo = NGUITools.CreateUI(false, _layer).gameObject;
        UIRoot _uiRoot = _uiRootGo.GetComponent<UIRoot>();
        _uiRoot.scalingStyle = UIRoot.Scaling.FixedSizeOnMobiles;
        // On mobile the UI is laid out for a fixed height of 540 units and scaled to fit the
        // screen.
        _uiRoot.manualHeight = 540;
        UIPanel _panel = _uiRootGo.GetComponent<UIPanel>();
        _panel.renderQueue = global::UIPanel.RenderQueue.StartAt;
        // Panels under this root start at render queue 2900.
        _panel.startingRenderQueue = 2900;
        Camera _nUiCam = _uiRootGo.GetComponentInChildren<Camera>();
        Destroy(_nUiCam.gameObject.GetComponent<AudioListener>()); //去掉多余的监听器
        // A depth of 5 with a depth-only clear draws the UI over cameras of lower depth without
        // erasing their image.
        _nUiCam.depth = 5;
        _nUiCam.clearFlags = CameraClearFlags.Depth;
        _uiRootGo.transform.position = new Vector3(1000, 1000, 1000);

        UIPanel = null;
        _uiRootGo.AddComponent<GameParticleCtr>();
    }

    /// <summary>
    /// Adds the object only if its name is not yet a key, so the first entry for a name is kept.
    /// </summary>
    public void PushViewInUIDic(GameObject go)
    {
        GameObject _ui = null;
        if (!GameSingleton.Instance.dicUiPrefeb.TryGetValue(go.name, out _ui))
        {
            GameSingleton.Instance.dicUiPrefeb.Add(go.name, go);
        }

    }

    public GameObject CreatView(string viewPath)
    {
        GameObject _ui = Resources.Load(viewPath) as GameObject;
        GameObject _uiTemp = null;

        if (!GameSingleton.Instance.dicUiPrefeb.TryGetValue(_ui.name, out _uiTemp))
        {
            GameSingleton.Instance.dicUiPrefeb.Add(_ui.name, _ui);
        }

        // Anchoring with zero offsets makes the new widget's edges match the root.
        UIWidget _widget = NGUITools.AddChild(_uiRootGo, _ui).GetComponent<UIWidget>();
        _widget.SetAnchor(_uiRootGo, 0, 0, 0, 0);

        return _widget.gameObject;
    }

    public void FromAWidgetToBWidget(UIWidget Awidget, string BWidgetName, bool IsShowTopWidget)
    {
        GameObject _BWidget = CreatView(BWidgetName);
        PushViewInUIDic(_BWidget);
        // The new view is created and registered before the old widget is destroyed.
        Destroy(Awidget.gameObject);
    }

    #region 枪械弹药UI界面
    /// <summary>
    /// A car UI still shown is destroyed first.
    /// </summary>
    public void ShowGunModelUI()
    {
        if (CarUI != null)
            HideCarModelUI();
        GunUI = this.CreatView("UI/Game/GunModel/GunModelWidget").GetComponent<GunModelWidget>();
        GunUI.HideUITweenMethod();
    }

    public void HideGunModelUI()
    {
        if (GunUI != null)
        {
            // DestroyImmediate removes the widget at once, so the null checks in the other methods
            // treat the field as empty straight away.
            DestroyImmediate(GunUI.gameObject);
        }
    }
    #endregion
    #region 载具弹药UI界面


    public void ShowCarModelUI()
    {
        if (GunUI != null)
            HideGunModelUI();
        CarUI = this.CreatView("UI/Game/CarModel/CarModelWidget").GetComponent<CarModelWidget>();
        CarUI.Init();
        CarUI.HideUITweenMethod();
    }

    public void HideCarModelUI()
    {
        if (CarUI != null)
        {
            DestroyImmediate(CarUI.gameObject);
        }
    }
    #endregion


    /// <summary>
    /// The car UI takes priority when both references are set.
    /// </summary>
    public void UpdatePropNum()
    {
        if (CarUI != null)
        {
            CarUI.UpdatePropNumOnUI();
        }
        else if (GunUI != null)
        {
            GunUI.UpdatePropNumOnUI();
        }
    }

    public void ShowGamePauseUI()
    {
        ShowB("UI/Game/PauseGamePanel");
    }
    /// <summary>
    /// 显示复活
    /// </summary>
    public void ShowReliveLife()
    {
        ShowB("UI/Game/ReliveLifePanel");
    }
    /// <summary>
    /// 关闭复活
    /// </summary>
    public void HideReliveLife()
    {
        if (ReliveLifePanel.Instance != null)
            Destroy(ReliveLifePanel.Instance.gameObject);
    }

    /// <summary>
    /// Resets the new panel's local transform and raises its depth by one above the prefab's value.
    /// </summary>
    public GameObject ShowB(string _BPanelPath)
    {
        GameObject _gameObject = Resources.Load(_BPanelPath) as GameObject;
        UIPanel _bPanel = NGUITools.AddChild(_uiRootGo, _gameObject).GetComponent<UIPanel>();
        _bPanel.transform.localPosition = Vector3.zero;
        _bPanel.transform.localScale = Vector3.one;
        _bPanel.transform.localRotation = Quaternion.identity;
        _bPanel.depth++;
        return _bPanel.gameObject;
    }

    public void ShowUI()
    {
        if (CarUI != null)
        {
            CarUI.Show();
        }
        if (GunUI != null)
        {
            GunUI.ShowUI();
        }
    }

    public void HideUI()
    {
        if (CarUI != null)
        {
            CarUI.Hide();
        }
        if (GunUI != null)
        {
            GunUI.HideUI();
        }
        if (GameParticleCtr.Instance != null)
        {
            GameParticleCtr.Instance.HideHPVeryLow();
        }
    }

    public void GameNoteData(bool _IsPassGame, eStarType _eStarType)
    {
        // Adding the panel runs its Awake, which hides the HUD, before NoteGameData fills in the
        // results.
        GameObject _gameNoteGo = Resources.Load<GameObject>("UI/Game/NewGameNotePanel");
        GameNotePanel = NGUITools.AddChild(this.UIRootGo, _gameNoteGo).GetComponent<GameNotePanel>();
        GameNotePanel.NoteGameData(_IsPassGame, _eStarType);
    }
}

/*
 * Indexes gun models and camera path animations by object name and plays one path at a time on the
 * main camera. Awake records the singleton and the two parent transforms. Start fills both
 * dictionaries from their children, so GunUpgradeTheBest, ChangeGun and QuitWeaponBanck can only
 * find entries after Start has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class GunModelPathCtr : MonoBehaviour {

    /// <summary>
    /// 实例化该脚本
    /// </summary>
    public static GunModelPathCtr Instance;
    /// <summary>
    /// 当前的动画
    /// </summary>
    private CameraPathBezierAnimator _currentAnim;
    /// <summary>
    /// 枪模型的总父类
    /// </summary>
    private Transform _gunModelParent;

    private Transform _pathParent;


    /// <summary>
    /// Keyed by each direct child's name under the gun parent; when two children share a name, the
    /// first one found keeps the slot.
    /// </summary>
    private Dictionary<string, Transform> _allGunMode = new Dictionary<string, Transform>();
    /// <summary>
    /// 存储路径动画的字典
    /// </summary>
    private Dictionary<string, CameraPathBezierAnimator> _animDic = new Dictionary<string, CameraPathBezierAnimator>();

    #region Unity回调方法

    private void Awake()
    {
        Instance = this;

        _gunModelParent = GameObject.Find("Gun/GameObject-Gun").transform;

        _pathParent = transform;

    }
    private void Start()
    {
        //载枪模型
        int _Num = _gunModelParent.childCount;

        Transform Child = null;

        for (int i = 0; i < _Num; i++)
        {
            Child = _gunModelParent.GetChild(i);

            if (!_allGunMode.ContainsKey(Child.name))
            {
                _allGunMode.Add(Child.name, Child);
            }
        }
        //載入动画
        CameraPathBezierAnimator[] _AnimList = _pathParent.GetComponentsInChildren<CameraPathBezierAnimator>();

        _Num = _AnimList.Length;

        for (int i = 0; i < _Num; i++)
        {
            if (!_animDic.ContainsKey(_AnimList[i].name))
            {
                _animDic.Add(_AnimList[i].name, _AnimList[i]);
            }
        }

    }

    #endregion

    #region 方法
    /// <summary>
    /// 放入升级到最顶级武器枪架子
    /// </summary>
    public void GunUpgradeTheBest(string _ResName)
    {
        // The dictionary indexer throws KeyNotFoundException for a name that Start did not
        // register.
        Transform _Gun = _allGunMode[_ResName];

        Transform _Hanger = _Gun.FindChild("Hanger/Hanger");

        _Hanger.gameObject.SetActive(true);

    }


    /// <summary>
    /// 启动武器路径模拟
    /// </summary>
    public void ChangeGun(string _ResName)
    {
        // Every path is stopped first so the previous animation no longer drives the camera; the
        // chosen one then gets the main camera as its target and starts.
        QuitWeaponBanck();

        _currentAnim = _animDic[_ResName];

        _currentAnim.animationTarget = Camera.main.transform;

        _currentAnim.Play();
    }

    /// <summary>
    /// 关闭该划的路径
    /// </summary>
    public void QuitWeaponBanck()
    {
        foreach (KeyValuePair<string, CameraPathBezierAnimator> pair in _animDic)
        {
            pair.Value.Stop();
        }
    }

    #endregion
}

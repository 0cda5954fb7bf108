/*
 * Plays a level-up effect for one of eleven guns, with each serialized transform holding the
 * effect object for one resource name. Start hides all eleven, and ShowEffect activates the
 * matching one. A 2 s iTween ValueTo on that object serves only as a timer, and its oncomplete
 * calls ItweenFinshed back on this controller to hide the effect.
 */
using UnityEngine;

public class GunAddLevelEffectCtr : MonoBehaviour
{
    public static GunAddLevelEffectCtr Instance;
    
    [SerializeField]
    private Transform _traJMC_A_01;
    [SerializeField]
    private Transform _traJMC_A_02;
    [SerializeField]
    private Transform _traJMC_A_03;
    [SerializeField]
    private Transform _traJMC_A_04;
    [SerializeField]
    private Transform _traJMC_A_05;
    [SerializeField]
    private Transform _traJMC_A_06;
    [SerializeField]
    private Transform _traJMC_A_07;
    [SerializeField]
    private Transform _traJMC_A_08;
    [SerializeField]
    private Transform _traJMC_A_09;
    [SerializeField]
    private Transform _traJMC_A_10;
    [SerializeField]
    private Transform _traJMC_A_11;
    
    private float _time = 2;
    
    void Awake()
    {
        Instance = this;
    }
    
    void Start()
    {
        // A ShowEffect call made before this Start runs is hidden again here.
        Init();
    }
    
    private void Init()
    {
        ItweenFinshed(_traJMC_A_01);
        ItweenFinshed(_traJMC_A_02);
        ItweenFinshed(_traJMC_A_03);
        ItweenFinshed(_traJMC_A_04);
        ItweenFinshed(_traJMC_A_05);
        ItweenFinshed(_traJMC_A_06);
        ItweenFinshed(_traJMC_A_07);
        ItweenFinshed(_traJMC_A_08);
        ItweenFinshed(_traJMC_A_09);
        ItweenFinshed(_traJMC_A_10);
        ItweenFinshed(_traJMC_A_11);
    }
    
    public void ShowEffect(string _GunRes)
    {
        Transform _tra = null;
        // Only these eleven names map to a transform. Any other name leaves _tra null, and
        // ShowTheParticle then throws on _Tra.gameObject.
        switch(_GunRes)
        {
            case "JMC_A_01":
                _tra = _traJMC_A_01;
                break;
            case "JMC_A_02":
                _tra = _traJMC_A_02;
                break;
            case "JMC_A_03":
                _tra = _traJMC_A_03;
                break;
            case "JMC_A_04":
                _tra = _traJMC_A_04;
                break;
            case "JMC_A_05":
                _tra = _traJMC_A_05;
                break;
            case "JMC_A_06":
                _tra = _traJMC_A_06;
                break;
            case "JMC_A_07":
                _tra = _traJMC_A_07;
                break;
            case "JMC_A_08":
                _tra = _traJMC_A_08;
                break;
            case "JMC_A_09":
                _tra = _traJMC_A_09;
                break;
            case "JMC_A_10":
                _tra = _traJMC_A_10;
                break;
            case "JMC_A_11":
                _tra = _traJMC_A_11;
                break;
        }
        ShowTheParticle(_tra, _time);
    }
    
    private void ShowTheParticle(Transform _Tra, float _Timer)
    {
        if (_Tra.gameObject.activeSelf == false)
        {
            _Tra.gameObject.SetActive(true);
        }
        
        // Removing a running tween first restarts the 2 s, so a repeat show keeps the effect up
        // for 2 s from the latest call.
        iTween _iTween = _Tra.GetComponent<iTween>();
        if (_iTween != null)
        {
            Destroy(_iTween);
        }
        
        // The 0 to 100 values go unused; oncompletetarget sends the completion to this controller
        // with the effect transform as its parameter.
        iTween.ValueTo(_Tra.gameObject, iTween.Hash("from", 0, "to", 100, "onupdate", "Lerp", "time", _Timer, 
                                                            "oncomplete", "ItweenFinshed", "oncompletetarget", this.gameObject, "oncompleteparams", _Tra));
    }
    
    private void Lerp(int _Value)
    {
        
    }
    
    public void ItweenFinshed(Transform _Tra)
    {
        _Tra.gameObject.SetActive(false);
    }
}

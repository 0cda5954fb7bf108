/*
 * Logo panel: 1 s after Start it plays its audio and starts wiping the mask away, and Init shows
 * the panel and calls ToNormalGameScene 4.5 s later.
 */
using UnityEngine;

public class GameLogoPanelCtr : MonoBehaviour
{
    public static GameLogoPanelCtr Instance;
    [SerializeField]
    private UISprite _mask;
    [SerializeField]
    private AudioSource _source;
    
    private bool _isShowMsk;
    private float _maskValue = 0;
    private float _maskStartTimer = 1.0f;
    private float _logoShowTimer = 4.5f;
    private float _speed = 0.7f;
    
    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        Invoke("MaskShow", _maskStartTimer);

    }
    
    void Update()
    {
        if (_isShowMsk)
        {
             // The fill falls by 0.7 per second, from 1 to 0 in about 1.43 s.
             _maskValue += Time.deltaTime * _speed;
            _mask.fillAmount = 1.0f - _maskValue;
        }
    }
    
    private void MaskShow()
    {
        _isShowMsk = true;
        
        _source.Play();
    }
    
    public void Init()
    {
        gameObject.SetActive(true);
        Invoke("Finshed", _logoShowTimer);
    }
    
    private void Finshed()
    {
        GameLogoManager.Instance.ToNormalGameScene();
    }
}

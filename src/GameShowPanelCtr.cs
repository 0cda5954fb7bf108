/*
 * Shows this panel for 2 s only on the first Init ever, then calls ToNormalGameScene. The shown
 * flag is kept in PlayerPrefs, so later Inits go straight on with the panel hidden.
 */
using UnityEngine;

public class GameShowPanelCtr : MonoBehaviour
{
    public static GameShowPanelCtr Instance;
    
    private bool _isShow;
    
    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        gameObject.SetActive(false);
    }
    
    public void Init()
    {
        GetDate();
        
        if (_isShow)
        {
            Finshed();

            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);

            _isShow = true;
            
            // Saved before the 2 s wait, so leaving during the wait still counts as shown.
            SaveData();
            
            Invoke("Finshed", 2);
        }
    }
    
    private void Finshed()
    {
        GameLogoManager.Instance.ToNormalGameScene();
    }
    
    private void SaveData()
    {
        PlayerPrefs.SetInt("GameShowCtr_IsShow", _isShow ? 1 : 0);
    }
    
    private void GetDate()
    {
        _isShow = PlayerPrefs.GetInt("GameShowCtr_IsShow", 0) == 1;
    }
}

/*
 * Panel that sets itself as Instance in Awake and hides in Start; Init shows it and at once calls
 * ToNormalGameScene on GameLogoManager.
 */
using UnityEngine;

public class GameAdvicePanelCtr : MonoBehaviour
{
    public static GameAdvicePanelCtr Instance;
    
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
        gameObject.SetActive(true);
        Finshed();
    }
    
    private void Finshed()
    {
        GameLogoManager.Instance.ToNormalGameScene();
    }
}

/*
 * Loads the "BeforeInGameView" scene in the background when the logo screen starts, and holds it
 * back until ToNormalGameScene is called through the static Instance.
 */
using UnityEngine;
using System.Collections;

public class GameLogoManager : MonoBehaviour
{
    public static GameLogoManager Instance;
    AsyncOperation op;
    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        Time.timeScale = 1;

		GameLogoPanelCtr.Instance.Init();

        StartCoroutine(DynamicLoadScenes());
    }

    IEnumerator DynamicLoadScenes()
    {
        op = Application.LoadLevelAsync("BeforeInGameView");
        // With activation held, the load stops short of finishing and the yield waits until
        // ToNormalGameScene allows it.
        op.allowSceneActivation = false;
        yield return op;
    }

    public void ToNormalGameScene()
    {
        // op is set during Start, so calling this earlier throws.
        op.allowSceneActivation = true;
    }
}

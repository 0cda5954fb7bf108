// The scenes' root objects, built in code as the Unity scenes would hold them (the scene files are not rebuilt).
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    public static void Build(string name)
    {
        EngineHost.Output("Scene loaded: " + name);
        switch (name)
        {
            case "GameLogo": GameLogo(); break;
            case "BeforeInGameView": new GameObject("BeforeInGameController").AddComponent<BeforeInGameController>(); break;
            default: if (GameSingleton.Instance.dicSceneInfo.ContainsKey(name)) Level(); break;
        }
    }

    /// <summary>
    /// Every level scene (GameSingleton.dicSceneInfo): the tagged way points, the pass path, then the
    /// GameResource root with GameUIController, woken last so its Awake finds the tags.
    /// </summary>
    private static void Level()
    {
        Tagged("MapPoints").AddComponent<WayPointManager>();
        foreach (string tag in new[] { "GunNormalPoints", "GunEndLessPoints", "CarNormalPoints", "CarEndLessPoints" })
            Child(Tagged(tag), "Points").AddComponent<WayPointManager>();
        Tagged("LiveCarPoint");
        GameObject path = new GameObject("PathCtr");
        path.AddComponent<PathCtr>();
        GameObject live = Child(path, "LivePath");
        PathAremCtr arem = live.AddComponent<PathAremCtr>();
        arem.PlayMode = eMatchPlayMode.Live;
        GameObject end = Child(live, "EndPath");
        arem.LiveModeEndPath = end.AddComponent<CameraPathBezierAnimator>();
        Child(end, "Point1");
        Child(end, "Point2").transform.position = new Vector3(0, 0, 50);

        GameObject root = new GameObject("GameResource");
        root.SetActive(false);
        root.AddComponent<GameResource>().CameraPrefabs = Resources.Load("Game/GameCamera") as GameObject;
        root.AddComponent<GameUIController>();
        root.SetActive(true);
    }

    private static GameObject Tagged(string tag)
    {
        return new GameObject(tag) { tag = tag };
    }

    private static void GameLogo()
    {
        new GameObject("GameLogoManager").AddComponent<GameLogoManager>();
        GameObject ui = NGUITools.CreateUI(false, LayerMask.NameToLayer("NGUI")).gameObject;
        GameObject panel = Child(ui, "GameLogoPanel");
        GameLogoPanelCtr logo = panel.AddComponent<GameLogoPanelCtr>();
        Set(logo, "_mask", Child(panel, "Mask").AddComponent<UISprite>());
        Set(logo, "_source", panel.AddComponent<AudioSource>());
        GameObject car = Child(panel, "LogoCar");
        GameLogoCar wheels = car.AddComponent<GameLogoCar>();
        Set(wheels, "_fontWheel", Child(car, "FontWheel").transform);
        Set(wheels, "_backWheel", Child(car, "BackWheel").transform);
        Child(ui, "GameShowPanel").AddComponent<GameShowPanelCtr>();
        Child(ui, "GameAdvicePanel").AddComponent<GameAdvicePanelCtr>();
    }

    /// <summary>A new active child object.</summary>
    public static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.layer = parent.layer;
        return go;
    }

    /// <summary>Sets a serialized field, as the scene file would.</summary>
    public static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}

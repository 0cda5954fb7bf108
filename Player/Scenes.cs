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
            case "BeforeInGameView": GunShowroom(); new GameObject("BeforeInGameController").AddComponent<BeforeInGameController>(); break;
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

    /// <summary>
    /// The menu scene's weapon showroom: the main camera, a model per gun (named by ResName, with its
    /// Hanger/Hanger shown at the top level) under Gun/GameObject-Gun, a camera path per gun under
    /// GunModelPathCtr, and an upgrade effect per gun for GunAddLevelEffectCtr.
    /// </summary>
    private static void GunShowroom()
    {
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        GameObject models = Child(new GameObject("Gun"), "GameObject-Gun");
        GameObject paths = new GameObject("GunPath");
        GameObject effects = new GameObject("GunAddLevelEffect");
        GunAddLevelEffectCtr effect = effects.AddComponent<GunAddLevelEffectCtr>();
        int i = 0;
        foreach (string res in GameSingleton.Instance.dicGunEntity.Keys)
        {
            Child(Child(Child(models, res), "Hanger"), "Hanger").SetActive(false);
            GameObject path = Child(paths, res);
            path.AddComponent<CameraPathBezierAnimator>();
            Child(path, "Point1").transform.position = new Vector3(i * 10, 2, -5);
            Child(path, "Point2").transform.position = new Vector3(i * 10, 1, -2);
            Set(effect, "_tra" + res, Child(effects, res).transform);
            i++;
        }
        paths.AddComponent<GunModelPathCtr>();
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

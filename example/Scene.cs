// Builds the scene as Unity would and sends its objects Unity's messages.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using WelbeVel.Minimap.Impl;

public static class Scene
{
    public static GameObject MakeButton<T>() where T : Component, new()
    {
        GameObject button = new();
        button.AddComponent<Button>();
        button.AddComponent<T>();
        return button;
    }

    public static MinimapMediator MakeMinimap()
    {
        GameObject map = new();
        map.AddComponent<Minimap>();
        MinimapMediator mediator = map.AddComponent<MinimapMediator>();
        mediator.Camera = new GameObject().AddComponent<Camera>();
        mediator.ZoomInButton = new GameObject().AddComponent<Button>();
        mediator.ZoomOutButton = new GameObject().AddComponent<Button>();
        return mediator;
    }

    public static LevelPack MakePack()
    {
        LevelPack pack = ScriptableObject.CreateInstance<LevelPack>();
        typeof(LevelPack).GetField("levelsOfThisPack", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(pack, new Level[] { new(), new(), new() });
        return pack;
    }

    public static void Start(params GameObject[] objects)
    {
        foreach (GameObject o in objects)
        {
            o.SendMessage("Awake");
            o.SendMessage("OnEnable");
        }
        foreach (GameObject o in objects) o.SendMessage("Start");
    }

    public static void Click(GameObject o)
    {
        if (o.activeSelf) o.GetComponent<Button>().onClick.Invoke();
    }
}

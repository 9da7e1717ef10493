// Unity engine stand-in: a data object outside any GameObject.
namespace UnityEngine;

public class ScriptableObject
{
    public static T CreateInstance<T>() where T : ScriptableObject, new() => new();
}

// Unity engine stand-in: saved values, kept in memory only.
namespace UnityEngine;

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> values = new();

    public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);

    public static void SetInt(string key, int value) => values[key] = value;
}

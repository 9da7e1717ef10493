using System;
using UnityEngine;

/// <summary>
/// One level of a LevelPack; its progress is the best score played in it.
/// </summary>
public class Level : ScriptableObject
{
    public int Score;

    public string GetSaveData()
    {
        return Score.ToString();
    }

    public void SetData(string data)
    {
        int _score;

        // data that is not a number leaves the score as it is
        if (Int32.TryParse(data, out _score))
        {
            Score = _score;
        }
    }
}

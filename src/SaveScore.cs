using UnityEngine;

/// <summary>
/// Flags of the player kept in PlayerPrefs, so that later starts of the game see them.
/// </summary>
public class SaveScore
{
    public bool LikedOnFaceBook
    {
        get { return PlayerPrefs.GetInt("LikedOnFaceBook", 0) != 0; }
        set { PlayerPrefs.SetInt("LikedOnFaceBook", value ? 1 : 0); }
    }

    public bool AskForRating
    {
        get { return PlayerPrefs.GetInt("AskForRating", 1) != 0; }
        set { PlayerPrefs.SetInt("AskForRating", value ? 1 : 0); }
    }
}

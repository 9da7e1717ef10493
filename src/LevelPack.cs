using System;
using UnityEngine;
using System.Text;

/// <summary>
/// this contains 1 Level Pack with its associated levels.
/// You can set the color of the specific Level pack and picture. 
/// Everything will be played with this data in the game.
/// </summary>
public class LevelPack : ScriptableObject
{
    [SerializeField]
    private string nameOfPack;
    public string NameOfPack { get { return nameOfPack; } }

    [SerializeField]
    private Color colorOfPack;
    public Color ColorOfPack { get { return colorOfPack; } }

    [SerializeField]
    private Texture pictureOfPack;
    public Texture PictureOfPack { get { return pictureOfPack; } }

    [SerializeField]
    private Level[] levelsOfThisPack;
    public Level[] LevelsOfThisPack { get { return levelsOfThisPack; } }

    public bool Unlocked = true;

    // extra methods
    public string GetSaveData()
    {
        // Format is the lock flag, then one "index=data" entry per level, e.g. "1|0=A|1=B" for an
        // unlocked pack with two levels.
        StringBuilder _builder = new StringBuilder();

        // how many levels this pack has
        int _count = levelsOfThisPack.Length;

        // this pack locked or unlocked
        int _value = 0;

        if (Unlocked)
        {
            _value = 1;
        }

        _builder.Append(_value.ToString());

        // all levels of this pack
        for (int i = 0; i < _count; i++)
        {
            // new line for all levels
            _builder.Append("|");

            // The array index is the saved id, so reordering levels moves saved progress onto
            // other levels.
            Level _level = levelsOfThisPack[i];

            // save infos about levels
            // "levelid = data"
            _builder.Append(i);
            _builder.Append("=");
            _builder.Append(_level.GetSaveData());
        }

        return _builder.ToString();
    }

    public void SetSaveData(string saveString)
    {
        string[] _levels = saveString.Split(new char[] { '|' });

        int _count = _levels.Length;

        if (_count >= 1)
        {
            int _value;

            // An unparsable flag leaves Unlocked as it is; any nonzero value, including negative,
            // unlocks.
            if (Int32.TryParse(_levels[0], out _value))
            {
                // for 0 lock this pack, otherwise unlock it
                if (_value == 0)
                {
                    Unlocked = false;
                }
                else
                {
                    Unlocked = true;
                }
            }

            // levels of this pack that can be overridden
            int _inLevelCount = levelsOfThisPack.Length;

            // set new setting for levels
            for (int i = 1; i < _count; i++)
            {
                // "iD=data"
                string[] _parts = _levels[i].Split(new char[] { '=' });

                int _partCount = _parts.Length;

                // Entries whose level data contains '=' split into more than two parts and are
                // skipped.
                if (_partCount == 2)
                {

                    int _id;

                    // Ids outside the current array are ignored; levels without an entry keep
                    // their data.
                    if (Int32.TryParse(_parts[0], out _id) && _id >= 0 && _id < _inLevelCount)
                    {
                        levelsOfThisPack[_id].SetData(_parts[1]);
                    }
                }
            }
        }
    }
}

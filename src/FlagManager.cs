using UnityEngine;

/// <summary>
/// The puzzle state. Moves.Start writes index 152, so there are 153 flags.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[153];
    void Awake()
    {
        if (KeepFirst())
        {
            // Reads back what Moves.Save wrote: "flag000" to "flag152", 1 for true.
            for (int i = 0; i < flags.Length; i++)
            {
                flags[i] = PlayerPrefs.GetInt(string.Format("flag{0:D3}", i), 0) == 1;
            }
        }
    }
}

/*
 * Keeps the Instance's object alive across scene loads, destroys any other copy, and can clear its
 * flag array.
 */
using UnityEngine;

public class GdManager : SingletonMonoBehaviour<GdManager>
{
    public bool[] gd = new bool[1];
    void Awake()
    {
        if (Instance == this)
        {
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }
    [ContextMenu("ResetGd")]
    public void ResetGd()
    {
        // Same length as before, with every flag false.
        gd = new bool[gd.Length];
    }
}

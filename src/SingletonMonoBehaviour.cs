using UnityEngine;

/// <summary>
/// Base of the game's managers. Instance is the live object of type T in the scene, found on first
/// use and found again once that one has been destroyed.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;
    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));
            }
            return instance;
        }
    }

    /// <summary>
    /// For Awake, as GdManager does it: the first instance is kept across scenes and any later
    /// copy is destroyed. True for the one kept.
    /// </summary>
    protected bool KeepFirst()
    {
        if (Instance == this)
        {
            DontDestroyOnLoad(gameObject);
            return true;
        }
        Destroy(gameObject);
        return false;
    }
}

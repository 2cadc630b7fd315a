using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Scene changes with a fade: the screen darkens over the interval, the scene loads, and the
/// screen clears again over the same interval.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    // 0 is clear and 1 is black: the alpha of the black cover drawn over the screen.
    public float fadeAlpha = 0;
    private string nextScene;
    private float interval;
    private float startTime;
    private bool isFading = false;
    void Awake()
    {
        KeepFirst();
    }
    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        this.interval = interval;
        startTime = Time.time;
        isFading = true;
    }
    void Update()
    {
        if (!isFading)
        {
            return;
        }
        float time = Time.time - startTime;
        if (nextScene != null)
        {
            fadeAlpha = Math.Min(time / interval, 1f);
            if (time >= interval)
            {
                SceneManager.LoadScene(nextScene);
                nextScene = null;
                startTime = Time.time;
            }
        }
        else
        {
            fadeAlpha = Math.Max(1f - time / interval, 0f);
            isFading = fadeAlpha > 0;
        }
    }
}

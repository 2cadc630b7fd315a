using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Engine state is static: one test at a time, each from a clean scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    public static string loaded;

    /// <summary>A clean engine, then setup, then the managers and the game scene's Moves, awake and started.</summary>
    public static void Begin(Action setup = null)
    {
        Engine.Reset();
        setup?.Invoke();
        Engine.LoadSceneContent = scene => loaded = scene;
        new GameObject("GdManager").AddComponent<GdManager>();
        new GameObject("FlagManager").AddComponent<FlagManager>();
        var audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        for (int i = 0; i < audio.se.Length; i++)
        {
            audio.se[i] = new AudioClip { name = "se" + i };
        }
        new GameObject("FadeManager").AddComponent<FadeManager>();
        new GameObject("Moves").AddComponent<Moves>();
        Engine.AwakeAll();
        Engine.Frame();
    }

    public static bool[] Flags => FlagManager.Instance.flags;

    public static void Wait(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds / Engine.FrameTime); i++)
        {
            Engine.Frame();
        }
    }

    /// <summary>The numbers of the sound effects played so far.</summary>
    public static int[] Sounds() =>
        AudioManager.Instance.GetComponent<AudioSource>().played.Select(c => Array.IndexOf(AudioManager.Instance.se, c)).ToArray();
}

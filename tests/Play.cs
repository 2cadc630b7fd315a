using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// Engine state is static: one test at a time, each from a clean scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The game as the start runs it, with a clean engine and ad stand-in for each test.</summary>
static class Play
{
    public static void Begin(Action setup = null)
    {
        Engine.Reset();
        MobileAds.requests.Clear();
        MobileAds.shown.Clear();
        MobileAds.noFill = false;
        setup?.Invoke();
        Program.Begin();
        Program.Sounds();
    }

    public static bool[] Flags => FlagManager.Instance.flags;

    /// <summary>Lines of input, as the player types them to the start.</summary>
    public static void Do(params string[] lines)
    {
        foreach (var line in lines)
        {
            Assert.Null(Program.Command(line));
        }
    }

    public static GameObject Named(string name) => Object.FindObjectsOfType<GameObject>(true).Single(g => g.name == name);

    public static T Find<T>() where T : Object => Object.FindObjectsOfType<T>().SingleOrDefault();

    public static float X(string name) => Named(name).transform.localPosition.x;
}

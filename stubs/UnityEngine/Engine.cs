// Stand-in for the Unity engine's player loop, which cannot be had here. As in Unity, a scene's
// components are all wired before any Awake runs; Start runs before a component's first Update;
// Invoke calls a method by name once its time is due; Destroy and a scene load take effect at the
// end of the frame, and a load destroys what DontDestroyOnLoad did not keep. There are no scene
// files: the start (example/) builds each scene through LoadSceneContent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        // A power of two, so that frame times add up exactly.
        public const float FrameTime = 1f / 64f;

        /// <summary>Builds the named scene's objects and their wiring, as a scene file would hold them.</summary>
        public static Action<string> LoadSceneContent;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> toDestroy = new List<Object>();
        internal static readonly List<(MonoBehaviour target, string method, float from, float delay)> invokes =
            new List<(MonoBehaviour, string, float, float)>();
        internal static string sceneToLoad;

        /// <summary>An empty world at time 0, for a clean start.</summary>
        public static void Reset()
        {
            objects.ToList().ForEach(Kill);
            invokes.Clear();
            toDestroy.Clear();
            sceneToLoad = null;
            Time.time = 0;
            Input.touches = new Touch[0];
            PlayerPrefs.DeleteAll();
        }

        /// <summary>Runs Awake on each component of an active object that has not had it yet.</summary>
        public static void AwakeAll()
        {
            foreach (var b in Behaviours().Where(b => !b.awoken))
            {
                b.awoken = true;
                Send(b, "Awake");
            }
        }

        /// <summary>One frame; input, such as a button press, comes after Start and before Update.</summary>
        public static void Frame(Action input = null)
        {
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;
            AwakeAll();
            foreach (var b in Behaviours().Where(b => !b.started))
            {
                b.started = true;
                Send(b, "Start");
            }
            input?.Invoke();
            foreach (var b in Behaviours())
            {
                Send(b, "Update");
            }
            foreach (var due in invokes.Where(i => Time.time - i.from >= i.delay).ToList())
            {
                invokes.Remove(due);
                if (due.target)
                {
                    Send(due.target, due.method);
                }
            }
            toDestroy.ForEach(Kill);
            toDestroy.Clear();
            if (sceneToLoad != null)
            {
                var scene = sceneToLoad;
                sceneToLoad = null;
                objects.Where(o => !o.kept).ToList().ForEach(Kill);
                LoadSceneContent?.Invoke(scene);
                AwakeAll();
            }
        }

        public static void ApplicationPause(bool pauseStatus)
        {
            foreach (var b in Behaviours())
            {
                Send(b, "OnApplicationPause", pauseStatus);
            }
        }

        static List<MonoBehaviour> Behaviours() => Object.FindObjectsOfType<MonoBehaviour>().ToList();

        static void Send(MonoBehaviour target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);

        static void Kill(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject g)
            {
                g.components.ForEach(c => c.destroyed = true);
                objects.Remove(g);
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
            }
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
    }

    public static class Time
    {
        public static float time, deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>
    /// Integers by key, in memory; where file names one, read from it first and written to it by
    /// Save, one "key value" a line.
    /// </summary>
    public static class PlayerPrefs
    {
        public static string file;
        static Dictionary<string, int> ints;

        static Dictionary<string, int> Ints => ints ??= file != null && System.IO.File.Exists(file)
            ? System.IO.File.ReadAllLines(file).Select(l => l.Split(' ')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static void SetInt(string key, int value) => Ints[key] = value;
        public static int GetInt(string key, int defaultValue) => Ints.TryGetValue(key, out var value) ? value : defaultValue;
        public static void DeleteAll() => ints = new Dictionary<string, int>();
        public static void Save() => System.IO.File.WriteAllLines(file, Ints.Select(p => p.Key + " " + p.Value));
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene loads at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Debug.Log("SceneManager: loads " + sceneName);
            Engine.sceneToLoad = sceneName;
        }
    }
}

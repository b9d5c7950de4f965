// Stand-in for the Unity engine's PlayerPrefs, Resources, Sprite, Time and Mathf: not Unity, only
// what the game's scripts call. PlayerPrefs are kept in memory for the run.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out object value) && value is int number ? number : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out object value) && value is string text ? text : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public class Sprite : Object
    {
    }

    public static class Resources
    {
        // An asset is a file under Resources/ beside the assembly; the object is named after its
        // path there. A path with no file loads null.
        public static T Load<T>(string path) where T : Object, new()
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            return File.Exists(file) ? new T { name = path } : null;
        }
    }

    public static class Time
    {
        // Seconds since the last frame; the host sets it before each frame's Update.
        public static float deltaTime { get; set; }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }
}

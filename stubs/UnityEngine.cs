// Stand-in for the Unity engine: what the scripts in src/ use, and what a host needs to run them.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine.Advertisements
{
}

namespace UnityEngine
{
    public class GameObject
    {
        public string name, tag;
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public void SendMessage(string methodName, object value = null)
        {
            // Finds only non-public methods on this component and throws when none matches; Unity
            // only logs a missing receiver.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(this, value == null ? null : new[] { value });
        }
    }

    public class Collider2D : Component
    {
    }

    public class AudioSource
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class MonoBehaviour : Component
    {
        static float clock;
        static event Action tick;

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            float due = clock + time;
            // Runs only in AdvanceClock, not on Unity's game time.
            tick += () =>
            {
                for (; due <= clock; due += repeatRate)
                {
                    SendMessage(methodName);
                }
            };
        }

        public static void AdvanceClock(float seconds)
        {
            clock += seconds;
            tick?.Invoke();
        }
    }

    public static class PlayerPrefs
    {
        public static string GetString(string key)
        {
            return File.Exists(key + ".pref") ? File.ReadAllText(key + ".pref") : string.Empty;
        }

        public static void SetString(string key, string value)
        {
            File.WriteAllText(key + ".pref", value);
        }
    }
}

// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject = new();

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Sprite
    {
        public string name;
    }

    /// <summary>
    /// Kept in memory only, unlike Unity, which saves these values between runs.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();

        public static int GetInt(string key, int defaultValue)
        {
            return ints.GetValueOrDefault(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("ad: " + methodName);
        }
    }

    public class AndroidJavaClass
    {
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName) where T : new()
        {
            return new T();
        }
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour
    {
        public Image image = new();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new();

        /// <summary>
        /// Runs the registered action at once, unlike Unity, which loads the scene in the next
        /// frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            scenes[sceneName]();
        }
    }
}

namespace UnityEngine.Purchasing
{
}

namespace TMPro
{
}

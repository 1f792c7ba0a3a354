// Stand-in for the Unity engine and the Unity Ads service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public class GameObject(string name)
    {
        public bool activeSelf;

        public void SetActive(bool value)
        {
            if (value != activeSelf)
            {
                Console.WriteLine(name + (value ? " shown" : " hidden"));
            }
            activeSelf = value;
        }
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the whole routine at once and blocks the thread for each WaitForSeconds, unlike
        /// Unity, which resumes it on later frames and returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
                }
            }
        }
    }

    public class WaitForSeconds(float seconds)
    {
        public readonly float seconds = seconds;
    }

    /// <summary>
    /// Values live only in this process's memory, unlike Unity, which persists them.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine(url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        // No ad is served here, so the viewer's outcome is this field.
        public static ShowResult result = ShowResult.Finished;
        static string gameId;

        public static void Initialize(string gameId, bool testMode)
        {
            Advertisement.gameId = gameId;
        }

        public static bool IsReady(string placementId)
        {
            return !string.IsNullOrEmpty(gameId);
        }

        public static void Show(string placementId, ShowOptions options)
        {
            options.resultCallback(result);
        }
    }
}

// Stand-in for the Unity engine, DOTween and the studio's hyper-casual plug-in.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Sprite { }
    public class GameObject { public void SetActive(bool value) { } }
    public static class Application { public static string persistentDataPath = System.IO.Path.GetTempPath(); }
    public static class SystemInfo { public static string deviceUniqueIdentifier = System.Environment.MachineName; }
    public static class Resources { public static void UnloadUnusedAssets() { } }
    public class AsyncOperation
    {
        public string sceneName;
        public bool isDone;
        /// <summary>
        /// Stays at 0.9 until activation is allowed, then 1; Unity's climbs toward 0.9 while
        /// loading.
        /// </summary>
        public float progress => isDone ? 1 : 0.9f;

        public bool allowSceneActivation
        {
            set
            {
                if (value)
                {
                    isDone = true;
                    SceneManagement.SceneManager.activeScene = sceneName;
                }
            }
        }
    }
    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();
        private List<IEnumerator> coroutines = new List<IEnumerator>();

        /// <summary>
        /// Yielded values are ignored, so any wait lasts one pass of Play's loop, unlike Unity.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                coroutines.Add(routine);
            }
        }

        public void Play()
        {
            StartCoroutine((IEnumerator)Call("Start"));
            while (coroutines.Count > 0)
            {
                Call("Update");
                var running = coroutines;
                coroutines = new List<IEnumerator>();
                running.ForEach(StartCoroutine);
            }
            Call("OnDestroy");
        }

        private object Call(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }
    public class Slider : MonoBehaviour { public float value; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string activeScene;
        public static AsyncOperation LoadSceneAsync(string sceneName) => new AsyncOperation { sceneName = sceneName };
    }
}

namespace DG.Tweening
{
    public static class DOTween { public static void Init() { } }
}

namespace velvomexstudios.hypercausalplugin
{
    public static class HCController { public static void Instance() { } }
}

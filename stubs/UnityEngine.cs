// Plain stand-in for the hosts, the Unity engine and its Android activity, so the scripts run.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum ScreenOrientation { Unknown, Portrait, Landscape }
    public enum RuntimePlatform { WindowsEditor, Android }
    public enum KeyCode { None, Escape }

    public struct Vector3(float x, float y, float z)
    {
        public float x = x, y = y, z = z;
    }

    public class Transform
    {
        public Vector3 eulerAngles;
        public Dictionary<string, Transform> children = new();
        public Transform FindChild(string name) => children.GetValueOrDefault(name);
    }

    public class MonoBehaviour
    {
        public void SendMessage(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public static class Screen { public static ScreenOrientation orientation; }

    public static class Application { public static RuntimePlatform platform; }

    public static class Input
    {
        public static KeyCode keyDown;
        /// <summary>
        /// True on every call while keyDown matches, unlike Unity, which reports a key only in the
        /// frame it was pressed.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }

    public class AndroidJavaObject(string path)
    {
        public static string lastCall;
        public T GetStatic<T>(string field) => (T)(object)new AndroidJavaObject(path + "." + field);
        /// <summary>
        /// Records the path only, where Unity invokes the Java method.
        /// </summary>
        public void Call(string method) => lastCall = path + "." + method;
    }

    public class AndroidJavaClass(string className) : AndroidJavaObject(className);
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string lastLoadedScene;
        public static void LoadScene(string sceneName) => lastLoadedScene = sceneName;
    }
}

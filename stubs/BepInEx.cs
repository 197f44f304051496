// A plain stand-in for BepInEx and for Unity's UI and scenes, which no registry here serves.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static void LoadScene(string sceneName) => sceneLoaded?.Invoke(new Scene(sceneName), LoadSceneMode.Single);
    }
}

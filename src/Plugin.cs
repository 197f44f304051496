/*
 * A BepInEx plugin that replaces the title screen's midground image with a sprite from an asset
 * bundle stored beside the plugin's assembly, each time the scene named "title-screen" loads.
 * OnEnable hooks the scene-loaded handler and OnDisable unhooks it. The handler logs and stops at
 * whichever step fails first: loading the bundle, loading the sprite, finding the object, or
 * finding its Image.
 */
using BepInEx;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Reflection;
using System.IO;

namespace WWAG_MinecraftBed;

[BepInPlugin("org.ExampleModder.MinecraftBed", "WWAG Minecraft Bed", "0.0.1")]
public class Plugin : BaseUnityPlugin
{
    void Awake()
    {

    }

    void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == "title-screen")
        {
            Debug.Log("Found scene, changing Midground");
            // The bundle file is resolved relative to the folder containing this plugin's DLL.
            string assemblyLocation = Assembly.GetExecutingAssembly().Location;
            string directoryPath = Path.GetDirectoryName(assemblyLocation);

            AssetBundle bundle = AssetBundle.LoadFromFile(Path.Combine(directoryPath, "minecraft_bed_midground"));
            if (bundle == null)
            {
                Debug.LogError("Failed to load AssetBundle.");
                return;
            }

            var newAsset = bundle.LoadAsset<Sprite>("midground-lights-modified");
            if (newAsset)
            {
                var go = GameObject.Find("background-canvas/background/midground");
                if (go != null)
                {
                    var image = go.GetComponent<Image>();
                    if (image != null)
                    {
                        var animator = go.GetComponent<Animator>();
                        if (animator != null)
                        {
                            // Destroy is deferred to the end of the frame, so the sprite is
                            // assigned below while the Animator still exists.
                            GameObject.Destroy(animator);
                        }
                        image.sprite = newAsset;
                    }
                    else
                    {
                        Debug.LogError("No Image component found!");
                    }
                }
                else
                {
                    Debug.LogError("Target GameObject not found!");
                }
            }
            else
            {
                Debug.LogError("Sprite not found in AssetBundle!");
            }

            // Passing false frees the bundle's data but keeps already-loaded objects, so the
            // assigned sprite stays valid; true would unload it from the Image.
            bundle.Unload(false);
        }
    }
    void OnEnable()
    {
        Debug.Log("Plugin enabled");
        SceneManager.sceneLoaded += OnSceneLoaded;
    }
    void OnDisable()
    {
        // Unsubscribing stops the handler from running after the plugin is disabled.
        SceneManager.sceneLoaded -= OnSceneLoaded;
    }
}
public static class PluginInfo
{
    public const string PLUGIN_GUID = "WWAG_MinecraftBed";
    public const string PLUGIN_NAME = "WWAG_MinecraftBed";
    public const string PLUGIN_VERSION = "1.0.0";
}

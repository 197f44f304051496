// Plays the game's and BepInEx's part: the midground, the plug-in, a scene load.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

var midground = new GameObject("background-canvas/background/midground");
var image = midground.AddComponent<Image>();
image.sprite = new Sprite { name = "midground-lights" };
midground.AddComponent<Animator>();
new GameObject("BepInEx_Manager").AddComponent<WWAG_MinecraftBed.Plugin>();
SceneManager.LoadScene(args.Length > 0 ? args[0] : "title-screen");
System.Console.WriteLine($"sprite: {image.sprite.name}, animator: {midground.GetComponent<Animator>() != null}");

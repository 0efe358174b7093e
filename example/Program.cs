// The start: does the engine's part, tapping the buttons named.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives the settings screen from the command line: Main registers how to build the play scene,
/// starts Setup, then taps each argument as a button. LoadPlayScene keeps the controller it builds
/// in the static settings field, which Tap invokes by method name and the tests read afterwards.
/// </summary>
public class Program
{
    public static SettingsController settings;

    public static void Main(string[] args)
    {
        // Must come before Setup starts, since LoadScene of an unregistered name throws.
        SceneManager.scenes["PlayScene"] = LoadPlayScene;
        new Setup().SendMessage("Start");
        foreach (string button in args)
        {
            Tap(button);
        }
    }

    static void LoadPlayScene()
    {
        settings = new SettingsController
        {
            settingsPopup = new GameObject(),
            privacyButton = new GameObject(),
            noAdsPopup = new GameObject(),
            hapticButton = new Button(),
            soundButton = new Button(),
            hapticOn = new Sprite { name = "on" },
            hapticOff = new Sprite { name = "off" },
            soundOnSprite = new Sprite { name = "on" },
            soundOffSprite = new Sprite { name = "off" }
        };
        settings.SendMessage("Start");
    }

    public static void Tap(string button)
    {
        // DeclaredOnly hides inherited methods such as SendMessage, and names match
        // case-sensitively; a missing name gives null.
        MethodInfo method = typeof(SettingsController).GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        method?.Invoke(settings, null);
        Console.WriteLine(method == null ? button + ": no such button" : $"{button}: settings {settings.settingsPopup.activeSelf}, no-ads {settings.noAdsPopup.activeSelf}, "
            + $"haptic {settings.hapticButton.image.sprite?.name}, sound {settings.soundButton.gameObject.activeSelf} {settings.soundButton.image.sprite?.name}");
    }
}

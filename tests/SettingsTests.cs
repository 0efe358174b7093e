/*
 * Boots the example program with lists of button names, then checks the controller left in
 * Program.settings and the saved prefs, which persist across boots within a test.
 */
using UnityEngine;
using Xunit;

public class SettingsTests
{
    SettingsController s => Program.settings;

    public SettingsTests()
    {
        // xUnit makes a new instance per test, so this clears prefs before each one; static fields
        // of SettingsController are not reset here.
        PlayerPrefs.DeleteAll();
    }

    [Fact]
    public void BootStartsPlaySceneClosedAndOn()
    {
        // Cleared first so the asserts show booting turns them on.
        SettingsController.hapticEnabled = SettingsController.soundOn = false;
        Program.Main([]);
        Assert.False(s.settingsPopup.activeSelf || s.noAdsPopup.activeSelf);
        Assert.True(SettingsController.hapticEnabled && SettingsController.soundOn);
    }

    [Fact]
    public void ShowOpensSettingsWithSoundOnlyForTestingGroup()
    {
        // Fixed at 0 so the A/B group is not drawn at random.
        PlayerPrefs.SetInt("testingSounds", 0);
        Program.Main(["Show"]);
        Assert.False(s.soundButton.gameObject.activeSelf);
        PlayerPrefs.SetInt("haptic", 0);
        PlayerPrefs.SetInt("sound", 0);
        PlayerPrefs.SetInt("testingSounds", 1);
        Program.Main(["Show"]);
        Assert.True(s.settingsPopup.activeSelf && s.soundButton.gameObject.activeSelf);
        Assert.False(s.privacyButton.activeSelf);
        Assert.Same(s.hapticOff, s.hapticButton.image.sprite);
        Assert.Same(s.soundOffSprite, s.soundButton.image.sprite);
    }

    [Fact]
    public void DrawnGroupIsKept()
    {
        bool group = ABTestManager.TestingSounds;
        Assert.All(new bool[20], _ => Assert.Equal(group, ABTestManager.TestingSounds));
    }

    [Fact]
    public void TogglesFlipAndSaveForNextStart()
    {
        Program.Main(["ToggleHaptic", "ToggleSound"]);
        // A default of 1 makes the sum 0 only when both keys were saved as 0.
        Assert.Equal(0, PlayerPrefs.GetInt("haptic", 1) + PlayerPrefs.GetInt("sound", 1));
        Assert.Same(s.hapticOff, s.hapticButton.image.sprite);
        Assert.Same(s.soundOffSprite, s.soundButton.image.sprite);
        Program.Main(["ToggleHaptic", "ToggleSound"]);
        // Default 0 here, so 2 means both were saved back as 1.
        Assert.Equal(2, PlayerPrefs.GetInt("haptic", 0) + PlayerPrefs.GetInt("sound", 0));
    }

    [Fact]
    public void PopupsOpenAndClose()
    {
        Program.Main(["Show", "Hide", "ShowNoAdsMenu"]);
        Assert.False(s.settingsPopup.activeSelf);
        Assert.True(s.noAdsPopup.activeSelf);
        Program.Tap("BuyNoAds");
        Assert.False(s.noAdsPopup.activeSelf);
    }
}

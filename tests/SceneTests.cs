/*
 * Checks scene behaviour by building objects by hand and sending Awake the way the engine would.
 * One test compares the settings components' text and colours with the shipped
 * GameConstructor.json. The others check that only the first YandexMetricaManager survives and
 * that a click reaches the AdManager through the console log.
 */
using System;
using System.IO;
using CyneVik;
using CyneVik.GameConstructor.SettingTypes;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests
{
    [Fact]
    public void SettingsTypesTakeTextAndColourFromTheShippedFile()
    {
        // The expected values come from the same shipped file the game reads, so the test follows
        // whatever that file holds instead of fixed literals.
        var shipped = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "GameConstructor.json")));
        var title = new GameObject("Title");
        var text = title.AddComponent<Text>();
        title.AddComponent<TextSettingsType>().fieldName = "title";
        title.AddComponent<ColorSettingsType>().fieldName = "mainColor";
        var logo = new GameObject("Logo");
        var spriteRenderer = logo.AddComponent<SpriteRenderer>();
        logo.AddComponent<ColorSettingsType>().fieldName = "mainColor";
        var empty = new GameObject("Empty");
        empty.AddComponent<ColorSettingsType>().fieldName = "mainColor";

        title.SendMessage("Awake");
        logo.SendMessage("Awake");
        empty.SendMessage("Awake");

        Assert.Equal((string)shipped["title"], text.text);
        Assert.Equal((string)shipped["mainColor"], MyUtils.ColorToHex(text.color));
        Assert.Equal((string)shipped["mainColor"], MyUtils.ColorToHex(spriteRenderer.color));
        // The empty object has a ColorSettingsType but neither Text nor SpriteRenderer, and must
        // still be alive after Awake.
        Assert.True(empty);
    }

    [Fact]
    public void YandexMetricaManagerKeepsTheFirstAndDestroysLaterCopies()
    {
        // Instance is static and shared across tests, so it is cleared first for the first manager
        // to win.
        YandexMetricaManager.Instance = null;
        var first = new GameObject("Metrica 1");
        var manager = first.AddComponent<YandexMetricaManager>();
        var copy = new GameObject("Metrica 2");
        copy.AddComponent<YandexMetricaManager>();

        first.SendMessage("Awake");
        copy.SendMessage("Awake");

        Assert.Same(manager, YandexMetricaManager.Instance);
        Assert.True(first && first.dontDestroyOnLoad);
        // The copy converts to false only once it has been marked destroyed.
        Assert.False(copy);
    }

    [Fact]
    public void ShowMoreAppsOrAdReachesTheAdManager()
    {
        var ads = new GameObject("Ads");
        ads.AddComponent<AdManager>();
        var button = new GameObject("Button").AddComponent<ShowMoreAppsOrAd>();
        // Awake must run first, because it is what sets AdManager.Instance.
        ads.SendMessage("Awake");
        var log = new StringWriter();
        var console = Console.Out;
        // Debug.Log writes to the console, so the output is captured here and then restored.
        Console.SetOut(log);

        button.Show();

        Console.SetOut(console);
        Assert.Contains("more apps or an ad", log.ToString());
    }
}

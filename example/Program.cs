/*
 * Plays the engine's part for a small scene: it builds objects, attaches the project's components
 * and sets the field names the settings components read. It then sends Awake to each object in a
 * fixed order and prints the resulting text, colours and survival of each metrica object. Finally
 * it clicks the more-apps button.
 */
using System;
using CyneVik;
using CyneVik.GameConstructor.SettingTypes;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: builds a small scene of the project's components, sets their fields,
/// sends Awake to each object as on loading a scene, then prints what they did.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var title = new GameObject("Title");
        var titleText = title.AddComponent<Text>();
        title.AddComponent<TextSettingsType>().fieldName = "title";
        title.AddComponent<ColorSettingsType>().fieldName = "mainColor";

        var logo = new GameObject("Logo");
        // Logo becomes a child of title, so child searches started from the title object also
        // reach the logo's SpriteRenderer.
        logo.transform.parent = title.transform;
        var logoRenderer = logo.AddComponent<SpriteRenderer>();
        logo.AddComponent<ColorSettingsType>().fieldName = "mainColor";

        var empty = new GameObject("Empty");
        empty.AddComponent<ColorSettingsType>().fieldName = "mainColor";

        var firstMetrica = new GameObject("Metrica 1");
        firstMetrica.AddComponent<YandexMetricaManager>();
        var secondMetrica = new GameObject("Metrica 2");
        secondMetrica.AddComponent<YandexMetricaManager>();

        var ads = new GameObject("Ads");
        ads.AddComponent<AdManager>();
        var button = new GameObject("More apps button");
        var moreApps = button.AddComponent<ShowMoreAppsOrAd>();

        // Order matters: the first metrica object is woken before the second, and the ads object
        // is woken before the button's Show runs, because AdManager's Awake is what sets
        // AdManager.Instance.
        foreach (var gameObject in new[] { title, logo, empty, firstMetrica, secondMetrica, ads, button })
        {
            // SendMessage calls Awake on every component of this object that declares a
            // parameterless Awake, including private ones.
            gameObject.SendMessage("Awake");
        }

        Console.WriteLine("Title text: " + titleText.text);
        // ColorToHex prints only "#RRGGBB", so alpha is not shown.
        Console.WriteLine("Title colour: " + MyUtils.ColorToHex(titleText.color));
        Console.WriteLine("Logo colour: " + MyUtils.ColorToHex(logoRenderer.color));
        foreach (var metrica in new[] { firstMetrica, secondMetrica })
        {
            // The bool conversion is false for an object marked destroyed.
            Console.WriteLine(metrica.name + ": " + (metrica ? "alive" : "destroyed")
                + (metrica.dontDestroyOnLoad ? ", kept across loads" : ""));
        }
        Console.WriteLine("Clicking " + button.name + ":");
        moreApps.Show();
    }
}

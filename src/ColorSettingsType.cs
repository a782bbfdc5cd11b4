/*
 * On Awake, tints this object's SpriteRenderer and UI Text with the GameConstructor color for
 * fieldName. Either component may be missing, and a missing one is skipped.
 */
using CyneVik.GameConstructor;
using UnityEngine;
using UnityEngine.UI;

public class ColorSettingsType : MonoBehaviour
{
    public string fieldName;

    void Awake()
    {
        var spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer)
        {
            spriteRenderer.color = GameConstructor.GetColor(fieldName);
        }

        var textComponent = GetComponent<Text>();
        if (textComponent)
        {
            textComponent.color = GameConstructor.GetColor(fieldName);
        }
    }
}

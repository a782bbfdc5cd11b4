/*
 * On Awake, replaces the sibling Text component's text with GameConstructor's string for
 * fieldName. Without a Text component, this throws.
 */
using CyneVik.GameConstructor;
using UnityEngine;
using UnityEngine.UI;

namespace CyneVik.GameConstructor.SettingTypes
{
    public class TextSettingsType : MonoBehaviour
    {
        public string fieldName;
        void Awake()
        {
            GetComponent<Text>().text = GameConstructor.GetString(fieldName);
        }

    }
}

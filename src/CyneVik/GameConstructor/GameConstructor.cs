using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace CyneVik.GameConstructor
{
    /// <summary>
    /// The configured values by field name, read once from the text asset Resources/GameConstructor.
    /// </summary>
    public static class GameConstructor
    {
        static readonly Dictionary<string, string> values =
            JsonConvert.DeserializeObject<Dictionary<string, string>>(Resources.Load<TextAsset>("GameConstructor").text);

        public static string GetString(string fieldName)
        {
            return values[fieldName];
        }

        /// <summary>
        /// Reads the "#RRGGBB" text that MyUtils.ColorToHex writes.
        /// </summary>
        public static Color GetColor(string fieldName)
        {
            return MyUtils.HexToColor(values[fieldName]);
        }
    }
}

/*
 * Static helpers for converting between Color and hex strings and for finding descendants in a
 * Transform hierarchy by name.
 */
using UnityEngine;

namespace CyneVik
{
    public class MyUtils
    {
        /// <summary>
        /// Drops alpha and writes uppercase two-digit pairs. For example, (255,128,0) gives
        /// "#FF8000".
        /// </summary>
        public static string ColorToHex(Color32 color)
        {
            return "#" + color.r.ToString("X2") + color.g.ToString("X2") + color.b.ToString("X2");
        }

        /// <summary>
        /// Reads three hex pairs after an optional '#', with alpha fixed at 255. For example,
        /// "#FF8000" gives r=255, g=128, b=0.
        /// </summary>
        public static Color HexToColor(string hex)
        {
            var startIndex = 0;
            if (hex.StartsWith("#"))
            {
                startIndex = 1;
            }
            // Strings shorter than six digits make Substring throw, and non-hex digits make
            // byte.Parse throw FormatException.
            byte r = byte.Parse(hex.Substring(startIndex, 2), System.Globalization.NumberStyles.HexNumber);
            byte g = byte.Parse(hex.Substring(2 + startIndex, 2), System.Globalization.NumberStyles.HexNumber);
            byte b = byte.Parse(hex.Substring(4 + startIndex, 2), System.Globalization.NumberStyles.HexNumber);
            return new Color32(r, g, b, 255);
        }

        public static GameObject GetChildGameObject(GameObject fromGameObject, string withName)
        {
            // This array includes the root itself and, by default, only active descendants. The
            // first exact name match in this order wins, and null means no match.
            var ts = fromGameObject.transform.GetComponentsInChildren<Transform>();
            foreach (var t in ts)
            {
                if (t.gameObject.name == withName) return t.gameObject;
            }
            return null;
        }
        
        /// <summary>
        /// A depth-first preorder search that tests the node before its children and returns the
        /// first whose name starts with nameStarts. Inactive children are also searched.
        /// </summary>
        public static Transform FindByNameStarts(Transform parent, string nameStarts)
        {
            if (parent.name.StartsWith(nameStarts)) {
                return parent;
            }
            foreach (Transform child in parent) {
                var foundDescendant = FindByNameStarts(child, nameStarts);
                if (foundDescendant != null) {
                    return foundDescendant;
                }
            }
            return null;
        }
    }
}

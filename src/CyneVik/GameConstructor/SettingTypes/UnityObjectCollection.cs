using System;
using UnityEngine;

namespace CyneVik.GameConstructor.SettingTypes
{
    /// <summary>
    /// A serializable object array whose slots have fixed roles: element 0 gives the name and icon,
    /// and element 1 gives the texture.
    /// </summary>
    [Serializable]
    public class UnityObjectCollection
    {
        public UnityEngine.Object[] collection;
        
        public string GetId()
        {
            return "hui";
        }

        public string GetName()
        {
            // An empty collection throws IndexOutOfRangeException here and in the other getters.
            return collection[0].name;
        }

        public Sprite GetIcon()
        {
            // The as cast yields null rather than throwing when element 0 is not a Sprite.
            return collection[0] as Sprite;
        }

        public Texture GetTexture()
        {
            return collection[1] as Texture;
        }
    }
}

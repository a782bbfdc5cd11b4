/*
 * Holds Inspector-assigned assets on a MonoBehaviour: music clips, shield sprites, per-level
 * collections, and arrays of objects for items, blocks, flags and backgrounds.
 */
using CyneVik.GameConstructor;
using CyneVik.GameConstructor.SettingTypes;
using UnityEngine;

namespace CyneVik.GameConstructor
{
    public class GameConstructorValues : MonoBehaviour
    {
        public AudioClip[] music;
        /// <summary>
        /// Indexed by level. Each element is one level's UnityObjectCollection, and the same holds
        /// for canonByLevel and wheelByLevel.
        /// </summary>
        public UnityObjectCollection[] bodyByLevel;
        public UnityObjectCollection[] canonByLevel;
        public UnityObjectCollection[] wheelByLevel;
        public Sprite[] shield;
        /// <summary>
        /// These fields use UnityEngine.Object, which covers any asset type, such as prefabs,
        /// sprites or textures.
        /// </summary>
        public Object[] carItems;
        public Object[] freezingItem;
        public Object[] hearthItem;
        public Object[] nucleItem;
        public Object[] repairItem;
        public Object[] shieldItem;
        public Object[] starItem;
        public Object[] boundBlock;
        public Object[] boxBlock;
        public Object[] brickBlock;
        public Object[] brickStableBlock;
        public Object[] groundBlock;
        public Object[] treeBlock;
        public Object[] waterBlock;
        public Object[] flagPlayer;
        public Object[] flagEnemy;
        public Object[] backgroundMain;
    }
}

/*
 * Checks helpers. UnityObjectCollection accessors read a name and icon from slot 0 and a texture
 * from slot 1. Hex colour strings convert both ways. Name searches in MyUtils walk a three-level
 * hierarchy.
 */
using System;
using CyneVik;
using CyneVik.GameConstructor;
using CyneVik.GameConstructor.SettingTypes;
using UnityEngine;
using Xunit;

public class UtilsTests
{
    [Fact]
    public void LevelCollectionsReadNameAndIconFromSlotZeroAndTextureFromSlotOne()
    {
        var values = new GameObject("Values").AddComponent<GameConstructorValues>();
        var icon = new Sprite { name = "Body 1" };
        var texture = new Texture { name = "Body 1 texture" };
        // The second collection holds a Texture in slot 0, so its GetIcon is expected to give null
        // rather than a non-sprite object.
        values.bodyByLevel = new[]
        {
            new UnityObjectCollection { collection = new UnityEngine.Object[] { icon, texture } },
            new UnityObjectCollection { collection = new UnityEngine.Object[] { texture, texture } },
        };

        Assert.Equal("Body 1", values.bodyByLevel[0].GetName());
        Assert.Same(icon, values.bodyByLevel[0].GetIcon());
        Assert.Same(texture, values.bodyByLevel[0].GetTexture());
        Assert.Null(values.bodyByLevel[1].GetIcon());
    }

    [Fact]
    public void HexAndColourConvertBothWays()
    {
        // "#FF8000" gives 255, 128, 0, and "0A0B0C" without the hash gives 10, 11, 12. Both get
        // full alpha 255.
        Color32 withHash = MyUtils.HexToColor("#FF8000");
        Color32 withoutHash = MyUtils.HexToColor("0A0B0C");

        Assert.Equal(new byte[] { 255, 128, 0, 255 }, new[] { withHash.r, withHash.g, withHash.b, withHash.a });
        Assert.Equal(new byte[] { 10, 11, 12, 255 }, new[] { withoutHash.r, withoutHash.g, withoutHash.b, withoutHash.a });
        // Alpha 7 is dropped: only "#RRGGBB" is written.
        Assert.Equal("#FF8000", MyUtils.ColorToHex(new Color32(255, 128, 0, 7)));
        // A string too short for six hex digits is expected to throw ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => MyUtils.HexToColor("#FF80"));
    }

    [Fact]
    public void ChildSearchesFindTheRootDeeperChildrenAndParentsFirst()
    {
        var root = new GameObject("Panel");
        var child = new GameObject("PanelButton");
        child.transform.parent = root.transform;
        var grandchild = new GameObject("Label");
        grandchild.transform.parent = child.transform;

        // The root itself counts as a match, and "Label" is found two levels down.
        Assert.Same(root, MyUtils.GetChildGameObject(root, "Panel"));
        Assert.Same(grandchild, MyUtils.GetChildGameObject(root, "Label"));
        Assert.Null(MyUtils.GetChildGameObject(root, "Missing"));
        // The root's name also starts with "Panel", so it is returned before its child
        // "PanelButton"; only the longer prefix "PanelB" reaches the child.
        Assert.Same(root.transform, MyUtils.FindByNameStarts(root.transform, "Panel"));
        Assert.Same(child.transform, MyUtils.FindByNameStarts(root.transform, "PanelB"));
    }
}

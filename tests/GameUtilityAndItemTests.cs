/*
 * Tests GameUtility.GetTrajectoryPath against projectile arithmetic, and tests Item's SpaceCost,
 * PrefabPath and Use.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameUtilityAndItemTests
{
    [Fact]
    public void TrajectoryHasPointCountPointsEachDtApart()
    {
        var start = new Vector3(1, 2, 3);
        var path = GameUtility.GetTrajectoryPath(start, new Vector3(1, 2, 0), 5, -9.81f, 5);
        Assert.Equal(5, path.Length);
        Assert.Equal(start, path[0]);
        // The expected point 2 follows start + v·t + ½·g·t² with t = 0.2, v = (5, 10): x = 1 + 1 =
        // 2, y = 2 + 2 − 0.1962 = 3.8038.
        Assert.Equal(1 + 5 * 0.2f, path[2].x, 4);
        Assert.Equal(2 + 10 * 0.2f - 0.5f * 9.81f * 0.2f * 0.2f, path[2].y, 4);
        // A point count of 0 must give an empty array.
        Assert.Empty(GameUtility.GetTrajectoryPath(start, start, 5, -9.81f, 0));
    }

    [Fact]
    public void SpaceCostDividesTheSlotAmongTheStack()
    {
        var item = ScriptableObject.CreateInstance<Item>();
        item.itemsPerSlot = 3;
        // Three items together fill 20 units, so each costs about 6.667, which is checked to four
        // places. With nonStackable set, one item costs the full 20.
        Assert.Equal(20f, 3 * item.SpaceCost, 4);
        item.nonStackable = true;
        Assert.Equal(20f, item.SpaceCost);
    }

    [Fact]
    public void PrefabPathAndUse()
    {
        var item = ScriptableObject.CreateInstance<Item>();
        item.prefabName = "Sword";
        Assert.Equal("Item Prefabs/Sword", item.PrefabPath());
        var output = new StringWriter();
        var console = System.Console.Out;
        // Use must write "Using item" to the console, so Console.Out is swapped for a StringWriter
        // and put back before the assert.
        System.Console.SetOut(output);
        item.Use(new GameObject().AddComponent<LivingEntity>());
        System.Console.SetOut(console);
        Assert.Equal("Using item", output.ToString().Trim());
    }
}

// Scene 1, the battle, and the prefabs and assets it loads, built in code.
using UnityEngine;

public static class BattleScene
{
    public static void Build()
    {
    }

    /// <summary>Registers the battle's prefabs and placeholder assets with Resources.</summary>
    public static void AddAssets()
    {
    }
}

// Scene 0 "UI", the menu, built in code as the engine would load it.
using UnityEngine;

public static class MenuScene
{
    public static void Build()
    {
    }
}

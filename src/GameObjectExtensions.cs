/*
 * Extends GameObject with one method that ignores both arguments and returns zero.
 */
using UnityEngine;


public static class GameObjectExtensions
{
    public static int Extend(this GameObject go,int  a)
    {
        return 0;
    }
}

/*
 * Mirrors a press on this UI element into the player singleton: pressing sets Clickyuo when
 * RightSide is false or LeftClick when it is true, and releasing clears that same flag.
 */
using UnityEngine;

public class click : MonoBehaviour
{
    public bool RightSide;
    void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            if (RightSide == false)
            {
                player._instance.Clickyuo = true;
            }
            else
            {
                player._instance.LeftClick = true;
            }
        }
        else
        {
            if (RightSide == false)
            {
                player._instance.Clickyuo = false;
            }
            else
            {
                player._instance.LeftClick = false;
            }
        }

    }
}

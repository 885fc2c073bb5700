/*
 * Loads death sprites for the enemies of the current distance band while Boolxunbao or Boolwujing
 * is set. UpdateLoadDie checks Distance against the bands 1000-2000, 2000-4000, 4000-6000,
 * 6000-8000, 8000-10000 and above, each with an inclusive upper bound. Each band loads once behind
 * its own isLoad flag: it drops texture references from earlier slots, loads its own textures into
 * dieArrays and dieArrays2, and calls CreateDieSprites. Slot i holds the texture loaded from
 * npc{i+1}, which is the slot that Die reads with ID - 1. At 1000 or below, nothing is loaded
 * here.
 */
using UnityEngine;

public partial class TranscriptUIManager : MonoBehaviour
{
    /// <summary>
    /// No band flag is cleared here, so each band runs at most once, and a jump across several
    /// bands loads only the band that was reached.
    /// </summary>
    private void UpdateLoadDie()
    {
        if (Tools.Getinstance().Boolxunbao||Tools.Getinstance().Boolwujing)
        {
            if (TranscriptUIManager._instance.Distance > 1000)
            {
                if (TranscriptUIManager._instance.Distance <= 2000)
                {
                    if (isLoad1==false)
                    {
                        isLoad1 = true;
                        // Clearing covers only the slots before the previous band: the first band
                        // clears 0-4, the second clears 0-9 while 10-14 stay loaded, and so on up
                        // to 0-29 in the last band.
                        for (int i = 0; i < 5; i++)
                        {
                            dieArrays[i] = null;
                            dieArrays2[i] = null;
                        }
                        // Slots 10 to 14 take npc11 to npc15, which match IDs 11 to 15.
                        dieArrays[10] = Resources.Load("Picture/npcdie/npc11") as Texture2D;
                        dieArrays[11] = Resources.Load("Picture/npcdie/npc12") as Texture2D;
                        dieArrays[12] = Resources.Load("Picture/npcdie/npc13") as Texture2D;
                        dieArrays[13] = Resources.Load("Picture/npcdie/npc14") as Texture2D;
                        dieArrays[14] = Resources.Load("Picture/npcdie/npc15") as Texture2D;
                        dieArrays2[10] = Resources.Load("Picture/npcdie/npc11.") as Texture2D;
                        dieArrays2[11] = Resources.Load("Picture/npcdie/npc12.") as Texture2D;
                        dieArrays2[12] = Resources.Load("Picture/npcdie/npc13.") as Texture2D;
                        dieArrays2[13] = Resources.Load("Picture/npcdie/npc14.") as Texture2D;
                        dieArrays2[14] = Resources.Load("Picture/npcdie/npc15.") as Texture2D;
                        // CreateDieSprites takes a half-open range, so (10, 15) builds slots 10 to
                        // 14.
                        CreateDieSprites(10,15);
                    }
                }
                else if (TranscriptUIManager._instance.Distance <= 4000)
                {
                    if (isLoad2 == false )
                    {
                        isLoad2 = true;
                        for (int i = 0; i < 10; i++)
                        {
                            dieArrays[i] = null;
                            dieArrays2[i] = null;
                        }
                        // Slot 18 is not loaded in this band, so the sprite range is split around
                        // it.
                        dieArrays[15] = Resources.Load("Picture/npcdie/npc16") as Texture2D;
                        dieArrays[16] = Resources.Load("Picture/npcdie/npc17") as Texture2D;
                        dieArrays[17] = Resources.Load("Picture/npcdie/npc18") as Texture2D;
                        dieArrays[19] = Resources.Load("Picture/npcdie/npc20") as Texture2D;
                        dieArrays2[15] = Resources.Load("Picture/npcdie/npc16.") as Texture2D;
                        dieArrays2[16] = Resources.Load("Picture/npcdie/npc17.") as Texture2D;
                        dieArrays2[17] = Resources.Load("Picture/npcdie/npc18.") as Texture2D;
                        dieArrays2[19] = Resources.Load("Picture/npcdie/npc20.") as Texture2D;
                        // The two calls build 15, 16 and 17 and then 19, skipping the empty slot
                        // 18, whose null texture could not supply a width.
                        CreateDieSprites(15, 18);
                        CreateDieSprites(19, 20);
                    }
                }
                else if (TranscriptUIManager._instance.Distance <= 6000)
                {
                    if (isLoad3 == false)
                    {
                        isLoad3 = true;
                        for (int i = 0; i < 15; i++)
                        {
                            dieArrays[i] = null;
                            dieArrays2[i] = null;
                        }
                        // Slot 21 is left unloaded here.
                        dieArrays[20] = Resources.Load("Picture/npcdie/npc21") as Texture2D;
                        dieArrays[22] = Resources.Load("Picture/npcdie/npc23") as Texture2D;
                        dieArrays[23] = Resources.Load("Picture/npcdie/npc24") as Texture2D;
                        dieArrays[24] = Resources.Load("Picture/npcdie/npc25") as Texture2D;
                        dieArrays2[20] = Resources.Load("Picture/npcdie/npc21.") as Texture2D;
                        dieArrays2[22] = Resources.Load("Picture/npcdie/npc23.") as Texture2D;
                        dieArrays2[23] = Resources.Load("Picture/npcdie/npc24.") as Texture2D;
                        dieArrays2[24] = Resources.Load("Picture/npcdie/npc25.") as Texture2D;
                        // Builds slot 20 and then slots 22 to 24.
                        CreateDieSprites(20, 21);
                        CreateDieSprites(22, 25);
                    }
                }
                else if (TranscriptUIManager._instance.Distance <= 8000)
                {
                    if (isLoad4 == false )
                    {
                        isLoad4= true;
                        for (int i = 0; i < 20; i++)
                        {
                            dieArrays[i] = null;
                            dieArrays2[i] = null;
                        }
                        // Slot 26 is left unloaded here, and sprites are built for 25 and for 27
                        // to 29.
                        dieArrays[25] = Resources.Load("Picture/npcdie/npc26") as Texture2D;
                        dieArrays[27] = Resources.Load("Picture/npcdie/npc28") as Texture2D;
                        dieArrays[28] = Resources.Load("Picture/npcdie/npc29") as Texture2D;
                        dieArrays[29] = Resources.Load("Picture/npcdie/npc30") as Texture2D;
                        dieArrays2[25] = Resources.Load("Picture/npcdie/npc26.") as Texture2D;
                        dieArrays2[27] = Resources.Load("Picture/npcdie/npc28.") as Texture2D;
                        dieArrays2[28] = Resources.Load("Picture/npcdie/npc29.") as Texture2D;
                        dieArrays2[29] = Resources.Load("Picture/npcdie/npc30.") as Texture2D;
                        CreateDieSprites(25, 26);
                        CreateDieSprites(27, 30);
                    }
                }
                else if (TranscriptUIManager._instance.Distance <= 10000)
                {
                    if (isLoad5 == false )
                    {
                        isLoad5 = true;
                        for (int i = 0; i < 25; i++)
                        {
                            dieArrays[i] = null;
                            dieArrays2[i] = null;
                        }
                        // Slot 33 is left unloaded, and sprites are built for 30 to 32 and for 34.
                        dieArrays[30] = Resources.Load("Picture/npcdie/npc31") as Texture2D;
                        dieArrays[31] = Resources.Load("Picture/npcdie/npc32") as Texture2D;
                        dieArrays[32] = Resources.Load("Picture/npcdie/npc33") as Texture2D;
                        dieArrays[34] = Resources.Load("Picture/npcdie/npc35") as Texture2D;
                        dieArrays2[30] = Resources.Load("Picture/npcdie/npc31.") as Texture2D;
                        dieArrays2[31] = Resources.Load("Picture/npcdie/npc32.") as Texture2D;
                        dieArrays2[32] = Resources.Load("Picture/npcdie/npc33.") as Texture2D;
                        dieArrays2[34] = Resources.Load("Picture/npcdie/npc35.") as Texture2D;
                        CreateDieSprites(30, 33);
                        CreateDieSprites(34, 35);
                    }
                }
                else
                {
                    // Above 10000, only slots 36 and 37 are loaded, and (36, 38) builds them.
                    if (isLoad6 == false)
                    {
                        isLoad6 = true;
                        for (int i = 0; i < 30; i++)
                        {
                            dieArrays[i] = null;
                            dieArrays2[i] = null;
                        }
                        dieArrays[36] = Resources.Load("Picture/npcdie/npc37") as Texture2D;
                        dieArrays[37] = Resources.Load("Picture/npcdie/npc38") as Texture2D;
                        dieArrays2[36] = Resources.Load("Picture/npcdie/npc37.") as Texture2D;
                        dieArrays2[37] = Resources.Load("Picture/npcdie/npc38.") as Texture2D;
                        CreateDieSprites(36, 38);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds a sprite from each whole texture, with a centered pivot, for every slot in [_min,
    /// _max), filling SpritenpcDie from dieArrays and SpritenpcDie2 from dieArrays2. Every slot in
    /// the range must hold a loaded texture in both arrays; a null one, such as a path that
    /// Resources.Load could not find, throws when its width is read.
    /// </summary>
    private void CreateDieSprites(int _min, int _max)
    {
        for (int i = _min; i < _max; i++)
        {
            SpritenpcDie[i] = Sprite.Create(dieArrays[i], new Rect(0, 0, dieArrays[i].width, dieArrays[i].height), new Vector2(0.5f, 0.5f));
            SpritenpcDie2[i] = Sprite.Create(dieArrays2[i], new Rect(0, 0, dieArrays2[i].width, dieArrays2[i].height), new Vector2(0.5f, 0.5f));
        }
    }

    public enum buytype
    {
        Revive,
        zhadan,
        zuanshi,
        quanbulingqu
    }

    public enum NpcKind
    {
        One,
        Two,
        three,
        four
    }
}

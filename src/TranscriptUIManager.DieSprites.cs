/*
 * Chooses which death textures to load for the current mode or level, then passes index ranges of
 * them to CreateDieSprites. LoadDieSprite reads state from Tools.Getinstance(). When Boolxunbao or
 * Boolwujing is set, it fills slots 0 to 9 of both dieArrays and dieArrays2. Otherwise it matches
 * IntLeve against 1 to 40 and fills a window of slots that moves upward as the level rises. Slot i
 * of dieArrays always comes from "Picture/npcdie/npc" followed by i+1, and slot i of dieArrays2
 * comes from the same path with a trailing period. Every CreateDieSprites call comes after the
 * loads of its block, and its two numbers are the lowest filled slot of a run and one past the
 * highest.
 */
using UnityEngine;

public partial class TranscriptUIManager : MonoBehaviour
{
  /// <summary>
  /// Fills both texture arrays for the active mode, then calls CreateDieSprites once for each
  /// unbroken run of filled slots. Nothing here clears the arrays, so any slot a block does not
  /// write keeps whatever it held before. If neither flag is set and IntLeve is outside 1 to 40, no
  /// block matches: no slot is written and CreateDieSprites is not called. Every index written must
  /// lie inside both arrays, or the assignment throws IndexOutOfRangeException.
  /// </summary>
  private void LoadDieSprite()
  {
    // Either flag takes precedence over the level. When one is true, this method never reads
    // IntLeve and always uses the same ten textures.
    if (Tools.Getinstance().Boolxunbao || Tools.Getinstance().Boolwujing)
    {
      // Resources.Load returns null when no asset exists at the path, and casting null to
      // Texture2D just yields null, so a missing file leaves a null slot instead of throwing. An
      // asset of another type at the path would make the cast throw InvalidCastException.
      dieArrays[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1");
      dieArrays[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2");
      dieArrays[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3");
      dieArrays[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4");
      dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
      dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");
      dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
      dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
      dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
      dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");

      // dieArrays2 mirrors dieArrays slot for slot, and only the path differs, by the appended
      // period. Both arrays therefore end up with entries at the same indices, and each range
      // given to CreateDieSprites covers the same slots in both.
      dieArrays2[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1.");
      dieArrays2[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2.");
      dieArrays2[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3.");
      dieArrays2[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4.");
      dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
      dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");
      dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
      dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
      dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
      dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");

      // The range 0 to 10 covers exactly slots 0 through 9 filled above. This branch therefore
      // needs both arrays to hold at least 10 elements.
      CreateDieSprites(0, 10);
    }
    else
    {
      // Each level test below is its own if rather than an else-if, and each one calls
      // Tools.Getinstance() again and reads IntLeve afresh. The blocks run in ascending level
      // order. Within each block, both arrays are loaded before any CreateDieSprites call, because
      // each call's range points at slots the same block has just written.
      if (Tools.Getinstance().IntLeve == 1)
      {
        // Level 1 writes slots 0 to 2 (npc1 to npc3) and passes 0 and 3. The second number is one
        // past the last slot written.
        dieArrays[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1");
        dieArrays[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2");
        dieArrays[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3");

        dieArrays2[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1.");
        dieArrays2[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2.");
        dieArrays2[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3.");
        // For levels 1 and 2 the range 0 to 3 means three slots, so both arrays need at least
        // three elements.
        CreateDieSprites(0, 3);
      }
      // Level 2 writes exactly the same slots and passes the same range as level 1, so the two
      // levels load the same textures.
      if (Tools.Getinstance().IntLeve == 2)
      {

        dieArrays[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1");
        dieArrays[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2");
        dieArrays[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3");

        dieArrays2[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1.");
        dieArrays2[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2.");
        dieArrays2[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3.");

        CreateDieSprites(0, 3);
      }
      // Level 3 grows the level 1 window by one slot to 0 through 3, and the call's end moves from
      // 3 to 4 to match.
      if (Tools.Getinstance().IntLeve == 3)
      {
        dieArrays[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1");
        dieArrays[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2");
        dieArrays[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3");
        dieArrays[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4");

        dieArrays2[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1.");
        dieArrays2[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2.");
        dieArrays2[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3.");
        dieArrays2[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4.");
        // The end value 4 is one more than slot 3, the highest slot written in this block.
        CreateDieSprites(0, 4);
      }
      // Level 4 writes slots 0 to 4 (npc1 to npc5) and passes 0 and 5.
      if (Tools.Getinstance().IntLeve == 4)
      {
        dieArrays[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1");
        dieArrays[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2");
        dieArrays[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3");
        dieArrays[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4");
        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");

        dieArrays2[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1.");
        dieArrays2[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2.");
        dieArrays2[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3.");
        dieArrays2[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4.");
        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");

        CreateDieSprites(0, 5);
      }
      // Level 5 writes slots 0 to 5 (npc1 to npc6) and passes 0 and 6. This is the last level
      // whose window starts at slot 0.
      if (Tools.Getinstance().IntLeve == 5)
      {
        dieArrays[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1");
        dieArrays[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2");
        dieArrays[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3");
        dieArrays[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4");
        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
        dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");

        dieArrays2[0] = (Texture2D)Resources.Load("Picture/npcdie/npc1.");
        dieArrays2[1] = (Texture2D)Resources.Load("Picture/npcdie/npc2.");
        dieArrays2[2] = (Texture2D)Resources.Load("Picture/npcdie/npc3.");
        dieArrays2[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4.");
        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
        dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");

        CreateDieSprites(0, 6);
      }
      // From level 6 the window no longer starts at 0. Here only slots 4 to 6 (npc5 to npc7) are
      // written, so slots 0 to 3 keep whatever an earlier call left in them.
      if (Tools.Getinstance().IntLeve == 6)
      {

        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
        dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");

        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
        dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");
        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");

        // The range 4 to 7 covers the three slots written above, 4, 5 and 6.
        CreateDieSprites(4, 7);
      }
      // Level 7 is the only block whose window starts at slot 3. It writes slots 3 to 7 (npc4 to
      // npc8).
      if (Tools.Getinstance().IntLeve == 7)
      {

        dieArrays[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4");
        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
        dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");

        dieArrays2[3] = (Texture2D)Resources.Load("Picture/npcdie/npc4.");
        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
        dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");
        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");

        // The range 3 to 8 spans five slots, matching the five loads in each array above.
        CreateDieSprites(3, 8);
      }
      // Level 8 returns to a start of 4 and writes slots 4 to 8 (npc5 to npc9).
      if (Tools.Getinstance().IntLeve == 8)
      {

        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
        dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");

        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
        dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");
        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");

        // The range 4 to 9 covers slots 4 through 8.
        CreateDieSprites(4, 9);
      }
      // Level 9 extends the level 8 window by one, to slots 4 to 9 (npc5 to npc10).
      if (Tools.Getinstance().IntLeve == 9)
      {

        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
        dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");

        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
        dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");
        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");

        // The range 4 to 10 covers six slots, 4 through 9.
        CreateDieSprites(4, 10);
      }
      // Level 10 writes slots 4 to 10 (npc5 to npc11), so both arrays must hold at least 11
      // elements.
      if (Tools.Getinstance().IntLeve == 10)
      {

        dieArrays[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5");
        dieArrays[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6");
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");

        dieArrays2[4] = (Texture2D)Resources.Load("Picture/npcdie/npc5.");
        dieArrays2[5] = (Texture2D)Resources.Load("Picture/npcdie/npc6.");
        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");
        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");

        // The range 4 to 11 ends one past slot 10, the highest slot written.
        CreateDieSprites(4, 11);
      }
      // Level 11 moves the start to 6 and writes slots 6 to 11 (npc7 to npc12). Slots 4 and 5 from
      // lower levels are not refreshed.
      if (Tools.Getinstance().IntLeve == 11)
      {

        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");

        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");
        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");

        // The range 6 to 12 covers slots 6 through 11.
        CreateDieSprites(6, 12);
      }
      // Level 12 adds slot 12 (npc13) to the level 11 window.
      if (Tools.Getinstance().IntLeve == 12)
      {

        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");

        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");
        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");


        // The range 6 to 13 ends one past slot 12.
        CreateDieSprites(6, 13);
      }
      // Level 13 writes slots 6 to 13 (npc7 to npc14).
      if (Tools.Getinstance().IntLeve == 13)
      {
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");

        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");
        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");

        // The range 6 to 14 covers eight slots, matching the eight loads per array.
        CreateDieSprites(6, 14);
      }
      // Level 14 writes slots 6 to 14 (npc7 to npc15).
      if (Tools.Getinstance().IntLeve == 14)
      {
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");

        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");
        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");

        // The range 6 to 15 covers slots 6 through 14.
        CreateDieSprites(6, 15);
      }
      // Level 15 writes slots 6 to 15 (npc7 to npc16). This is the widest window in the level
      // branches, at ten slots.
      if (Tools.Getinstance().IntLeve == 15)
      {
        dieArrays[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7");
        dieArrays[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8");
        dieArrays[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9");
        dieArrays[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10");
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");

        dieArrays2[6] = (Texture2D)Resources.Load("Picture/npcdie/npc7.");
        dieArrays2[7] = (Texture2D)Resources.Load("Picture/npcdie/npc8.");
        dieArrays2[8] = (Texture2D)Resources.Load("Picture/npcdie/npc9.");
        dieArrays2[9] = (Texture2D)Resources.Load("Picture/npcdie/npc10.");
        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");

        // The range 6 to 16 covers all ten slots, 6 through 15.
        CreateDieSprites(6, 16);
      }
      // Level 16 moves the start to 10 and writes slots 10 to 16 (npc11 to npc17).
      if (Tools.Getinstance().IntLeve == 16)
      {

        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");

        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");

        // The range 10 to 17 covers slots 10 through 16.
        CreateDieSprites(10, 17);
      }
      // Level 17 writes slots 10 to 17 (npc11 to npc18).
      if (Tools.Getinstance().IntLeve == 17)
      {
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");

        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");

        // The range 10 to 18 ends one past slot 17. Levels 18, 19 and 20 pass this same first
        // range.
        CreateDieSprites(10, 18);
      }
      // Level 18 writes the same slots and passes the same range as level 17, so the two levels
      // load identical textures.
      if (Tools.Getinstance().IntLeve == 18)
      {

        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");

        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");

        CreateDieSprites(10, 18);
      }
      // Level 19 writes slots 10 to 17 and then slot 19 (npc20). Slot 18 is neither loaded nor
      // included in any range, so the work is split into two calls around it.
      if (Tools.Getinstance().IntLeve == 19)
      {
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");
        dieArrays[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20");

        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");
        dieArrays2[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20.");

        // Worked case: 10 to 18 covers slots 10 through 17, and the next call, 19 to 20, covers
        // the single slot 19. Together they cover exactly the nine slots loaded above.
        CreateDieSprites(10, 18);
        CreateDieSprites(19, 20);
      }
      // Level 20 adds slot 20 (npc21) after slot 19 and again leaves slot 18 out of both the loads
      // and the ranges.
      if (Tools.Getinstance().IntLeve == 20)
      {
        dieArrays[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11");
        dieArrays[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12");
        dieArrays[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13");
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");
        dieArrays[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20");
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");

        dieArrays2[10] = (Texture2D)Resources.Load("Picture/npcdie/npc11.");
        dieArrays2[11] = (Texture2D)Resources.Load("Picture/npcdie/npc12.");
        dieArrays2[12] = (Texture2D)Resources.Load("Picture/npcdie/npc13.");
        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");
        dieArrays2[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20.");
        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");

        CreateDieSprites(10, 18);
        // The second range grows to 19 to 21 so that it covers slots 19 and 20.
        CreateDieSprites(19, 21);
      }
      // Level 21 moves the start to 13 and writes slots 13 to 17, then 19 and 20. Slot 18 is
      // skipped again.
      if (Tools.Getinstance().IntLeve == 21)
      {
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");
        dieArrays[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20");
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");

        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");
        dieArrays2[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20.");
        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");

        // The first range shrinks to 13 to 18 to match the new start. The second range, 19 to 21,
        // is unchanged from level 20.
        CreateDieSprites(13, 18);
        CreateDieSprites(19, 21);
      }
      // Level 22 adds slot 22 (npc23) but not slot 21, so the filled slots form three runs: 13 to
      // 17, 19 to 20, and 22.
      if (Tools.Getinstance().IntLeve == 22)
      {
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");
        dieArrays[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20");
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");

        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");
        dieArrays2[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20.");
        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");

        CreateDieSprites(13, 18);
        CreateDieSprites(19, 21);
        // The third call, 22 to 23, covers only slot 22, because slot 21 is not written in this
        // block.
        CreateDieSprites(22, 23);
      }
      // Level 23 adds slot 23 (npc24) to the level 22 set, extending the third run.
      if (Tools.Getinstance().IntLeve == 23)
      {
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");
        dieArrays[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20");
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");

        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");
        dieArrays2[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20.");
        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");


        CreateDieSprites(13, 18);
        CreateDieSprites(19, 21);
        // The third range becomes 22 to 24, covering slots 22 and 23.
        CreateDieSprites(22, 24);
      }
      // Level 24 adds slot 24 (npc25), so the third run is now 22 to 24.
      if (Tools.Getinstance().IntLeve == 24)
      {
        dieArrays[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14");
        dieArrays[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15");
        dieArrays[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16");
        dieArrays[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17");
        dieArrays[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18");
        dieArrays[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20");
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");

        dieArrays2[13] = (Texture2D)Resources.Load("Picture/npcdie/npc14.");
        dieArrays2[14] = (Texture2D)Resources.Load("Picture/npcdie/npc15.");
        dieArrays2[15] = (Texture2D)Resources.Load("Picture/npcdie/npc16.");
        dieArrays2[16] = (Texture2D)Resources.Load("Picture/npcdie/npc17.");
        dieArrays2[17] = (Texture2D)Resources.Load("Picture/npcdie/npc18.");
        dieArrays2[19] = (Texture2D)Resources.Load("Picture/npcdie/npc20.");
        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");

        CreateDieSprites(13, 18);
        CreateDieSprites(19, 21);
        // Worked case: the three calls cover 5, 2 and 3 slots, which is ten in total. That matches
        // the ten loads into each array above.
        CreateDieSprites(22, 25);
      }
      // Level 25 drops slots 13 to 19 and writes slot 20, then 22 to 25. Slot 21 stays out of both
      // the loads and the ranges.
      if (Tools.Getinstance().IntLeve == 25)
      {
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");

        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");
        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");

        // The range 20 to 21 is a single-slot run, slot 20. The range 22 to 26 covers slots 22
        // through 25.
        CreateDieSprites(20, 21);
        CreateDieSprites(22, 26);
      }
      // Level 26 writes the same slots and passes the same ranges as level 25.
      if (Tools.Getinstance().IntLeve == 26)
      {

        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");

        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");
        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");

        CreateDieSprites(20, 21);
        CreateDieSprites(22, 26);
      }
      // Level 27 adds slot 27 (npc28) but skips slot 26, which starts a third run.
      if (Tools.Getinstance().IntLeve == 27)
      {

        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");

        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");
        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");

        CreateDieSprites(20, 21);
        CreateDieSprites(22, 26);
        // The range 27 to 28 covers only slot 27, since slot 26 is not written in this block.
        CreateDieSprites(27, 28);

      }
      // Level 28 adds slot 28 (npc29) to the third run.
      if (Tools.Getinstance().IntLeve == 28)
      {

        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");

        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");
        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");

        CreateDieSprites(20, 21);
        CreateDieSprites(22, 26);
        // The third range becomes 27 to 29, covering slots 27 and 28.
        CreateDieSprites(27, 29);
      }
      // Level 29 adds slot 29 (npc30).
      if (Tools.Getinstance().IntLeve == 29)
      {
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");

        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");
        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");

        CreateDieSprites(20, 21);
        CreateDieSprites(22, 26);
        // The range 27 to 30 covers slots 27 through 29.
        CreateDieSprites(27, 30);
      }
      // Level 30 adds slot 30 (npc31), so both arrays must hold at least 31 elements.
      if (Tools.Getinstance().IntLeve == 30)
      {
        dieArrays[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21");
        dieArrays[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23");
        dieArrays[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24");
        dieArrays[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25");
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");

        dieArrays2[20] = (Texture2D)Resources.Load("Picture/npcdie/npc21.");
        dieArrays2[22] = (Texture2D)Resources.Load("Picture/npcdie/npc23.");
        dieArrays2[23] = (Texture2D)Resources.Load("Picture/npcdie/npc24.");
        dieArrays2[24] = (Texture2D)Resources.Load("Picture/npcdie/npc25.");
        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");
        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");

        CreateDieSprites(20, 21);
        CreateDieSprites(22, 26);
        // The third range, 27 to 31, covers slots 27 through 30. Slots 21 and 26 remain outside
        // every range in this block.
        CreateDieSprites(27, 31);
      }
      // Level 31 moves the start to 25 and writes slot 25, then 27 to 31. Slot 26 is skipped, so
      // slot 25 forms a run of its own.
      if (Tools.Getinstance().IntLeve == 31)
      {
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");

        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");
        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");

        // The range 25 to 26 is just slot 25. The range 27 to 32 covers slots 27 through 31.
        CreateDieSprites(25, 26);
        CreateDieSprites(27, 32);
      }
      // Level 32 adds slot 32 (npc33) to the second run.
      if (Tools.Getinstance().IntLeve == 32)
      {
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");

        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");
        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");

        CreateDieSprites(25, 26);
        // The range 27 to 33 ends one past slot 32.
        CreateDieSprites(27, 33);
      }
      // Level 33 writes the same slots and passes the same ranges as level 32.
      if (Tools.Getinstance().IntLeve == 33)
      {
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");

        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");
        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");

        CreateDieSprites(25, 26);
        CreateDieSprites(27, 33);
      }
      // Level 34 adds slot 34 (npc35) but skips slot 33, so a third single-slot run appears.
      if (Tools.Getinstance().IntLeve == 34)
      {

        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");

        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");
        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");

        CreateDieSprites(25, 26);
        CreateDieSprites(27, 33);
        // The range 34 to 35 covers only slot 34.
        CreateDieSprites(34, 35);
      }
      // Level 35 writes the same slots and passes the same ranges as level 34.
      if (Tools.Getinstance().IntLeve == 35)
      {
        dieArrays[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26");
        dieArrays[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28");
        dieArrays[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29");
        dieArrays[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30");
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");

        dieArrays2[25] = (Texture2D)Resources.Load("Picture/npcdie/npc26.");
        dieArrays2[27] = (Texture2D)Resources.Load("Picture/npcdie/npc28.");
        dieArrays2[28] = (Texture2D)Resources.Load("Picture/npcdie/npc29.");
        dieArrays2[29] = (Texture2D)Resources.Load("Picture/npcdie/npc30.");
        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");

        CreateDieSprites(25, 26);
        CreateDieSprites(27, 33);
        CreateDieSprites(34, 35);
      }
      // Level 36 moves the start to 30 and writes 30 to 32, 34 and 36. Slots 33 and 35 are
      // skipped, giving three runs.
      if (Tools.Getinstance().IntLeve == 36)
      {

        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");
        dieArrays[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37");

        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");
        dieArrays2[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37.");

        // Worked case: 30 to 33 covers slots 30, 31 and 32, 34 to 35 covers slot 34, and 36 to 37
        // covers slot 36. That is five slots, matching the five loads above.
        CreateDieSprites(30, 33);
        CreateDieSprites(34, 35);
        CreateDieSprites(36, 37);
      }
      // Level 37 adds slot 37 (npc38), so both arrays must hold at least 38 elements. This is the
      // highest index written anywhere in this method.
      if (Tools.Getinstance().IntLeve == 37)
      {

        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");
        dieArrays[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37");
        dieArrays[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38");

        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");
        dieArrays2[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37.");
        dieArrays2[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38.");

        CreateDieSprites(30, 33);
        CreateDieSprites(34, 35);
        // The last range grows to 36 to 38, covering slots 36 and 37.
        CreateDieSprites(36, 38);
      }
      // Level 38 writes the same slots and passes the same three ranges as level 37.
      if (Tools.Getinstance().IntLeve == 38)
      {
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");
        dieArrays[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37");
        dieArrays[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38");

        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");
        dieArrays2[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37.");
        dieArrays2[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38.");

        CreateDieSprites(30, 33);
        CreateDieSprites(34, 35);
        CreateDieSprites(36, 38);
      }
      // Level 39 repeats the level 37 loads and ranges unchanged.
      if (Tools.Getinstance().IntLeve == 39)
      {
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");
        dieArrays[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37");
        dieArrays[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38");

        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");
        dieArrays2[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37.");
        dieArrays2[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38.");

        CreateDieSprites(30, 33);
        CreateDieSprites(34, 35);
        CreateDieSprites(36, 38);
      }
      // Level 40, the last level handled, also repeats level 37. Any IntLeve above 40 matches no
      // block, so nothing is loaded or created.
      if (Tools.Getinstance().IntLeve == 40)
      {
        dieArrays[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31");
        dieArrays[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32");
        dieArrays[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33");
        dieArrays[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35");
        dieArrays[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37");
        dieArrays[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38");

        dieArrays2[30] = (Texture2D)Resources.Load("Picture/npcdie/npc31.");
        dieArrays2[31] = (Texture2D)Resources.Load("Picture/npcdie/npc32.");
        dieArrays2[32] = (Texture2D)Resources.Load("Picture/npcdie/npc33.");
        dieArrays2[34] = (Texture2D)Resources.Load("Picture/npcdie/npc35.");
        dieArrays2[36] = (Texture2D)Resources.Load("Picture/npcdie/npc37.");
        dieArrays2[37] = (Texture2D)Resources.Load("Picture/npcdie/npc38.");

        // These three calls match those for levels 37 to 39, so the last four levels produce the
        // same sprite ranges.
        CreateDieSprites(30, 33);
        CreateDieSprites(34, 35);
        CreateDieSprites(36, 38);
      }
    }
  }
}

/*
 * Checks the progress store through its singleton: the file is absent until the first read creates
 * it, and a write rewrites only the line holding its id. Clearing the cached instance makes the
 * next read come from the file. Unknown ids read as zero and add no line.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The progress file: seeded from Resources/UiTxtDate on first use, one line rewritten per write.
public class SaveDataTests : GameTest
{
    [Fact]
    public void SeedIsCopiedOnFirstUseAndAWriteChangesOnlyItsLine()
    {
        string file = Path.Combine(Data, "uidate.txt");
        Assert.False(File.Exists(file));
        Assert.Equal(1, UiDataStore.GetInstance().loadUiData("player").finish);
        string[] before = File.ReadAllLines(file);

        UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, 1234);
        string[] after = File.ReadAllLines(file);
        Assert.Equal(before.Length, after.Length);
        for (int i = 0; i < before.Length; i++)
            if (!before[i].Contains(",jinbi,")) Assert.Equal(before[i], after[i]);
        Assert.Contains("8,jinbi,jinbi,1234,-,0", after);

        // Dropping the cached instance makes the next GetInstance reload from disk, so this read
        // proves the value was saved to the file.
        UiDataStore._instance = null;
        Assert.Equal(1234, UiDataStore.GetInstance().loadUiData("jinbi").finish);
    }

    // finish and cishu are two fields of one line: writing one keeps the other, and both are read back.
    [Fact]
    public void FinishAndCishuAreKeptApart()
    {
        UiDataStore.GetInstance().WriteUiDate("juqing2", csenum.finish, 1);
        UiDataStore.GetInstance().WriteUiDate("juqing2", csenum.cishu, 3);
        // The expected line holds finish then cishu with a dash between, so finish 1 and cishu 3
        // give 1,-,3.
        Assert.Contains("25,juqing2,juqing2,1,-,3", File.ReadAllLines(Path.Combine(Data, "uidate.txt")));

        UiDataStore._instance = null;
        ResourceEntry e = UiDataStore.GetInstance().loadUiData("juqing2");
        Assert.Equal(1, e.finish);
        Assert.Equal(3, e.cishu);
        // A neighbouring level that was never written keeps cishu 0.
        Assert.Equal(0, UiDataStore.GetInstance().loadUiData("juqing3").cishu);
    }

    [Fact]
    public void AnUnknownIdReadsAsZeroAndIsNotWritten()
    {
        UiDataStore.GetInstance().WriteUiDate("nosuchid", csenum.finish, 5);
        Assert.Equal(0, UiDataStore.GetInstance().loadUiData("nosuchid").finish);
        Assert.DoesNotContain(File.ReadAllLines(Path.Combine(Data, "uidate.txt")), l => l.Contains("nosuchid"));
    }
}

/*
 * Checks that the table loader fills the table providers from data files or from bytes, either in
 * one call or spread over frames, and raises its finish callback exactly once. Each test gets a
 * fresh copy of the data folder, overwrites two tables with known rows, and checks the results
 * through AssertLoaded.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Shark;
using UnityEngine;
using Xunit;

public class TableLoadingTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own data copy. Creating it
    /// deletes the previous copy and points Application.streamingAssetsPath at the new one.
    /// </summary>
    string m_Folder = TestData.NewDataFolder();
    int m_Finished;

    /// <summary>
    /// Empties the providers first, so tables left by an earlier test cannot make a load look
    /// successful.
    /// </summary>
    public TableLoadingTests() { FBBinaryLoader.ClearFBData(); }

    void WriteRows()
    {
        // Id 7 is written before id 3, so AssertLoaded can tell that ListData keeps file order
        // rather than sorting by id.
        FBTableWriter.Write(m_Folder, "Client/StrDictionary.txt", new object[] { 7, "seven" }, new object[] { 3, "three" });
        FBTableWriter.Write(m_Folder, "Public/ZhuangBeiXunBao.txt", new object[] { 1 }, new object[] { 2 });
    }

    void AssertLoaded()
    {
        Assert.Equal("seven", FB_StrDictionaryProvider.Instance.GetDataById(7).Content);
        Assert.Equal(new[] { 7, 3 }, FB_StrDictionaryProvider.Instance.ListData.Select(r => r.RowId));
        Assert.Equal("three", FB_StrDictionaryProvider.Instance.GetData()[3].Content);
        Assert.Equal(2, FB_ZhuangBeiXunBaoProvider.Instance.ListData.Count);
        // Exactly one finish call is expected, including after the extra frames in the GameManager
        // test.
        Assert.Equal(1, m_Finished);
    }

    /// <summary>
    /// The callback is assigned rather than added, so any callback left by an earlier test is
    /// replaced.
    /// </summary>
    void Listen(Action onFinish) { FBBinaryLoader.OnLoadFBTableFinish = onFinish; }

    [Fact]
    public void GameManagerLoadsEveryTableFromFilesOverFrames()
    {
        WriteRows();
        int finishFrame = -1;
        Listen(() => { m_Finished++; finishFrame = Time.frameCount; });
        var go = new GameObject("GameManager");
        go.AddComponent<GameManager>();
        int lastGroupFrame = -1;
        for (int i = 0; i < 200 && m_Finished == 0; i++)
        {
            MonoBehaviour.RunFrame();
            if (FB_ZhuangBeiXunBaoProvider.Instance.ListData.Count > 0 && lastGroupFrame < 0) lastGroupFrame = Time.frameCount;
            // This table stays empty until the finish fires, so it fills in the finish frame,
            // which the frame comparison below checks.
            if (m_Finished == 0) Assert.Empty(FB_ZhuangBeiXunBaoProvider.Instance.ListData);
        }
        for (int i = 0; i < 3; i++) MonoBehaviour.RunFrame();
        Assert.Same(GameManager.gameManager, GameManager.Instance);
        Assert.Equal(lastGroupFrame, finishFrame);
        AssertLoaded();
        UnityEngine.Object.Destroy(go);
        // The destroy takes effect on the next frame, so the GameManager does not outlive this
        // test.
        MonoBehaviour.RunFrame();
    }

    [Fact]
    public void LoadsEveryTableFromBytesOverFrames()
    {
        WriteRows();
        Listen(() => m_Finished++);
        IEnumerator routine = FBBinaryLoader.LoadFBDataFromMemory();
        int steps = 0;
        // Every step that still yields must come before the finish callback. More than 100 steps
        // shows that the load is spread over many yields.
        while (routine.MoveNext()) { steps++; Assert.Equal(0, m_Finished); }
        Assert.True(steps > 100);
        AssertLoaded();
    }

    [Fact]
    public void LoadsEveryTableFromFilesInOneCall()
    {
        WriteRows();
        Listen(() => m_Finished++);
        FBBinaryLoader.LoadFBDataFromFile2();
        AssertLoaded();
    }

    [Fact]
    public void LoadsEveryTableFromBytesInOneCall()
    {
        WriteRows();
        Listen(() => m_Finished++);
        FBBinaryLoader.LoadFBDataFromMemory2();
        AssertLoaded();
    }

    [Fact]
    public void ClearEmptiesEveryTableAndALaterLoadRefillsIt()
    {
        WriteRows();
        Listen(() => m_Finished++);
        FBBinaryLoader.LoadFBDataFromFile2();
        FBBinaryLoader.ClearFBData();
        Assert.Empty(FB_StrDictionaryProvider.Instance.ListData);
        Assert.Null(FB_StrDictionaryProvider.Instance.GetDataById(7));
        Assert.Empty(FB_ZhuangBeiXunBaoProvider.Instance.GetData());
        m_Finished = 0;
        FBBinaryLoader.LoadFBDataFromMemory2();
        AssertLoaded();
    }

    [Fact]
    public void AMissingTableFileThrowsAndTheFinishEventIsNotRaised()
    {
        // Removing one required file from this test's copy makes both the file load and the
        // coroutine load throw. Neither load reaches the finish callback.
        File.Delete(Path.Combine(m_Folder, "Public/ZhongShenDian.txt"));
        Listen(() => m_Finished++);
        Assert.Throws<FileNotFoundException>(() => FBBinaryLoader.LoadFBDataFromFile2());
        IEnumerator routine = FBBinaryLoader.LoadFBDataFromMemory();
        Assert.Throws<FileNotFoundException>(() => { while (routine.MoveNext()) { } });
        Assert.Equal(0, m_Finished);
    }

    [Fact]
    public void AVectorFieldReadsByIndexAndLength()
    {
        FB_FlashDaTingRewardProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 5, 1, 3, new[] { 101, 102, 0 }, new[] { 10, 20, 0 } },
            new object[] { 6, 2, 4 }));
        FB_FlashDaTingReward row = FB_FlashDaTingRewardProvider.Instance.GetDataById(5);
        // The trailing 0 still counts, so the length is 3 and index 1 reads 102 and 20. Row 6
        // omits both vector columns and reports length 0.
        Assert.Equal(3, row.RewardIDListLength);
        Assert.Equal(102, row.GetRewardIDList(1));
        Assert.Equal(20, row.GetRewardCountList(1));
        Assert.Equal(0, FB_FlashDaTingRewardProvider.Instance.GetDataById(6).RewardIDListLength);
    }
}

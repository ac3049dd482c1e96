using System;
using System.Collections.Generic;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh scene, built as the host builds it, and empty PlayerPrefs.
public class GameTests
{
    readonly GameScene s;

    public GameTests()
    {
        PlayerPrefs.DeleteAll();
        s = GameScene.Build();
    }

    bool[] Flags => s.flagManager.flags;
    float Room => s.panelRooms.transform.localPosition.x;
    float ItemView => s.panelItems.transform.localPosition.x;
    List<int> Sounds => s.audioManager.SEsource.oneShots.Select(clip => Array.IndexOf(s.audioManager.SE, clip)).ToList();

    void Frame() => PlayerLoop.Step(GameScene.FrameSeconds);

    void Wait(double seconds)
    {
        for (double end = PlayerLoop.time + seconds; PlayerLoop.time < end - 1e-6;)
        {
            Frame();
        }
    }

    static void Press(Action push, int times)
    {
        for (int i = 0; i < times; i++)
        {
            push();
        }
    }

    [Fact]
    public void HostPlaysCommandsAsAPlayerTypesThem()
    {
        string picked = s.Run("Moves.Item1get1no30");
        string moved = s.Run("Moves.Idou05no30");
        string waited = s.Run("wait 9");

        Assert.Contains("room -127500 | item view 0", picked);
        Assert.Contains("flags 1 78\n", picked);
        Assert.Contains("sounds 1 |", picked);
        Assert.Contains("room -32500", moved);
        Assert.Contains("sounds 12 |", moved);
        Assert.Contains("interstitials 1", waited);
        Assert.Contains("nowload gone", waited);
        Assert.Equal("unknown: Moves has no button Idou99\n", s.Run("Moves.Idou99"));
        Assert.Equal("unknown: no script Mooves in the scene\n", s.Run("Mooves.Idou05no30"));
    }

    [Fact]
    public void SelectingAnItemClearsTheOtherSelection()
    {
        s.moves.ItemSelect(1);
        Assert.True(Flags[11] && s.waku[0].activeSelf);

        s.moves.ItemSelect(2);

        Assert.Equal(new[] { 12 }, Enumerable.Range(11, 10).Where(i => Flags[i]));
        Assert.Equal(new[] { "Waku2" }, s.waku.Where(w => w.activeSelf).Select(w => w.name));
    }

    [Fact]
    public void UsingAnItemNeedsItSelectedAndUsesItUp()
    {
        s.moves.Item1get1no30();
        Frame();
        s.moves.Item1use1no30();
        Assert.False(Flags[21] || Flags[123]);

        s.moves.ItemSelect(1);
        s.moves.Item1use1no30();
        Assert.True(s.inventory[0].activeSelf);
        Frame();

        Assert.True(Flags[21] && Flags[123]);
        Assert.False(Flags[11] || s.waku[0].activeSelf || s.inventory[0].activeSelf);
        Assert.Equal(new[] { 1, 4 }, Sounds);

        s.moves.ItemSelect(6);
        Flags[83] = true;
        s.moves.Item6use1no10();
        Assert.True(Flags[9] && Flags[86]);
        Assert.Equal(62500, ItemView);
        Assert.Equal(-55000, Room);
    }
}

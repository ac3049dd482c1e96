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
}

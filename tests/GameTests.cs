/*
 * Drives the game's scripts through the scene GameScene.Build makes, calling their public methods
 * as a player's taps would and stepping frames with PlayerLoop, then checks flags, panel
 * positions, shown objects, sounds, ads and scene loads. xUnit makes a new instance for each test,
 * and its constructor empties PlayerPrefs before Build, so no saved flag carries over from another
 * test. Tests run one at a time because the engine's state, the ad counters and the PlayerPrefs
 * file are static and shared. A direct call changes state at once, while what Update, Invoke or
 * Destroy does appears only after Frame or Wait.
 */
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

    /// <summary>
    /// Steps whole frames until the clock reaches its start plus seconds, less 1e-6 for float
    /// drift: Wait(0.1) runs 3 frames of 1/30 and Wait(1.9) runs 57.
    /// </summary>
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
        // Build and each Run already ran a frame, and wait 9 goes past the eighth second, when the
        // opening interstitial is shown and nowload destroyed.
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
    public void RoomsFollowTheFlagsAndLockedWaysStayShut()
    {
        s.moves.Idou05no30();
        Assert.Equal(-32500, Room);
        // Flag 85 changes where the same move leads: -32500 without it, -35000 with it.
        Flags[85] = true;
        s.moves.Idou05no30();
        Assert.Equal(-35000, Room);

        // From -35000 this move is refused and leaves the room as it was; after Idou04no30 it
        // leads to -17500.
        s.moves.Idou02no30();
        Assert.Equal(-35000, Room);
        s.moves.Idou04no30();
        s.moves.Idou02no30();
        Assert.Equal(-17500, Room);
        Assert.True(s.bgm.isPlaying);
        // The refused move plays no sound, so five moves give four sounds.
        Assert.Equal(new[] { 12, 12, 9, 11 }, Sounds);

        s.moves.LRboxno30();
        Assert.Equal(-150000, Room);
        Flags[124] = true;
        s.moves.LRboxno30();
        Assert.Equal(-165000, Room);
    }

    [Fact]
    public void PickingUpAnItemShowsItAndItsPlace()
    {
        // Moved off zero first, so the pickup's reset of the item view to 0 can be seen.
        s.panelItems.transform.localPosition = new Vector3(5000, 0, 0);

        s.moves.Item1get1no30();

        Assert.True(Flags[1] && Flags[78]);
        Assert.Equal(0, ItemView);
        Assert.Equal(-127500, Room);
        Assert.Equal(new[] { 1 }, Sounds);
    }

    [Fact]
    public void SelectingAnItemClearsTheOtherSelection()
    {
        s.moves.ItemSelect(1);
        Assert.True(Flags[11] && s.waku[0].activeSelf);

        s.moves.ItemSelect(2);

        // Of flags 11 to 20, only 12 stays set after the second selection.
        Assert.Equal(new[] { 12 }, Enumerable.Range(11, 10).Where(i => Flags[i]));
        Assert.Equal(new[] { "Waku2" }, s.waku.Where(w => w.activeSelf).Select(w => w.name));
    }

    [Fact]
    public void UsingAnItemNeedsItSelectedAndUsesItUp()
    {
        s.moves.Item1get1no30();
        Frame();
        // Nothing is selected yet, so this use is refused and sets neither flag.
        s.moves.Item1use1no30();
        Assert.False(Flags[21] || Flags[123]);

        s.moves.ItemSelect(1);
        s.moves.Item1use1no30();
        // Right after the use the slot is still shown; it hides only after the next Frame.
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

    [Fact]
    public void UsingAnItemInTheWrongPlaceSpringsTheTrap()
    {
        s.moves.BgmPlay();

        s.moves.Item2use1no30();

        Assert.Equal(-15000, Room);
        Assert.Equal(new[] { 9 }, Sounds);
        Assert.False(s.bgm.isPlaying);
    }

    [Fact]
    public void CloseUpsFollowTheItemsProgress()
    {
        // -1 is a position no call here produces, so while it stays, OpenItem1 has done nothing.
        s.panelItems.transform.localPosition = new Vector3(-1, 0, 0);
        Flags[78] = true;
        s.moveAboutItems.OpenItem1();
        Assert.Equal(-1, ItemView);

        s.moves.ItemSelect(1);
        // Once item 1 is selected, each further flag moves the close-up on by 2500: 0, then 2500
        // with flag 79, then 5000 with flag 112.
        s.moveAboutItems.OpenItem1();
        Assert.Equal(0, ItemView);
        Flags[79] = true;
        s.moveAboutItems.OpenItem1();
        Assert.Equal(2500, ItemView);
        Flags[112] = true;
        s.moveAboutItems.OpenItem1();
        Assert.Equal(5000, ItemView);
    }

    [Fact]
    public void InventoryIconShowsWhileHeldAndNotUsedUp()
    {
        Flags[10] = true;
        Frame();
        Assert.Equal(new[] { "Item10" }, s.inventory.Where(i => i.activeSelf).Select(i => i.name));

        Flags[30] = true;
        Frame();
        Assert.False(s.inventory[9].activeSelf);
    }

    [Fact]
    public void ItemViewIconsHideOnceTheirFlagIsSet()
    {
        Flags[79] = true;
        Flags[83] = true;
        Frame();

        // Of the eight icons, Icon1_1 and Icon6_2 are the two that hide with these flags set.
        Assert.Equal(new[] { "Icon1_2", "Icon2_1", "Icon2_2", "Icon3_1", "Icon6_1", "Icon9_1" },
            s.itemIcons.Where(i => i.activeSelf).Select(i => i.name));
    }

    [Fact]
    public void EachLockOpensOnItsCode()
    {
        // Without flags 110 and 111, the same box1 and box3 codes are refused, as the next test
        // shows.
        Flags[110] = true;
        Flags[111] = true;

        Press(s.box1.PushBotton1, 2);
        Press(s.box1.PushBotton2, 1);
        // The presses give box1 the code 2-1-4; four presses of the third button leave it on
        // box1_4.
        Press(s.box1.PushBotton3, 4);
        s.box1.AnswerButton();
        Assert.Equal(-7500, Room);
        Assert.Equal("box1_4", s.box1.boxButton[2].GetComponent<Image>().sprite.name);

        Press(s.box2.PushBotton1, 7);
        Press(s.box2.PushBotton2, 4);
        Press(s.box2.PushBotton3, 8);
        s.box2.AnswerButton();
        Assert.Equal(-62500, Room);

        Press(s.box3.PushBotton1, 2);
        Press(s.box3.PushBotton2, 7);
        Press(s.box3.PushBotton3, 9);
        s.box3.AnswerButton();
        Assert.Equal(-125000, Room);
        // Leaving out every 3, each of the three opened locks adds one 4.
        Assert.Equal(new[] { 4, 4, 4 }, Sounds.Where(n => n != 3));
    }

    [Fact]
    public void LocksRefuseWrongCodesAndMissingFlags()
    {
        Press(s.box1.PushBotton1, 2);
        Press(s.box1.PushBotton2, 1);
        Press(s.box1.PushBotton3, 4);
        s.box1.AnswerButton();

        Press(s.box3.PushBotton1, 2);
        Press(s.box3.PushBotton2, 7);
        Press(s.box3.PushBotton3, 9);
        s.box3.AnswerButton();

        Press(s.box2.PushBotton1, 7);
        Press(s.box2.PushBotton2, 4);
        Press(s.box2.PushBotton3, 9);
        // 7-4-9 differs from box2's working code 7-4-8 only in the last digit.
        s.box2.AnswerButton();

        Assert.Equal(0, Room);
        // Each of the three refused answers adds one 5, and the room stays at 0.
        Assert.Equal(new[] { 5, 5, 5 }, Sounds.Where(n => n != 3));
        // Nine presses on a lock of nine pictures bring the third button back to box2_0.
        Assert.Equal("box2_0", s.box2.boxButton[2].GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void SavedFlagsComeBackAtTheNextStart()
    {
        Flags[1] = true;
        Flags[150] = true;
        s.moves.Save();

        // A second Build resets the world and reloads PlayerPrefs from the file, so only the saved
        // flags come back.
        GameScene next = GameScene.Build();

        Assert.Equal(new[] { 1, 150 }, Enumerable.Range(0, 151).Where(i => next.flagManager.flags[i]));
    }

    [Fact]
    public void MusicPlaysAndStops()
    {
        s.moves.BgmPlay();
        Assert.True(s.bgm.isPlaying);

        s.moves.BgmStop();
        Assert.False(s.bgm.isPlaying);
    }

    [Fact]
    public void EndingFadesIntoItsSceneAndLeavesThePlay()
    {
        s.moves.GameEnding1();
        Frame();
        // One frame after GameEnding1, the Moves script is destroyed and compares equal to null.
        Assert.True(s.moves == null);
        Assert.False(AdmobHeader.bannerView.visible || AdmobFooter.bannerView.visible);
        Assert.Equal(new[] { 15 }, Sounds);

        // The load falls due between 1.9 and 2.0 seconds after that Frame: it is missing after
        // Wait(1.9) and there after Wait(0.1) more.
        Wait(1.9);
        Assert.Null(SceneManager.loadedScene);
        Wait(0.1);
        Assert.Equal("ending1", SceneManager.loadedScene);
    }

    [Fact]
    public void EndingScreenCoversWarnsOfflineAndLeadsOn()
    {
        // Cover1 is destroyed between clock times of about 5.93 and 6.13, counting the frame Build
        // ran.
        Wait(5.9);
        Assert.True(s.moveEnd.Cover1 != null);
        Wait(0.2);
        Assert.True(s.moveEnd.Cover1 == null);

        // Going offline shows NetworkWindow and sets flag 0 within a frame; a carrier connection
        // undoes both.
        Application.internetReachability = NetworkReachability.NotReachable;
        Frame();
        Assert.True(s.moveEnd.NetworkWindow.activeSelf && Flags[0]);
        Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
        Frame();
        Assert.False(s.moveEnd.NetworkWindow.activeSelf || Flags[0]);

        s.moveEnd.OnReview();
        Assert.StartsWith("https://play.google.com/store/apps/details?id=", Application.openedURL);

        s.moveEnd.OnTitle();
        Assert.False(AdmobHeader.bannerView.visible || AdmobFooter.bannerView.visible);
        Wait(3);
        Assert.Equal("title", SceneManager.loadedScene);
    }

    [Fact]
    public void BackKeyOpensTheQuitDialogOnAndroidOnly()
    {
        Input.Press(KeyCode.Escape);
        Frame();
        Assert.False(AdmobHeader.bannerView.visible || AdmobFooter.bannerView.visible);
        Assert.True(Daiarogu.bannerView.visible);
        Assert.Equal(0, s.end1.localPosition.x);

        s.daiarogu.PushNo();
        Assert.True(AdmobHeader.bannerView.visible && AdmobFooter.bannerView.visible);
        Assert.False(Daiarogu.bannerView.visible);
        Assert.Equal(4500, s.end1.localPosition.x);
        Assert.Equal(new[] { 8 }, Sounds);

        s.daiarogu.PushYes();
        Assert.True(Application.quitRequested);

        Application.platform = RuntimePlatform.IPhonePlayer;
        Input.Press(KeyCode.Escape);
        Frame();
        Assert.False(Daiarogu.bannerView.visible);
        Assert.Equal(4500, s.end1.localPosition.x);
    }

    [Fact]
    public void BannersHideAndShow()
    {
        s.admobHeader.HeaderHide();
        s.admobFooter.AdmobFooterDestroy();
        Assert.False(AdmobHeader.bannerView.visible || AdmobFooter.bannerView.visible);

        s.admobHeader.HeaderShow();
        s.admobFooter.AdShow();
        Assert.True(AdmobHeader.bannerView.visible && AdmobFooter.bannerView.visible);

        s.admobHeader.HeaderDestroy();
        Assert.False(AdmobHeader.bannerView.visible);
    }

    [Fact]
    public void OpeningInterstitialShowsAtEightSeconds()
    {
        // At clock 7.93 nothing has been shown yet; by 8.03 one interstitial has been shown and
        // nowload destroyed.
        Wait(7.9);
        Assert.Equal(0, InterstitialAd.shown);
        Assert.True(s.nowload != null);

        Wait(0.1);
        Assert.Equal(1, InterstitialAd.shown);
        Assert.True(s.nowload == null);
    }

    [Fact]
    public void VideoPlaysOnlyWhenReady()
    {
        Advertisement.ready = false;
        s.adUnity.MoviePlay();
        Assert.Equal(0, Advertisement.shown);
        Assert.False(Flags[150]);

        Advertisement.ready = true;
        // MoviePlayEnding shows a video without touching flag 150; MoviePlay sets the flag once a
        // video is ready.
        s.adUnity.MoviePlayEnding();
        Assert.Equal(1, Advertisement.shown);
        Assert.False(Flags[150]);
        s.adUnity.MoviePlay();
        Assert.Equal(2, Advertisement.shown);
        Assert.True(Flags[150]);
    }
}

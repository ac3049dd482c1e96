/*
 * Runs a flag-driven room-and-item puzzle. Each public method reads and writes the shared bool
 * array flags on the FlagManager singleton, plays numbered sound effects through the AudioManager
 * singleton, and shows a room or an item picture by setting the local position of one of two UI
 * panels. Each ItemNget1 method sets flag N; ItemSelect writes flags 11 to 20 to mark the one
 * selected item; several use methods set 20+N when item N is handed over; higher indices record
 * progress that later checks read. Branches test flags that only earlier calls set, so the same
 * call can first advance a puzzle and later act as plain navigation. Save copies every flag into
 * PlayerPrefs, and the two ending methods start a scene load and remove this component.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using System.Collections.Generic;         // Listを使用するのに必要


/// <summary>
/// Every public method here is a void method with no parameters, except ItemSelect with one int,
/// which is the shape Unity UI buttons can call from the Inspector. The class keeps no progress of
/// its own beyond the scene references below; all puzzle state lives in the FlagManager flags.
/// </summary>
public class Moves : MonoBehaviour
{
    /// <summary>
    /// Strip of room views; every STAGE method places it, and the move and use methods pick a room
    /// only through those calls.
    /// </summary>
    [SerializeField]
    public GameObject PanelRooms;
    /// <summary>
    /// Strip of item pictures, placed by the ITEM methods.
    /// </summary>
    [SerializeField]
    public GameObject PanelItems;
    /// <summary>
    /// Waku1 to Waku10 are the selection frames for items 1 to 10; ItemSelect shows one and hides
    /// the rest, and the use methods that hand an item over hide its frame directly.
    /// </summary>
    [SerializeField]
    public GameObject Waku1;
    [SerializeField]
    public GameObject Waku2;
    [SerializeField]
    public GameObject Waku3;
    [SerializeField]
    public GameObject Waku4;
    [SerializeField]
    public GameObject Waku5;
    [SerializeField]
    public GameObject Waku6;
    [SerializeField]
    public GameObject Waku7;
    [SerializeField]
    public GameObject Waku8;
    [SerializeField]
    public GameObject Waku9;
    [SerializeField]
    public GameObject Waku10;
    /// <summary>
    /// In this class this source is driven only through BgmPlay and BgmStop.
    /// </summary>
    [SerializeField]
    public AudioSource Mizu_BGM;

    //アイテム選択（アイコンを押したらそのアイテムだけ選択して枠を出す）
    public void ItemSelect(int number)
    {
        // Array order matches item numbers, so waku[i - 1] is the frame for item i.
        GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
        // All ten items are rewritten, not just the chosen one, so the previous selection is
        // cleared in the same pass. Example: ItemSelect(3) sets flags[13] true, flags[11], [12]
        // and [14] to [20] false, and shows only Waku3. A number outside 1 to 10, such as 0,
        // matches no i, so every selection flag is cleared and every frame hidden.
        for (int i = 1; i <= 10; i++)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[10 + i] = i == number;
            // Uses the same comparison as the flag line, so each frame's visibility always matches
            // its selection flag.
            waku[i - 1].SetActive(i == number);
        }
    }

    //BGM再生
    public void BgmPlay() {
        // Called by Idou02no30 when it moves to STAGE008.
        Mizu_BGM.Play();
    }

    //BGM停止
    public void BgmStop() {
        // Called from the failure branch of Item2use1no30.
        Mizu_BGM.Stop();
    }

    // セーブ
    public void Save()
    {
        // Walks the whole flags array, whatever its length, and writes one PlayerPrefs int per
        // index.
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // D3 pads the index to at least three digits: index 7 gives flag007, index 124 gives
            // flag124; an index of 1000 or more would simply use more digits.
            string key = string.Format("flag{0:D3}", i);
            // PlayerPrefs has no bool setter, so true is stored as 1 and false as 0; anything
            // reading these keys back must use the same key format and mapping.
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i]==true?1:0);
        }
    }

    //プレイヤー移動
    public void LRboxno30()
    {
        // In this class flag 124 is set only by Item5use1no30, so until that use succeeds this
        // goes to STAGE061; afterwards it adds sound 4 and goes to STAGE067. Sound 7 plays in both
        // branches.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[124])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE067();
            //"阿久羅の押入れ"
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE061();
            //"阿久羅の個室"
        }
    }

    //プレイヤー移動
    public void Idou01no30()
    {
        // Unconditional: sets flag 109, which Item9use1no30 requires before item 9 can be handed
        // over, then shows the ITEM9_2 picture. Repeated calls just repeat the same writes.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
        ITEM9_2();
        //"ヒントカード"
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
    }

    //プレイヤー移動
    public void Idou02no30()
    {
        // Flag 115 is raised by Idou04no30. Without it only sound 9 plays and the view stays where
        // it is; with it the view moves to STAGE008 and BgmPlay starts the background source.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            STAGE008();
            //"石室"
            BgmPlay();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        }
    }

    //プレイヤー移動
    public void Idou03no30()
    {
        // Flag 114 is raised by Item10use1no30; before that this move shows STAGE009, after it
        // STAGE011, the same view that use method jumps to.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE011();
            //"石室の祭壇"
        }
        else
        {
            STAGE009();
            //"海の見えるとこ"
        }
    }

    //プレイヤー移動
    public void Idou04no30()
    {
        // One-shot switch: the first call plays sound 11 and sets flag 115, which unlocks
        // Idou02no30; any later call does nothing because the guard is then false.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
        }
    }

    //プレイヤー移動
    public void Idou05no30()
    {
        // Flag 85 is set by Item6get1no30, so once item 6 is picked up this shows STAGE015 instead
        // of STAGE014. Sound 12 plays in both branches.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);

            STAGE015();
            //"崩れた祭壇の間"
        }
        else
        {
            STAGE014();
            //"祭壇の間への通路だった場所"
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
    }

    //プレイヤー移動
    public void Idou06no30()
    {
        // First call only: sets 121 and 122, plays sounds 7 then 14 and moves to STAGE021. Flag
        // 121 also switches Idou19no30 to STAGE022. Later calls play sound 7 alone and leave the
        // view unchanged.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[121])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            STAGE021();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
        }
    }

    //プレイヤー移動
    public void Idou07no30()
    {
        // Flag 113 comes from the Item1use2no30 success branch, which itself jumps to STAGE020;
        // after that this move returns to the same view instead of STAGE019.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[113])
        {
            STAGE020();
            //"三日月の部屋"
        }
        else
        {
            STAGE019();
            //"关口庵跡地"
        }
    }

    //プレイヤー移動
    public void Idou08no30()
    {
        // Flag 87 is raised by Item8get1no30; after that pickup this move shows STAGE027 with
        // sound 16, before it STAGE025 with no sound.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            STAGE027();
            //"阿久良の部屋"
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
        }
        else
        {
            STAGE025();
            //"阿久良の部屋"お仕置き部屋
        }
    }

    //プレイヤー移動
    public void Idou09no30()
    {
        // Flag 80 is raised by Item2get1no30 and also gates the placement branch of Item2use2no30.
        // Before pickup the view goes to STAGE003; after it, to STAGE005 with sound 16.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            STAGE005();
            //"石室を見つけた広場"
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
        }
        else
        {
            STAGE003();
            //"病的なまでにめちゃくちゃにされた祠"
        }
    }

    //プレイヤー移動
    public void Idou10no30()
    {
        // Runs once: the first call sets 118 and 119, shows STAGE030 and plays sound 18. Flag 118
        // is one of the four flags Idou11no30 uses to pick its view. Once 118 is set, later calls
        // do nothing.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            STAGE030();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            //"三原色の部屋"
        }
    }

    //プレイヤー移動
    public void Idou11no30()
    {
        // Picks one of five views from flags 106, 118, 111 and 112, tested from most to least
        // progress, so the first full match wins. Worked case: 106, 118 and 111 true with 112
        // false fails the first test and matches the second, giving STAGE032. Any mix not listed,
        // such as 118 true with 106 false, matches no branch and leaves the view where it is.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106] && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] && SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
        {
            STAGE034();
            //"蓮の部屋"黄
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106] && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] && SingletonMonoBehaviour<FlagManager>.Instance.flags[112]==false)
        {
            STAGE032();
            //"蓮の部屋"緑
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106] && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] && SingletonMonoBehaviour<FlagManager>.Instance.flags[111]==false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false)
        {
            STAGE031();
            //"蓮の部屋"青
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106] && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false)
        {
            STAGE029();
            //"蓮の部屋"赤
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false)
        {
            // Reached only when all four flags are false, that is before any of Idou10no30 (118),
            // Item2use3no30 (106), Item4use1no30 (111) or Item1use3no30 (112) has set its flag.
            STAGE028();
            //"蓮の部屋"デフォ
        }
    }

    //プレイヤー移動
    public void Idou12no30()
    {
        // Flag 84 comes from Item5get1no30; it only chooses between STAGE041 and STAGE040, and
        // sound 21 plays either way.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            
            STAGE041();
            //"時貞の部屋"開き
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
        else
        {
            STAGE040();
            //"時貞の部屋"閉じ
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
    }

    //プレイヤー移動
    public void Idou13no30()
    {
        // Three views from flags 110 (set by Item9use1no30) and 82 (set by Item3get1no30).
        // Example: 110 true and 82 false gives STAGE043. The fourth combination, 82 true with 110
        // false, matches no branch and the view does not move.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {

            STAGE044();
            //"千代の部屋"
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == false)
        {

            STAGE043();
            //"千代の部屋"
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == false)
        {

            STAGE042();
            //"千代の部屋"
        }
    }

    //プレイヤー移動
    public void Idou14no30()
    {
        // Flag 78 is raised by Item1get1no30, which also shows STAGE052; afterwards this move
        // returns there with sound 16, before it STAGE050.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {

            STAGE052();
            //"蔵六梓の部屋"そこにある
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
        }
        else
        {
            STAGE050();
            //"蔵六梓の部屋"
        }
    }

    //プレイヤー移動
    public void Idou15no30()
    {
        // Flag 86 is raised by both Item7get1no30 and Item6use1no10; either one switches this move
        // from STAGE061 to STAGE068.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {

            STAGE068();
            //"小部屋"そこにある
        }
        else
        {
            STAGE061();
            //"阿久羅の個室"
        }
    }

    //プレイヤー移動
    public void Idou16no30()
    {
        // Same flag 124 as LRboxno30: after Item5use1no30 succeeds this shows STAGE074, otherwise
        // STAGE073.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[124])
        {

            STAGE074();
            //"部室"開いた
        }
        else
        {
            STAGE073();
            //"部室"
        }
    }

    //プレイヤー移動
    public void Idou17no30()
    {
        // Unconditional: sets flag 127, the second gate in Idou18no30, shows STAGE082 and plays
        // sound 29.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[127] = true;
        STAGE082();
        //"口無の庵"アイテム回収
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
    }

    //プレイヤー移動
    public void Idou18no30()
    {
        // Three flags choose the view: 126 from Item8use1no30, 127 from Idou17no30, 88 from
        // Item9get1no30. Branches run from all set down to none set. With 126 and 127 set and 88
        // clear the result is STAGE082; with all three set, or none, it is STAGE080. Other mixes,
        // for example 88 set while 126 is clear, match nothing and the view stays.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126] && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {

            STAGE080();
            //"冷たい小部屋"そこにいる
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126] && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == false)
        {

            STAGE082();
            //"冷たい小部屋"アイテム回収済み
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126] && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == false)
        {

            STAGE081();
            //"冷たい小部屋"蔵六の墓位置オープン
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == false)
        {

            STAGE080();
            //"冷たい小部屋"デフォ
        }
    }

    //ストレージ移動
    public void Idou19no30()
    {
        // Flag 121 is set by the first Idou06no30 call; before that this returns to STAGE001,
        // after it STAGE022.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[121])
        {
            STAGE022();
            //"荷物置き場"
        }
        else
        {
            STAGE001();
            //"閉里の部屋"
        }
    }

    //アイテム１つ目正解
    public void Item1use1no30()
    {
        // Branch order matters: once the last branch has set flag 123, one of the first two always
        // matches and the call only navigates, choosing STAGE059 or STAGE058 by flag 79 from
        // Item1get2no30. The placement branch needs item 1 selected (flag 11), flag 78 from
        // Item1get1no30, and 123 still clear.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            STAGE059();
            //"拷問室"首切り済み
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            STAGE058();
            //"拷問室"生首あり
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11]&& SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && SingletonMonoBehaviour<FlagManager>.Instance.flags[123]==false)
        {
            // Marks item 1 as handed over (21), deselects it (11) and hides its frame, then sets
            // 123 so the next call takes a navigation branch. No view move happens in this branch.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku1.SetActive(false);
            //"拷問室"

            SingletonMonoBehaviour<FlagManager>.Instance.flags[123] = true;

        }
    }

    //アイテム１つ目不正解
    public void Item1use2no30()
    {
        // Needs item 1 selected plus 79 and 112; in this class 112 comes only from Item1use3no30,
        // so that step must run first. Success raises 113, which makes Idou07no30 choose STAGE020,
        // marks item 1 handed over, deselects it and jumps to STAGE020.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku1.SetActive(false);

            STAGE020();
            //"三日月の部屋"
            //アイテム２つ目の関わり特殊
        }
    }

    //アイテム１つ目はいどうしつ
    public void Item1use3no30()
    {
        // One-shot step gated on 112 still being false: it sets 112, plays sound 1, shows STAGE034
        // and the ITEM1_3 picture. Item 1 stays selected, so Item1use2no30 can follow straight
        // away.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE034();
            //"蓮の部屋"黄
            ITEM1_3();
        }
    }

    //アイテム１つ目なに
    public void Item1use4no30()
    {
        // Matches only while item 1 is selected, 78 is set and 79 is not, for example after
        // Item1get1no30 but before Item1get2no30. It changes no flags; it plays sound 4 and shows
        // STAGE079.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE079();
            //"蔵六梓の部屋"そこにない
        }
    }

    //アイテム１つ目手に入れる場所
    public void Item1get1no30()
    {
        // No guard, so a repeat call rewrites the same values. Sets 78, read by Idou14no30 and the
        // item 1 use checks, and item flag 1, then shows the item picture and the room.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_1();
        STAGE052();
    }

    //アイテム１つ目手に入れる場所
    public void Item1get2no30()
    {
        // Clears flag 21, so item 1 is no longer marked handed over after Item1use1no30 set it,
        // and raises 79, which moves Item1use1no30 navigation to STAGE059, enables Item1use2no30
        // and Item1use3no30, and shuts off Item1use4no30.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_2();
        STAGE059();

    }

    //アイテム２つ目正解はいどうしつお仕置き部屋
    public void Item2use1no30()
    {
        // Success needs item 2 selected, 81 from Item2get2no30, and 105 still clear; it sets 105,
        // which Item2use3no30 needs, and shows ITEM2_3.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM2_3();
        }
        else
        {
            // Every case the success test rejects lands here, including a second call after
            // success, since 105 is then set.
            STAGE007();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            BgmStop();
        }
    }

    //アイテム2つ目正解木蓮の毒
    public void Item2use2no30()
    {
        // As in Item1use1no30, placement flag 120 is tested first so later calls only navigate:
        // STAGE018 or STAGE017 depending on flag 81.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE018();
            //"奥多摩真砂の部屋"毒殺済み
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE017();
            //"奥多摩真砂の部屋"そこに死体
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            // Placement needs item 2 selected and flag 80; it marks item 2 handed over, deselects
            // it and hides Waku2 without moving the view. Any remaining case falls to sound 13
            // below.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku2.SetActive(false);
            //"奥多摩真砂の部屋"

        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
        }
    }

    //アイテム２つ目はいどうしつかなにか			
    public void Item2use3no30()
    {
        // Final item 2 step, reachable only after Item2use1no30 has set 105 while 81 was set. Sets
        // 106, which takes Idou11no30 out of its STAGE028 view, shows STAGE029, then marks item 2
        // handed over and hides its frame.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            STAGE029();
            //"蓮の部屋"赤展開
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
            Waku2.SetActive(false);
        }
    }

    //アイテム２つ目手に入れる場所
    public void Item2get1no30()
    {
        // Raises 80 and item flag 2; 80 switches Idou09no30 to STAGE005 and enables placement in
        // Item2use2no30.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_1();
        STAGE005();
    }

    //アイテム２つ目手に入れる場所
    public void Item2get2no30()
    {
        // Raises 81 and clears 22, undoing the handed-over mark that Item2use2no30 placement set;
        // 81 then picks STAGE018 over STAGE017 there and gates Item2use1no30 and Item2use3no30.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_2();
        STAGE018();

    }

    //アイテム３つ目正解
    public void Item3use1no30()
    {
        // Navigation branches come first again: once 125 is set this picks STAGE072 or STAGE071 by
        // flag 89 from Item10get1no30.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[125] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            STAGE072();
            //"暗室"そこにある
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[125] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == false)
        {
            STAGE071();
            //"暗室"そこにいる
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] && SingletonMonoBehaviour<FlagManager>.Instance.flags[107] && SingletonMonoBehaviour<FlagManager>.Instance.flags[125] == false)
        {
            // Placement needs item 3 selected, 82 from Item3get1no30, 107 from Item7use1no30 and
            // 125 still clear; it marks item 3 handed over without moving the view.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[125] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku3.SetActive(false);
            //"暗室"ない
        }
    }

    //アイテム３つ目手に入れる場所
    public void Item3get1no30()
    {
        // Sets item flag 3 and 82; 82 feeds Idou13no30 and the Item3use1no30 placement check.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_1();
        STAGE044();
    }

    //アイテム４つ目正解
    public void Item4use1no30()
    {
        // The guard is only item 4 selected plus 83 from Item4get1no30. Success sets 111, marks
        // item 4 handed over, deselects it and shows STAGE032, the view Idou11no30 picks when 106,
        // 118 and 111 are set and 112 is not.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
            Waku4.SetActive(false);
            STAGE032();
            //"蓮の部屋"緑展開
        }
    }

    //アイテム４つ目手に入れる場所
    public void Item4get1no30()
    {
        // This pickup moves only the item panel, not the rooms panel. Flag 83 also gates
        // Item6use1no10.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
    }

    //アイテム５つ目正解
    public void Item5use1no30()
    {
        // Sets 124, which both LRboxno30 and Idou16no30 read, and shows STAGE074. This branch
        // leaves flag 15 as it is and does not touch flag 25 or Waku5.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[124] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            STAGE074();
            //"部室"開いた
        }
    }

    //アイテム５つ目手に入れる場所
    public void Item5get1no30()
    {
        // Raises 84, read by Idou12no30 and needed by Item5use1no30, and item flag 5, then shows
        // ITEM5_1 and STAGE041.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_1();
        STAGE041();
    }

    //アイテム６つ目手に入れる場所
    public void Item6get1no30()
    {
        // Raises item flag 6 and 85; 85 switches Idou05no30 to STAGE015, the room shown here. The
        // two panels are separate objects, so moving the room before the item picture gives the
        // same result as the reverse order.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE015();
        ITEM6_1();
    }

    //アイテム６つ目正解
    public void Item6use1no10()
    {
        // Gated on item 6 selected and flag 83 from Item4get1no30. On success it raises item flag
        // 9 and 86, the same 86 that Item7get1no30 sets, and shows ITEM9_1 with STAGE023. Flag 16
        // is left set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM9_1();
            STAGE023();
        }
    }

    //アイテム７つ目手に入れる場所
    public void Item7get1no30()
    {
        // Raises item flag 7 and 86; 86 switches Idou15no30 to STAGE068 and is required by both
        // item 7 use methods.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE068();
        ITEM7_1();
    }

    //アイテム７つ目正解
    public void Item7use1no30()
    {
        // Same guard as Item7use2no30; the two differ only in the flag raised and the picture
        // shown. Flag 107 here is one gate of the Item3use1no30 placement branch. Neither clears
        // flag 17, so both can run in turn with item 7 still selected.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_2();
        }
    }

    //アイテム７つ目正解
    public void Item7use2no30()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            // Same guard as the method above; success raises 108 and shows ITEM6_2.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM6_2();
        }
    }

    //アイテム８つ目手に入れる場所
    public void Item8get1no30()
    {
        // Raises item flag 8 and 87; 87 switches Idou08no30 to STAGE027, the room shown here, and
        // gates Item8use1no30.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM8_1();
        STAGE027();
    }

    //アイテム８つ目正解
    public void Item8use1no30()
    {
        // Needs item 8 selected and 87. Success sets 126, the first gate of Idou18no30, marks item
        // 8 handed over, deselects it and shows STAGE081, the view Idou18no30 picks when only 126
        // is set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[126] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
            Waku8.SetActive(false);
            STAGE081();
        }
    }

    //アイテム９つ目手に入れる場所
    public void Item9get1no30()
    {
        // Raises 88 and item flag 9, then shows STAGE080; 88 is the third gate of Idou18no30 and
        // one of the three flags Item9use1no30 needs.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_1();
        STAGE080();
    }

    //アイテム９つ目正解
    public void Item9use1no30()
    {
        // Needs item 9 selected, 88 from Item9get1no30 and 109 from Idou01no30, set in any order.
        // Success sets 110, marks item 9 handed over and shows STAGE043, which Idou13no30 also
        // picks once 110 is set and 82 is not.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
            Waku9.SetActive(false);
            STAGE043();
        }
    }

    //アイテム１０つ目手に入れる場所
    public void Item10get1no30()
    {
        // Raises item flag 10 and 89; 89 picks STAGE072 over STAGE071 in Item3use1no30 navigation
        // and gates Item10use1no30.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE072();
        ITEM10_1();
    }

    //アイテム10つ目正解ハメルの笛
    public void Item10use1no30()
    {
        // Sets 114, which makes Idou03no30 go to STAGE011, shows that view, then marks item 10
        // handed over, deselects it and hides Waku10.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
            STAGE011();
            //"石室の祭壇"
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            Waku10.SetActive(false);
        }
    }

    //バッドエンディング
    public void GameEnding1()
    {
        // Starts the switch to scene ending1 through the FadeManager singleton, plays sound 15 and
        // hides the banner views held in the static AdmobHeader and AdmobFooter fields.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 2.0f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);

        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        // Destroy(this) removes only this Moves component, not its GameObject, and Unity carries
        // it out at the end of the current frame, so the lines above have already run.
        Destroy(this);
    }

    //トゥルーエンディング
    public void GameEnding2()
    {
        // Same sequence as GameEnding1, with scene ending2 and sound 27.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2", 2.0f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);

        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        Destroy(this);

    }

    //アイテム座標

    public void ITEM1_1()
    {
        // Each ITEM method sets PanelItems to a fixed x at once, with no tween. The offsets climb
        // by 2500 per picture in one strip: items 1 to 7 get three slots each, ITEMm_j at 2500 ×
        // (3(m − 1) + j − 1), so ITEM2_1 is 2500 × 3 = 7500; items 8 and 9 get four slots, item 10
        // five.
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
    }
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
    }
    public void ITEM4_1()
    {
        // ITEM4_1 is slot 9 of the strip, 2500 × 9 = 22500; Item4get1no30 shows it without moving
        // the rooms panel.
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
    }
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
    }
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500, 0, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000, 0, 0);
    }
    public void ITEM8_1()
    {
        // Item 8 begins the four-slot stretch at slot 21, 2500 × 21 = 52500, right after ITEM7_3
        // at 50000.
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
    }
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500, 0, 0);
    }
    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000, 0, 0);
    }
    public void ITEM9_1()
    {
        // ITEM9_1 at slot 25 is shown by both Item9get1no30 and Item6use1no10.
        PanelItems.transform.localPosition = new Vector3(62500, 0, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000, 0, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500, 0, 0);
    }
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000, 0, 0);
    }
    public void ITEM10_1()
    {
        // Item 10 holds slots 29 to 33, so the strip ends at ITEM10_5, 2500 × 33 = 82500.
        PanelItems.transform.localPosition = new Vector3(72500, 0, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000, 0, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500, 0, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000, 0, 0);
    }
    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(82500, 0, 0);
    }


    //ステージ

    public void STAGE001()//ストレージ出発地
    {
        // Each STAGE method moves PanelRooms to x = −2500 × (n − 1) for stage number n, so
        // STAGE001 sits at 0, STAGE041 at −100000 and STAGE120 at −297500; rooms step left while
        // item pictures step right, both in units of 2500.
        PanelRooms.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void STAGE002()
    {
        PanelRooms.transform.localPosition = new Vector3(-2500, 0, 0);
    }

    public void STAGE003()
    {
        PanelRooms.transform.localPosition = new Vector3(-5000, 0, 0);
    }

    public void STAGE004()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0);
    }

    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000, 0, 0);
    }

    public void STAGE006()
    {
        PanelRooms.transform.localPosition = new Vector3(-12500, 0, 0);
    }

    public void STAGE007()// 仕掛け部屋
    {
        // Target of the Item2use1no30 failure branch, reached together with BgmStop.
        PanelRooms.transform.localPosition = new Vector3(-15000, 0, 0);
    }

    public void STAGE008()
    {
        PanelRooms.transform.localPosition = new Vector3(-17500, 0, 0);
    }

    public void STAGE009()
    {
        PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0);
    }

    public void STAGE010()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500, 0, 0);
    }

    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0);
    }

    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0);
    }

    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
    }

    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0);
    }

    public void STAGE015()
    {
        PanelRooms.transform.localPosition = new Vector3(-35000, 0, 0);
    }

    public void STAGE016()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500, 0, 0);
    }

    public void STAGE017()// 奥多摩部屋木蓮放置後
    {
        PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0);
    }

    public void STAGE018()// 奥多摩部屋
    {
        PanelRooms.transform.localPosition = new Vector3(-42500, 0, 0);
    }

    public void STAGE019()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
    }

    public void STAGE020()// 三日月の部屋
    {
        // Reached by Idou07no30 once flag 113 is set, and directly by Item1use2no30.
        PanelRooms.transform.localPosition = new Vector3(-47500, 0, 0);
    }

    public void STAGE021()
    {
        PanelRooms.transform.localPosition = new Vector3(-50000, 0, 0);
    }

    public void STAGE022()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500, 0, 0);
    }

    public void STAGE023()
    {
        PanelRooms.transform.localPosition = new Vector3(-55000, 0, 0);
    }

    public void STAGE024()
    {
        PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0);
    }

    public void STAGE025()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000, 0, 0);
    }

    public void STAGE026()
    {
        PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0);
    }

    public void STAGE027()// 阿久の部屋
    {
        PanelRooms.transform.localPosition = new Vector3(-65000, 0, 0);
    }

    public void STAGE028()// ハス部屋デフォ
    {
        // STAGE028, 029, 031, 032 and 034 are the five Idou11no30 views; STAGE030 between them is
        // shown by Idou10no30.
        PanelRooms.transform.localPosition = new Vector3(-67500, 0, 0);
    }

    public void STAGE029()// ハス部屋赤
    {
        PanelRooms.transform.localPosition = new Vector3(-70000, 0, 0);
    }

    public void STAGE030()
    {
        PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0);
    }

    public void STAGE031()// ハス部屋青
    {
        PanelRooms.transform.localPosition = new Vector3(-75000, 0, 0);
    }

    public void STAGE032()// ハス部屋緑
    {
        PanelRooms.transform.localPosition = new Vector3(-77500, 0, 0);
    }

    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0);
    }

    public void STAGE034()// ハス部屋黄
    {
        PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0);
    }

    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0);
    }

    public void STAGE036()
    {
        PanelRooms.transform.localPosition = new Vector3(-87500, 0, 0);
    }

    public void STAGE037()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000, 0, 0);
    }

    public void STAGE038()
    {
        PanelRooms.transform.localPosition = new Vector3(-92500, 0, 0);
    }

    public void STAGE039()
    {
        PanelRooms.transform.localPosition = new Vector3(-95000, 0, 0);
    }

    public void STAGE040()// 時貞の部屋
    {
        PanelRooms.transform.localPosition = new Vector3(-97500, 0, 0);
    }

    public void STAGE041()// 時貞の部屋位置
    {
        // Shown by Idou12no30 once flag 84 is set, and by Item5get1no30 itself.
        PanelRooms.transform.localPosition = new Vector3(-100000, 0, 0);
    }

    public void STAGE042()// 千代の部屋
    {
        PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
    }

    public void STAGE043()// 千代位置
    {
        // Shown by Item9use1no30 and by Idou13no30 when 110 is set but 82 is not.
        PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0);
    }

    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500, 0, 0);
    }

    public void STAGE045()
    {
        PanelRooms.transform.localPosition = new Vector3(-110000, 0, 0);
    }

    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0);
    }

    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000, 0, 0);
    }

    public void STAGE048()
    {
        PanelRooms.transform.localPosition = new Vector3(-117500, 0, 0);
    }

    public void STAGE049()
    {
        PanelRooms.transform.localPosition = new Vector3(-120000, 0, 0);
    }

    public void STAGE050()//蔵六の部屋デフォ
    {
        PanelRooms.transform.localPosition = new Vector3(-122500, 0, 0);
    }

    public void STAGE051()
    {
        PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0);
    }

    public void STAGE052()//蔵六の部屋生首
    {
        PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0);
    }

    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0);
    }

    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
    }

    public void STAGE055()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0);
    }

    public void STAGE056()
    {
        PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0);
    }

    public void STAGE057()
    {
        PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0);
    }

    public void STAGE058()//拷問室デフォ
    {
        PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
    }

    public void STAGE059()//拷問室首２
    {
        // Target of Item1get2no30 and of Item1use1no30 navigation once 79 is set.
        PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0);
    }

    public void STAGE060()//阿久羅の倉庫
    {
        PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
    }

    public void STAGE061()//阿久羅の個室デフォ
    {
        // Reached from LRboxno30 before flag 124 and from Idou15no30 before flag 86.
        PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0);
    }

    public void STAGE062()
    {
        PanelRooms.transform.localPosition = new Vector3(-152500, 0, 0);
    }

    public void STAGE063()
    {
        PanelRooms.transform.localPosition = new Vector3(-155000, 0, 0);
    }

    public void STAGE064()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0);
    }

    public void STAGE065()
    {
        PanelRooms.transform.localPosition = new Vector3(-160000, 0, 0);
    }

    public void STAGE066()
    {
        PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
    }

    public void STAGE067()//阿久羅の押入れ
    {
        PanelRooms.transform.localPosition = new Vector3(-165000, 0, 0);
    }

    public void STAGE068()//阿久羅の小部屋デフォ
    {
        PanelRooms.transform.localPosition = new Vector3(-167500, 0, 0);
    }

    public void STAGE069()
    {
        PanelRooms.transform.localPosition = new Vector3(-170000, 0, 0);
    }

    public void STAGE070()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0);
    }

    public void STAGE071()//暗室展開前
    {
        PanelRooms.transform.localPosition = new Vector3(-175000, 0, 0);
    }

    public void STAGE072()//暗室デフォ
    {
        PanelRooms.transform.localPosition = new Vector3(-177500, 0, 0);
    }

    public void STAGE073()//部室デフォ
    {
        PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0);
    }

    public void STAGE074()//部室の開いた後
    {
        // Shown by Item5use1no30 and by Idou16no30 after flag 124.
        PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
    }

    public void STAGE075()//第二の地下室
    {
        PanelRooms.transform.localPosition = new Vector3(-185000, 0, 0);
    }

    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0);
    }

    public void STAGE077()
    {
        PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0);
    }

    public void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0);
    }

    public void STAGE079()
    {
        // In this class only Item1use4no30 moves here.
        PanelRooms.transform.localPosition = new Vector3(-195000, 0, 0);
    }

    public void STAGE080()// 蔵六の墓
    {
        // STAGE080 to STAGE082 are the three views Idou18no30 chooses among.
        PanelRooms.transform.localPosition = new Vector3(-197500, 0, 0);
    }

    public void STAGE081()// 口無位置
    {
        PanelRooms.transform.localPosition = new Vector3(-200000, 0, 0);
    }

    public void STAGE082()//口無アイテム回収後
    {
        PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0);
    }

    public void STAGE083()
    {
        PanelRooms.transform.localPosition = new Vector3(-205000, 0, 0);
    }

    public void STAGE084()
    {
        PanelRooms.transform.localPosition = new Vector3(-207500, 0, 0);
    }

    public void STAGE085()
    {
        PanelRooms.transform.localPosition = new Vector3(-210000, 0, 0);
    }

    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0);
    }

    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0);
    }

    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0);
    }

    public void STAGE089()
    {
        PanelRooms.transform.localPosition = new Vector3(-220000, 0, 0);
    }

    public void STAGE090()
    {
        PanelRooms.transform.localPosition = new Vector3(-222500, 0, 0);
    }

    public void STAGE091()
    {
        PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0);
    }

    public void STAGE092()
    {
        PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0);
    }

    public void STAGE093()
    {
        PanelRooms.transform.localPosition = new Vector3(-230000, 0, 0);
    }

    public void STAGE094()
    {
        PanelRooms.transform.localPosition = new Vector3(-232500, 0, 0);
    }

    public void STAGE095()
    {
        PanelRooms.transform.localPosition = new Vector3(-235000, 0, 0);
    }

    public void STAGE096()
    {
        PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0);
    }

    public void STAGE097()
    {
        PanelRooms.transform.localPosition = new Vector3(-240000, 0, 0);
    }

    public void STAGE098()
    {
        PanelRooms.transform.localPosition = new Vector3(-242500, 0, 0);
    }

    public void STAGE099()
    {
        PanelRooms.transform.localPosition = new Vector3(-245000, 0, 0);
    }

    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-247500, 0, 0);
    }

    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(-250000, 0, 0);
    }

    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(-252500, 0, 0);
    }

    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-255000, 0, 0);
    }

    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0);
    }

    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0);
    }

    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-262500, 0, 0);
    }

    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(-265000, 0, 0);
    }

    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-267500, 0, 0);
    }

    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-270000, 0, 0);
    }

    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-272500, 0, 0);
    }

    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-275000, 0, 0);
    }

    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-277500, 0, 0);
    }

    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(-280000, 0, 0);
    }

    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(-282500, 0, 0);
    }

    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-285000, 0, 0);
    }

    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-287500, 0, 0);
    }

    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-290000, 0, 0);
    }

    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-292500, 0, 0);
    }

    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0);
    }

    public void STAGE120()
    {
        // Farthest room slot: −2500 × 119 = −297500.
        PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0);
    }
}

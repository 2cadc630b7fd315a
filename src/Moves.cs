/*
 * Runs the game's rooms and items by sliding two UI panels sideways. PanelRooms moves left to show
 * a room and PanelItems moves right to show an item view. Each public handler reads and writes the
 * shared bool array FlagManager.Instance.flags, may play a sound effect through AudioManager, and
 * then calls one STAGE or ITEM method to show the matching view. Flags 1 to 10 mark items taken,
 * 11 to 20 the selected item and 21 to 30 items used up; higher indices hold story progress. Save
 * copies every flag to PlayerPrefs, and the two GameEnding methods hide the banners and fade to an
 * ending scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Moves : MonoBehaviour {
    /// <summary>
    /// Strip of room views side by side; the STAGE methods set its local x to pick which room
    /// shows.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Strip of item views; the ITEM methods set its local x to pick which item view shows.
    /// </summary>
    public GameObject PanelItems;
    /// <summary>
    /// Highlight frames for item slots 1 to 10. Itemselectno66 turns them on and off together with
    /// flags 11 to 20, and each use handler that consumes an item hides its frame.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    // Use this for initialization
    void Start () {
        // Start clears these six flags each time the component starts, whatever FlagManager held,
        // so no outside-the-room or dialogue state leaks into the new session.
        FlagManager.Instance.flags[150] = false;//流木に近づくなよ！
        FlagManager.Instance.flags[152] = false;//島みたいのみえる？

        // Flags 110, 111, 112 and 120 record which exit the player left by; Idou25no66 reads them
        // to route the player back in.
        FlagManager.Instance.flags[110] = false;//１から外に出ている時
        FlagManager.Instance.flags[111] = false;//２から外に出ている時
        FlagManager.Instance.flags[112] = false;//３から外に出ている時
        FlagManager.Instance.flags[120] = false;//５から外に出ている時
    }

    public void Save()//セーブ
    {
        // Writes one key per flag, so the key count follows the length of the flags array.
        for (int i = 0; i < FlagManager.Instance.flags.Length; i++)
        {
            // D3 pads the index to at least three digits, for example 7 becomes "flag007" and 42
            // becomes "flag042"; an index of 1000 or more keeps all its digits.
            var flagName= string.Format("flag{0:D3}",i);
            // PlayerPrefs stores no bool, so true is written as 1 and false as 0.
            PlayerPrefs.SetInt(flagName, FlagManager.Instance.flags[i]? 1 : 0);
        }
    }
    public void LRbox1no66()//ダミー扉開けた
    {
        // Flag 119 is set only by Item10use2no66 in this class, so this branch depends on the
        // right exit door having been used.
        if (FlagManager.Instance.flags[119])//出口クリア前
        {
            AudioManager.Instance.PlaySE(4);//扉
            STAGE080();
        }
        else//出口クリア後
        {
            // Without flag 119 the player is moved with no sound; STAGE074 is also where
            // Idou26no66 sends the player when flag 82 is unset.
            STAGE074();
        }
    }
    public void Idou01no66()//床取った
    {
        // Flag 104 is also set by Item3use1no65, which shows ITEM2_2 instead of ITEM3_2.
        FlagManager.Instance.flags[104] = true;//箱アイテムを使った
        ITEM3_2();
        AudioManager.Instance.PlaySE(9);//木箱から床に置く
    }
    public void Idou02no66()//足場下した
    {
        // Flag 86 is set by Item7get1no66, so the view shown depends on whether that item has been
        // taken.
        if (FlagManager.Instance.flags[86])//なにも持ってない
        {
            ITEM9_3();
        }
        else//梯子を持ってる
        {
            ITEM9_2();
        }
    }
    public void Idou03no66()//４の入口の階段降りた
    {
        // Once Item5use1no66 has set flag 106, this handler does nothing at all.
        if (!FlagManager.Instance.flags[106])
        {
            ITEM10_2();
        }
    }
    public void Idou04no66()//２の下からの抜け穴
    {
        // Which of the two rooms the tunnel leads to depends only on flag 107; no method in this
        // class sets it.
        if (FlagManager.Instance.flags[107])
        {
            //クリア前
            STAGE004();
        }
        else
        {
            //クリア後
            STAGE003();
        }
    }
    public void Idou05no66()//１で外に出たとき
    {
        // Setting the exit flag before moving lets Idou25no66 later return the player to STAGE010.
        FlagManager.Instance.flags[110] = true;
        STAGE011();
    }
    public void Idou06no66()//１の外から入った時
    {
        // Clearing the flag on re-entry keeps Idou25no66 from routing back through this exit a
        // second time.
        FlagManager.Instance.flags[110] = false;
        STAGE010();
    }
    public void Idou07no66()//２で外に出たとき
    {
        FlagManager.Instance.flags[111] = true;
        STAGE013();
    }
    public void Idou08no66()//２の外から入った時
    {
        FlagManager.Instance.flags[111] = false;
        STAGE012();
    }
    public void Idou09no66()//３で外に出たとき
    {
        FlagManager.Instance.flags[112] = true;
        STAGE015();
    }
    public void Idou10no66()//３の外から入った時
    {
        FlagManager.Instance.flags[112] = false;
        STAGE014();
    }
    public void Idou11no66()//４で外に出たとき
    {
        // This is the same flag Idou09no66 sets, so Idou25no66 would route the player back to
        // STAGE014, not to this exit's room.
        FlagManager.Instance.flags[112] = true;
        STAGE020();
        AudioManager.Instance.PlaySE(4);//扉
    }
    public void Idou12no66()//牢屋に入った
    {
        // Flag 83 is set by either Item5get1no66 or Item5get2no66.
        if (FlagManager.Instance.flags[83])//鍵持ち
        {
            STAGE023();
        }
        else//鍵なし
        {
            STAGE022();
        }
    }
    public void Idou13no66()//梯子を置いた
    {
        // Flag 114 is set by Item2use1no66, which also shows STAGE025 itself.
        if (FlagManager.Instance.flags[114])//置く前
        {
            STAGE025();
        }
        else//棒持ち
        {
            STAGE024();
        }
    }
    public void Idou14no66()//水路に水を流していない
    {
        // Flag 89 comes from Item9get1no66; with it the player lands on STAGE039, the same room
        // that method shows.
        if (FlagManager.Instance.flags[89])//瓶を持っている
        {
            STAGE039();//水路に瓶を置いた
            AudioManager.Instance.PlaySE(19);//水っぽい音
        }
        else//瓶を持ってない
        {
            STAGE037();
        }
    }
    public void Idou15no66()//封印を解いた
    {
        // Flag 91 comes from Item10get1no66, which also ends on STAGE043.
        if (FlagManager.Instance.flags[91])//瓶を持っている
        {
            STAGE043();//瓶に水入
            AudioManager.Instance.PlaySE(19);//水っぽい音
        }
        else//瓶を持ってない
        {
            STAGE041();
        }
    }
    public void Idou16no66()//武器もらった
    {
        // Flag 87 comes from Item8get1no66; both branches play the same chest sound and differ
        // only in the room.
        if (FlagManager.Instance.flags[87])//武器もらう前
        {
            STAGE046();
            AudioManager.Instance.PlaySE(20);//宝箱
        }
        else
        {
            STAGE045();
            AudioManager.Instance.PlaySE(20);//宝箱
        }
    }
    public void Idou17no66()//１５のえさをやった
    {
        // Both branches need flag 117 false, so once it is set this handler does nothing and
        // Idou18no66 responds instead. Flag 116 comes from Item9use1no66.
        if (!FlagManager.Instance.flags[117] && FlagManager.Instance.flags[116])//梯子持ってない
        {
            STAGE058();
        }
        else if (!FlagManager.Instance.flags[117] && !FlagManager.Instance.flags[116])
        {
            STAGE057();
        }
    }
    public void Idou18no66()//エルメラを開けた
    {
        // This is the reverse of Idou17no66: it acts only while flag 117 is true. Flag 81 comes
        // from Item3get1no66 and picks the room.
        if (FlagManager.Instance.flags[117] && FlagManager.Instance.flags[81])//エルメラ開けてない
        {
            STAGE060();
            AudioManager.Instance.PlaySE(27);//開く音
        }
        else if (FlagManager.Instance.flags[117] && !FlagManager.Instance.flags[81])
        {
            STAGE059();
            AudioManager.Instance.PlaySE(27);//開く音
        }
    }
    public void Idou19no66()//鍵もらった
    {
        // Flag 84 comes from Item5get2no66, which also shows STAGE065.
        if (FlagManager.Instance.flags[84])//鍵もらっていない
        {
            STAGE065();
            AudioManager.Instance.PlaySE(28);//箱開けた
        }
        else
        {
            STAGE064();
            AudioManager.Instance.PlaySE(28);//箱開けた
        }
    }
    public void Idou20no66()//橋の看板を見た
    {
        // Flag 118 is set by Item6use1no66. Until then only the footstep sound plays and the room
        // does not change.
        if (FlagManager.Instance.flags[118] && FlagManager.Instance.flags[80])//ボタン押してない
        {
            STAGE072();
            AudioManager.Instance.PlaySE(28);//リバーシブル
        }
        else if (FlagManager.Instance.flags[118] && !FlagManager.Instance.flags[80])
        {
            STAGE071();
            AudioManager.Instance.PlaySE(28);//リバーシブル
        }
        else
        {
            AudioManager.Instance.PlaySE(29);//足踏み音
        }
    }
    public void Idou21no66()//５の橋
    {
        // Flag 118 picks the room; the wall sound plays either way.
        if (FlagManager.Instance.flags[118])//跳ね橋倒してない
        {
            STAGE070();
            AudioManager.Instance.PlaySE(30);//壁が開いたり閉じたりする音
        }
        else//跳ね橋倒した
        {
            STAGE069();
            AudioManager.Instance.PlaySE(30);//壁が開いたり閉じたりする音
        }
    }
    public void Idou22no66()//５で外に出たとき
    {
        // Besides recording this exit, the handler also sets flag 108, which nothing else in this
        // class reads.
        FlagManager.Instance.flags[120] = true;
        FlagManager.Instance.flags[108] = true;
        STAGE085();
    }
    public void Idou23no66()//５の外から入った時
    {
        FlagManager.Instance.flags[120] = false;
        STAGE084();
    }
    public void Idou24no66()//８クリア後
    {
        if (FlagManager.Instance.flags[78])
        {
            STAGE095();
            AudioManager.Instance.PlaySE(26);//畳を足で叩く音
        }
        else
        {
            STAGE094();
            AudioManager.Instance.PlaySE(26);//畳を足で叩く音
        }
    }
    public void Idou25no66()//外から入る迷宮出口答え合わせ
    {
        // Checks the four exit flags in a fixed order (110, 111, 112, 120), clears only the first
        // one found true and shows that exit's room, the same as Idou06, 08, 10 and 23. If several
        // are set, the rest stay set for the next call; if none are set, nothing happens.
        if (FlagManager.Instance.flags[110])
        {
          FlagManager.Instance.flags[110] = false;
          STAGE010();
        }
        else if (FlagManager.Instance.flags[111])
        {
          FlagManager.Instance.flags[111] = false;
          STAGE012();
        }
        else if (FlagManager.Instance.flags[112])
        {
          FlagManager.Instance.flags[112] = false;
          STAGE014();
        }
        else if (FlagManager.Instance.flags[120])
        {
          FlagManager.Instance.flags[120] = false;
          STAGE084();
        }

    }

    public void Idou26no66()//９クリア後
    {
        // Flag 82 comes from Item4get1no66, which also shows STAGE081.
        if (FlagManager.Instance.flags[82])
        {
            STAGE081();
            AudioManager.Instance.PlaySE(28);//リバーシブル壁
        }
        else
        {
            STAGE074();
        }
    }
    public void Idou27no66()//瓶もらった
    {
        // With flag 85 unset the handler does nothing; 85 is set by Item4use2no66.
        if (FlagManager.Instance.flags[85])//開けてない
        {
            STAGE050();
        }
    }
    public void Idou28no66()//水路搭
    {
        // Flag 79 is set by Item1get2no66, which also lands on STAGE092.
        if (FlagManager.Instance.flags[79])//水入ってる
        {
            STAGE092();
            AudioManager.Instance.PlaySE(27);
        }
        else//水入ってない
        {
            STAGE090();
        }
    }


    /// <summary>
    /// The item bar's slot n (1 to 10). Item n can be selected once taken (flag n) and until used
    /// up (flag 20+n). The selection is flag 10+n with Waku n shown; the other nine are cleared.
    /// </summary>
    public void Itemselectno66(int n)
    {
        // An unheld or used-up item is ignored, and the current selection and frames are left as
        // they are.
        if (!FlagManager.Instance.flags[n] || FlagManager.Instance.flags[20 + n])
        {
            return;
        }
        // The array is built on each call so slot n maps to waku[n - 1].
        GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
        // Rewrites all ten selection flags and frames in one pass. For example, n = 3 sets
        // flags[13] true and shows Waku3, and sets flags 11, 12 and 14 to 20 false and hides the
        // other frames. An n outside 1 to 10 that passes the guard selects nothing and clears all
        // ten.
        for (int i = 1; i <= 10; i++)
        {
            FlagManager.Instance.flags[10 + i] = i == n;
            waku[i - 1].SetActive(i == n);
        }
    }

    public void Item1use1no66()//８に鍵を使った
    {
        // Once flag 113 is set, the first two branches take over whether or not item 1 is
        // selected, and they only move between STAGE017 and STAGE018 by flag 85.
        if (FlagManager.Instance.flags[113] && FlagManager.Instance.flags[85])
        {
            //開けてる
            STAGE018();
            AudioManager.Instance.PlaySE(12);//扉開く音
        }
        else if (FlagManager.Instance.flags[113] && !FlagManager.Instance.flags[85])
        {
            //開けてない
            STAGE017();
            AudioManager.Instance.PlaySE(12);//扉開く音
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[79] && !FlagManager.Instance.flags[113])//鍵持ち、箱に水入れた
        {
            FlagManager.Instance.flags[113] = true;
            AudioManager.Instance.PlaySE(4);//扉音
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[11] = false;
            Waku1.SetActive(false);
        }
    }

    public void Item1use2no66()//９に水をやった
    {
        // Item 1 is not consumed here, so the same item stays selected after the door opens.
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[79])
        {
            AudioManager.Instance.PlaySE(4);//扉
            STAGE049();
        }
        else
        {
            AudioManager.Instance.PlaySE(22);//囲み枠
        }
    }

    public void Item1use3no66()//１１にあげた
    {
        // After flag 115 is set, every call just shows STAGE052 with the water sound; the
        // consuming branch below runs only while 115 is false.
        if (FlagManager.Instance.flags[115])//６０の物取る前
        {
            STAGE052();
            AudioManager.Instance.PlaySE(23);//水を撒く音
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78])//物
        {
            // Consumes item 1 the same way as Item1use1no66.
            FlagManager.Instance.flags[115] = true;
            AudioManager.Instance.PlaySE(4);//扉開く
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[11] = false;
            Waku1.SetActive(false);
        }
    }

    public void Item1get1no65()//花取った
    {
        // Marks item 1 as taken (flag 1) together with progress flag 78, which Item1use3no66 and
        // Idou24no66 read.
        FlagManager.Instance.flags[78] = true;
        FlagManager.Instance.flags[1] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM1_1();
        STAGE022();
    }

    public void Item1get2no66()//箱取った
    {
        FlagManager.Instance.flags[79] = true;
        // Clearing the used-up flag 21 lets Itemselectno66 select item 1 again, as long as flag 1
        // is still set.
        FlagManager.Instance.flags[21] = false;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM1_2();
        STAGE092();
    }
    public void Item2use1no66()//光に花を置く&水路に空瓶
    {
        // Needs item 2 selected and flag 80 from Item2get1no66; otherwise nothing happens.
        if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[80])//光に花を置く
        {
            FlagManager.Instance.flags[114] = true;
            STAGE025();
            AudioManager.Instance.PlaySE(14);//囲み枠
            AudioManager.Instance.PlaySE(15);//瓶置く音
            // Consumes item 2 in the same pattern as item 1: used-up flag 22 set, selection 12
            // cleared, frame hidden.
            FlagManager.Instance.flags[22] = true;
            FlagManager.Instance.flags[12] = false;
            Waku2.SetActive(false);
        }
    }

    public void Item2get1no66()//迷宮クリア,看板が反対になったよ
    {
        FlagManager.Instance.flags[2] = true;
        FlagManager.Instance.flags[80] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM2_1();
        STAGE072();
    }
    public void Item3use1no65()//枠４に箱
    {
        // Item 3 is neither consumed nor deselected here, and the item view shown is ITEM2_2.
        if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[83])
        {
            FlagManager.Instance.flags[104] = true;
            ITEM2_2();
            AudioManager.Instance.PlaySE(1);//取った
        }
    }
    public void Item3get1no66()//看板二つ目,エルメラ看板
    {
        // Flag 81 decides the room in Idou18no66, and flag 3 makes item 3 selectable.
        FlagManager.Instance.flags[81] = true;
        FlagManager.Instance.flags[3] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM3_1();
        STAGE060();
    }

    public void Item4use1no66()//扉に梯子
    {
        // This shares its condition with Item4use2no66. Neither clears selection flag 14, so item
        // 4 can be used at both places. This one sets flag 90, which Item9use1no66 requires.
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[82])
        {
            FlagManager.Instance.flags[90] = true;
            ITEM9_4();
            AudioManager.Instance.PlaySE(1);//取った
        }
    }
    public void Item4use2no66()//牢屋の扉
    {
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[82])
        {
            // Sets flag 6, the same taken flag that Item6get1no65 sets, and flag 85, which
            // Item1use1no66, Item6use1no66 and Idou27no66 read.
            FlagManager.Instance.flags[6] = true;
            FlagManager.Instance.flags[85] = true;
            AudioManager.Instance.PlaySE(1);//取った
            ITEM6_1();
            STAGE018();
        }
    }
    public void Item4get1no66()//看板三つ目、梯子
    {
        FlagManager.Instance.flags[4] = true;
        // Flag 82 gates both Item4 use handlers and routes Idou26no66.
        FlagManager.Instance.flags[82] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM4_1();
        STAGE081();
    }

    public void Item5use1no66()//封印に落ち葉当て
    {
        // Needs item 5 selected and both halves of slot 5 (flags 83 and 84). It then sets flag
        // 106, which disables Idou03no66 and is required by both Item10 door handlers.
        if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[83] && FlagManager.Instance.flags[84])
        {
            FlagManager.Instance.flags[106] = true;
            FlagManager.Instance.flags[25] = true;
            FlagManager.Instance.flags[15] = false;
            Waku5.SetActive(false);
            AudioManager.Instance.PlaySE(1);//取った
            ITEM10_3();
        }
    }
    public void Item5get1no66()//落ち葉もろた、迷宮入らない
    {
        // Slot 5 is filled by two pickups. Whichever of this method and Item5get2no66 runs first
        // sets flag 5 and shows ITEM5_1; the second finds the other flag set and shows ITEM5_2.
        if (FlagManager.Instance.flags[84])//鍵もらってる
        {
            FlagManager.Instance.flags[83] = true;
            AudioManager.Instance.PlaySE(1);//説明ネタ
            ITEM5_2();
            STAGE023();
        }
        else
        {
            FlagManager.Instance.flags[5] = true;
            FlagManager.Instance.flags[83] = true;
            AudioManager.Instance.PlaySE(1);//説明ネタ
            ITEM5_1();
            STAGE023();
        }
    }
    public void Item5get2no66()//看板目一つ、鍵もらった
    {
        // Mirror of Item5get1no66 with flags 83 and 84 swapped; both paths leave flag 5 set.
        if (FlagManager.Instance.flags[83])//落ち葉もらってる
        {
            FlagManager.Instance.flags[84] = true;
            AudioManager.Instance.PlaySE(1);//説明ネタ
            ITEM5_2();
            STAGE065();
        }
        else
        {
            FlagManager.Instance.flags[5] = true;
            FlagManager.Instance.flags[84] = true;
            AudioManager.Instance.PlaySE(1);//説明ネタ
            ITEM5_1();
            STAGE065();
        }
    }

    public void Item6get1no65()//灯篭消えた
    {
        // Flag 88 is also set by both key-use handlers and is needed by Item8use2no66.
        FlagManager.Instance.flags[6] = true;
        FlagManager.Instance.flags[88] = true;
        AudioManager.Instance.PlaySE(1);//取った
        STAGE030();
        ITEM6_1();
    }
    public void Item6use1no66()//枠６に鍵
    {
        // Flag 118 set here opens the bridge paths in Idou20no66 and Idou21no66; the item is not
        // consumed.
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[85])
        {
            FlagManager.Instance.flags[118] = true;
            AudioManager.Instance.PlaySE(31);//宝箱開けた音
            STAGE070();
        }
    }
    public void Item7get1no66()//鍵取った
    {
        FlagManager.Instance.flags[7] = true;
        // Flag 86 is required by Item7use1no66 and routes Idou02no66.
        FlagManager.Instance.flags[86] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM7_1();
    }
    public void Item7use1no66()//枠８に襲雲の鍵使用
    {

        // Consumes item 7 (flag 27 set, 17 cleared, Waku7 hidden) and sets flags 105 and 88.
        if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[86])
        {
            FlagManager.Instance.flags[105] = true;
            FlagManager.Instance.flags[88] = true;
            AudioManager.Instance.PlaySE(1);//取った
            FlagManager.Instance.flags[27] = true;
            FlagManager.Instance.flags[17] = false;
            Waku7.SetActive(false);
            ITEM8_2();
        }
    }
    public void Item8get1no66()//襲雲の鍵取った
    {
        FlagManager.Instance.flags[8] = true;
        // Flag 87 is required by Item8use1no66 and routes Idou16no66.
        FlagManager.Instance.flags[87] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM8_1();
        STAGE046();
    }
    public void Item8use1no66()//襲雲の鍵使用（鍵枠）
    {
        // The condition is on slot 8 (flags 18 and 87), but the body is the same as Item7use1no66:
        // it sets flags 105 and 88 and consumes item 7's flags and frame.
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[87])
        {
            FlagManager.Instance.flags[105] = true;
            FlagManager.Instance.flags[88] = true;
            AudioManager.Instance.PlaySE(1);//取った
            ITEM8_2();
            FlagManager.Instance.flags[27] = true;
            FlagManager.Instance.flags[17] = false;
            Waku7.SetActive(false);
        }
    }
    public void Item8use2no66()//犠牲者
    {
        // Sets the same two flags as Item1get1no65 and shows the same item view, but lands on
        // STAGE095 and plays two sounds in a row.
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[88])
        {
            FlagManager.Instance.flags[1] = true;
            FlagManager.Instance.flags[78] = true;
            AudioManager.Instance.PlaySE(31);//宝箱開けた音+
            AudioManager.Instance.PlaySE(1);//取った
            STAGE095();
            ITEM1_1();
        }
    }
    public void Item9get1no66()//水がわいた、枠９番姉さん
    {
        // Flag 89 routes Idou14no66, and flag 9 makes item 9 selectable.
        FlagManager.Instance.flags[89] = true;
        FlagManager.Instance.flags[9] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM9_1();
        STAGE039();
    }
    public void Item9use1no66()//枠９番に梯子置いた
    {
        // Needs flag 90 from Item4use1no66. It then consumes item 9 and sets flag 116, which
        // Idou17no66 reads.
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[90])
        {
            FlagManager.Instance.flags[116] = true;
            FlagManager.Instance.flags[29] = true;
            FlagManager.Instance.flags[19] = false;
            Waku9.SetActive(false);
            AudioManager.Instance.PlaySE(25);//箱を引く
            STAGE058();
        }
    }
    public void Item10get1no66()//瓶もらった，あきらめない心看板
    {
        FlagManager.Instance.flags[10] = true;
        FlagManager.Instance.flags[91] = true;
        AudioManager.Instance.PlaySE(1);//取った
        ITEM10_1();
        STAGE043();
    }
    public void Item10use1no66()//左迷宮終了扉
    {
        // This shares its condition with Item10use2no66 and does not clear selection flag 20, so
        // item 10 can open both exit doors. The left door sets flag 109 and the right door sets
        // flag 119.
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[106])
        {
            FlagManager.Instance.flags[109] = true;
            AudioManager.Instance.PlaySE(6);//ルームクリア音
            STAGE008();
        }
    }
    public void Item10use2no66()//右迷宮終了扉
    {
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[106])
        {
            // Flag 119 later changes what LRbox1no66 does.
            FlagManager.Instance.flags[119] = true;
            AudioManager.Instance.PlaySE(6);//ルームクリア音
            STAGE088();
        }
    }


    public void GameEnding1()//蘇った死体を追いかける
    {
        // Both banners are hidden before the scene change starts.
        AdmobHeader.bannerView.Hide ();
        AdmobFooter.bannerView.Hide ();
        AudioManager.Instance.PlaySE(21);
        // The second argument is passed straight to FadeManager; ending 1 gets 3 and ending 2 gets
        // 6.
        FadeManager.Instance.LoadLevel("ending1",3f);
        // Destroy(this) removes only this Moves component and leaves its GameObject in place.
        Destroy(this);
    }
    public void GameEnding2()//エルメラの混沌を浄化する
    {
        AdmobHeader.bannerView.Hide ();
        AdmobFooter.bannerView.Hide ();
        AudioManager.Instance.PlaySE(18);
        FadeManager.Instance.LoadLevel("ending2",6f);
        Destroy(this);
    }

    /// <summary>
    /// Each ITEM method slides the item strip right in steps of 2500, in the order the methods are
    /// declared. ITEM1_1 is at 0 and ITEM1_2 at 2500, so the k-th view (counting from 0) is at k ×
    /// 2500.
    /// </summary>
    public void ITEM1_1()
    {
        PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500f, 0f, 0f);
    }

    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000f, 0f, 0f);
    }

    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500f, 0f, 0f);
    }

    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000f, 0f, 0f);
    }

    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500f, 0f, 0f);
    }

    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f);
    }

    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500f, 0f, 0f);
    }

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000f, 0f, 0f);
    }

    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
    }

    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000f, 0f, 0f);
    }

    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500f, 0f, 0f);
    }

    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f);
    }

    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500f, 0f, 0f);
    }

    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000f, 0f, 0f);
    }

    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f);
    }

    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000f, 0f, 0f);
    }

    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500f, 0f, 0f);
    }

    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f);
    }

    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500f, 0f, 0f);
    }

    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000f, 0f, 0f);
    }

    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500f, 0f, 0f);
    }

    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000f, 0f, 0f);
    }

    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500f, 0f, 0f);
    }

    /// <summary>
    /// Groups 8 and 9 have four views each where groups 1 to 7 have three, so the offsets keep
    /// counting on rather than restarting per group.
    /// </summary>
    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000f, 0f, 0f);
    }

    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(62500f, 0f, 0f);
    }

    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000f, 0f, 0f);
    }

    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500f, 0f, 0f);
    }

    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000f, 0f, 0f);
    }

    /// <summary>
    /// Group 10 has twelve views, from 72500 up to 100000 for ITEM10_12, which is the 41st view (40
    /// × 2500).
    /// </summary>
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(72500f, 0f, 0f);
    }

    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000f, 0f, 0f);
    }

    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500f, 0f, 0f);
    }

    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000f, 0f, 0f);
    }

    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(82500f, 0f, 0f);
    }

    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(85000f, 0f, 0f);
    }

    public void ITEM10_7()
    {
        PanelItems.transform.localPosition = new Vector3(87500f, 0f, 0f);
    }

    public void ITEM10_8()
    {
        PanelItems.transform.localPosition = new Vector3(90000f, 0f, 0f);
    }

    public void ITEM10_9()
    {
        PanelItems.transform.localPosition = new Vector3(92500f, 0f, 0f);
    }

    public void ITEM10_10()
    {
        PanelItems.transform.localPosition = new Vector3(95000f, 0f, 0f);
    }

    public void ITEM10_11()
    {
        PanelItems.transform.localPosition = new Vector3(97500f, 0f, 0f);
    }

    public void ITEM10_12()
    {
        PanelItems.transform.localPosition = new Vector3(100000f, 0f, 0f);
    }

    /// <summary>
    /// STAGEnnn slides the room strip left to -(nnn - 1) × 2500. For example, STAGE010 gives -9 ×
    /// 2500 = -22500, and STAGE001 leaves the strip at 0.
    /// </summary>
    public void STAGE001()
    {
        PanelRooms.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void STAGE002()
    {
        PanelRooms.transform.localPosition = new Vector3(-2500f, 0f, 0f);
    }

    public void STAGE003()
    {
        PanelRooms.transform.localPosition = new Vector3(-5000f, 0f, 0f);
    }

    public void STAGE004()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500f, 0f, 0f);
    }

    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000f, 0f, 0f);
    }

    public void STAGE006()
    {
        PanelRooms.transform.localPosition = new Vector3(-12500f, 0f, 0f);
    }

    public void STAGE007()
    {
        PanelRooms.transform.localPosition = new Vector3(-15000f, 0f, 0f);
    }

    public void STAGE008()
    {
        PanelRooms.transform.localPosition = new Vector3(-17500f, 0f, 0f);
    }

    public void STAGE009()
    {
        PanelRooms.transform.localPosition = new Vector3(-20000f, 0f, 0f);
    }

    public void STAGE010()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500f, 0f, 0f);
    }

    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000f, 0f, 0f);
    }

    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500f, 0f, 0f);
    }

    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000f, 0f, 0f);
    }

    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500f, 0f, 0f);
    }

    public void STAGE015()
    {
        PanelRooms.transform.localPosition = new Vector3(-35000f, 0f, 0f);
    }

    public void STAGE016()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500f, 0f, 0f);
    }

    public void STAGE017()
    {
        PanelRooms.transform.localPosition = new Vector3(-40000f, 0f, 0f);
    }

    public void STAGE018()
    {
        PanelRooms.transform.localPosition = new Vector3(-42500f, 0f, 0f);
    }

    public void STAGE019()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000f, 0f, 0f);
    }

    public void STAGE020()
    {
        PanelRooms.transform.localPosition = new Vector3(-47500f, 0f, 0f);
    }

    public void STAGE021()
    {
        PanelRooms.transform.localPosition = new Vector3(-50000f, 0f, 0f);
    }

    public void STAGE022()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500f, 0f, 0f);
    }

    public void STAGE023()
    {
        PanelRooms.transform.localPosition = new Vector3(-55000f, 0f, 0f);
    }

    public void STAGE024()
    {
        PanelRooms.transform.localPosition = new Vector3(-57500f, 0f, 0f);
    }

    public void STAGE025()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000f, 0f, 0f);
    }

    public void STAGE026()
    {
        PanelRooms.transform.localPosition = new Vector3(-62500f, 0f, 0f);
    }

    public void STAGE027()
    {
        PanelRooms.transform.localPosition = new Vector3(-65000f, 0f, 0f);
    }

    public void STAGE028()
    {
        PanelRooms.transform.localPosition = new Vector3(-67500f, 0f, 0f);
    }

    public void STAGE029()
    {
        PanelRooms.transform.localPosition = new Vector3(-70000f, 0f, 0f);
    }

    public void STAGE030()
    {
        PanelRooms.transform.localPosition = new Vector3(-72500f, 0f, 0f);
    }

    public void STAGE031()
    {
        PanelRooms.transform.localPosition = new Vector3(-75000f, 0f, 0f);
    }

    public void STAGE032()
    {
        PanelRooms.transform.localPosition = new Vector3(-77500f, 0f, 0f);
    }

    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000f, 0f, 0f);
    }

    public void STAGE034()
    {
        PanelRooms.transform.localPosition = new Vector3(-82500f, 0f, 0f);
    }

    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000f, 0f, 0f);
    }

    public void STAGE036()
    {
        PanelRooms.transform.localPosition = new Vector3(-87500f, 0f, 0f);
    }

    public void STAGE037()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000f, 0f, 0f);
    }

    public void STAGE038()
    {
        PanelRooms.transform.localPosition = new Vector3(-92500f, 0f, 0f);
    }

    public void STAGE039()
    {
        PanelRooms.transform.localPosition = new Vector3(-95000f, 0f, 0f);
    }

    public void STAGE040()
    {
        PanelRooms.transform.localPosition = new Vector3(-97500f, 0f, 0f);
    }

    /// <summary>
    /// Offsets keep the same 2500 step past 100000; STAGE041 is -40 × 2500.
    /// </summary>
    public void STAGE041()
    {
        PanelRooms.transform.localPosition = new Vector3(-100000f, 0f, 0f);
    }

    public void STAGE042()
    {
        PanelRooms.transform.localPosition = new Vector3(-102500f, 0f, 0f);
    }

    public void STAGE043()
    {
        PanelRooms.transform.localPosition = new Vector3(-105000f, 0f, 0f);
    }

    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500f, 0f, 0f);
    }

    public void STAGE045()
    {
        PanelRooms.transform.localPosition = new Vector3(-110000f, 0f, 0f);
    }

    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500f, 0f, 0f);
    }

    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000f, 0f, 0f);
    }

    public void STAGE048()
    {
        PanelRooms.transform.localPosition = new Vector3(-117500f, 0f, 0f);
    }

    public void STAGE049()
    {
        PanelRooms.transform.localPosition = new Vector3(-120000f, 0f, 0f);
    }

    public void STAGE050()
    {
        PanelRooms.transform.localPosition = new Vector3(-122500f, 0f, 0f);
    }

    public void STAGE051()
    {
        PanelRooms.transform.localPosition = new Vector3(-125000f, 0f, 0f);
    }

    public void STAGE052()
    {
        PanelRooms.transform.localPosition = new Vector3(-127500f, 0f, 0f);
    }

    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000f, 0f, 0f);
    }

    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500f, 0f, 0f);
    }

    public void STAGE055()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000f, 0f, 0f);
    }

    public void STAGE056()
    {
        PanelRooms.transform.localPosition = new Vector3(-137500f, 0f, 0f);
    }

    public void STAGE057()
    {
        PanelRooms.transform.localPosition = new Vector3(-140000f, 0f, 0f);
    }

    public void STAGE058()
    {
        PanelRooms.transform.localPosition = new Vector3(-142500f, 0f, 0f);
    }

    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000f, 0f, 0f);
    }

    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500f, 0f, 0f);
    }

    public void STAGE061()
    {
        PanelRooms.transform.localPosition = new Vector3(-150000f, 0f, 0f);
    }

    public void STAGE062()
    {
        PanelRooms.transform.localPosition = new Vector3(-152500f, 0f, 0f);
    }

    public void STAGE063()
    {
        PanelRooms.transform.localPosition = new Vector3(-155000f, 0f, 0f);
    }

    public void STAGE064()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500f, 0f, 0f);
    }

    public void STAGE065()
    {
        PanelRooms.transform.localPosition = new Vector3(-160000f, 0f, 0f);
    }

    public void STAGE066()
    {
        PanelRooms.transform.localPosition = new Vector3(-162500f, 0f, 0f);
    }

    public void STAGE067()
    {
        PanelRooms.transform.localPosition = new Vector3(-165000f, 0f, 0f);
    }

    public void STAGE068()
    {
        PanelRooms.transform.localPosition = new Vector3(-167500f, 0f, 0f);
    }

    public void STAGE069()
    {
        PanelRooms.transform.localPosition = new Vector3(-170000f, 0f, 0f);
    }

    public void STAGE070()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500f, 0f, 0f);
    }

    public void STAGE071()
    {
        PanelRooms.transform.localPosition = new Vector3(-175000f, 0f, 0f);
    }

    public void STAGE072()
    {
        PanelRooms.transform.localPosition = new Vector3(-177500f, 0f, 0f);
    }

    public void STAGE073()
    {
        PanelRooms.transform.localPosition = new Vector3(-180000f, 0f, 0f);
    }

    public void STAGE074()
    {
        PanelRooms.transform.localPosition = new Vector3(-182500f, 0f, 0f);
    }

    public void STAGE075()
    {
        PanelRooms.transform.localPosition = new Vector3(-185000f, 0f, 0f);
    }

    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500f, 0f, 0f);
    }

    public void STAGE077()
    {
        PanelRooms.transform.localPosition = new Vector3(-190000f, 0f, 0f);
    }

    public void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500f, 0f, 0f);
    }

    public void STAGE079()
    {
        PanelRooms.transform.localPosition = new Vector3(-195000f, 0f, 0f);
    }

    public void STAGE080()
    {
        PanelRooms.transform.localPosition = new Vector3(-197500f, 0f, 0f);
    }

    public void STAGE081()
    {
        PanelRooms.transform.localPosition = new Vector3(-200000f, 0f, 0f);
    }

    public void STAGE082()
    {
        PanelRooms.transform.localPosition = new Vector3(-202500f, 0f, 0f);
    }

    public void STAGE083()
    {
        PanelRooms.transform.localPosition = new Vector3(-205000f, 0f, 0f);
    }

    /// <summary>
    /// Idou23no66 and Idou25no66 both return here when coming back in from exit 5.
    /// </summary>
    public void STAGE084()
    {
        PanelRooms.transform.localPosition = new Vector3(-207500f, 0f, 0f);
    }

    public void STAGE085()
    {
        PanelRooms.transform.localPosition = new Vector3(-210000f, 0f, 0f);
    }

    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500f, 0f, 0f);
    }

    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000f, 0f, 0f);
    }

    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500f, 0f, 0f);
    }

    public void STAGE089()
    {
        PanelRooms.transform.localPosition = new Vector3(-220000f, 0f, 0f);
    }

    public void STAGE090()
    {
        PanelRooms.transform.localPosition = new Vector3(-222500f, 0f, 0f);
    }

    public void STAGE091()
    {
        PanelRooms.transform.localPosition = new Vector3(-225000f, 0f, 0f);
    }

    public void STAGE092()
    {
        PanelRooms.transform.localPosition = new Vector3(-227500f, 0f, 0f);
    }

    public void STAGE093()
    {
        PanelRooms.transform.localPosition = new Vector3(-230000f, 0f, 0f);
    }

    public void STAGE094()
    {
        PanelRooms.transform.localPosition = new Vector3(-232500f, 0f, 0f);
    }

    public void STAGE095()
    {
        PanelRooms.transform.localPosition = new Vector3(-235000f, 0f, 0f);
    }

    public void STAGE096()
    {
        PanelRooms.transform.localPosition = new Vector3(-237500f, 0f, 0f);
    }

    public void STAGE097()
    {
        PanelRooms.transform.localPosition = new Vector3(-240000f, 0f, 0f);
    }

    public void STAGE098()
    {
        PanelRooms.transform.localPosition = new Vector3(-242500f, 0f, 0f);
    }

    public void STAGE099()
    {
        PanelRooms.transform.localPosition = new Vector3(-245000f, 0f, 0f);
    }

    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-247500f, 0f, 0f);
    }

    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(-250000f, 0f, 0f);
    }

    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(-252500f, 0f, 0f);
    }

    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-255000f, 0f, 0f);
    }

    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500f, 0f, 0f);
    }

    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000f, 0f, 0f);
    }

    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-262500f, 0f, 0f);
    }

    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(-265000f, 0f, 0f);
    }

    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-267500f, 0f, 0f);
    }

    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-270000f, 0f, 0f);
    }

    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-272500f, 0f, 0f);
    }

    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-275000f, 0f, 0f);
    }

    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-277500f, 0f, 0f);
    }

    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(-280000f, 0f, 0f);
    }

    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(-282500f, 0f, 0f);
    }

    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-285000f, 0f, 0f);
    }

    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-287500f, 0f, 0f);
    }

    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-290000f, 0f, 0f);
    }

    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-292500f, 0f, 0f);
    }

    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-295000f, 0f, 0f);
    }

    public void STAGE120()
    {
        PanelRooms.transform.localPosition = new Vector3(-297500f, 0f, 0f);
    }

    public void STAGE121()
    {
        PanelRooms.transform.localPosition = new Vector3(-300000f, 0f, 0f);
    }

    public void STAGE122()
    {
        PanelRooms.transform.localPosition = new Vector3(-302500f, 0f, 0f);
    }

    public void STAGE123()
    {
        PanelRooms.transform.localPosition = new Vector3(-305000f, 0f, 0f);
    }

    public void STAGE124()
    {
        PanelRooms.transform.localPosition = new Vector3(-307500f, 0f, 0f);
    }

    public void STAGE125()
    {
        // STAGE125 is the last room, at -124 × 2500 = -310000.
        PanelRooms.transform.localPosition = new Vector3(-310000f, 0f, 0f);
    }
}

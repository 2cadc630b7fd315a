/*
 * Checks the room scene's reactions. Buttons slide the PanelRooms and PanelItems strips to fixed x
 * positions, and moves set or clear room flags. Code locks open only on the right press counts
 * and, for some, a flag. Dials cycle their sprites, and drags turn a model while its flag is set.
 * Icons hide by flags, and the ending hides the ads and then changes scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests
{
    [Fact]
    public void StageAndItemButtonsSlideTheStrips()
    {
        Play.Begin();
        Play.Do("Moves.STAGE010", "Moves.ITEM9_1");
        Assert.Equal(-22500f, Play.X("PanelRooms"));
        Assert.Equal(62500f, Play.X("PanelItems"));
    }

    [Fact]
    public void MovesFollowTheFlagRules()
    {
        Play.Begin();
        // Idou05 both moves the strip and sets flag 110, and Idou06 clears that flag again.
        Play.Do("Moves.Idou05no66");
        Assert.Equal(-25000f, Play.X("PanelRooms"));
        Assert.True(Play.Flags[110]);
        Play.Do("Moves.Idou06no66");
        Assert.Equal(-22500f, Play.X("PanelRooms"));
        Assert.False(Play.Flags[110]);

        // LRbox1 leads to one room and plays nothing while flag 119 is clear, but leads elsewhere
        // with sound 4 once it is set.
        Play.Do("Moves.LRbox1no66");
        Assert.Equal(-182500f, Play.X("PanelRooms"));
        Assert.Empty(Program.Sounds());
        Play.Flags[119] = true;
        Play.Do("Moves.LRbox1no66");
        Assert.Equal(-197500f, Play.X("PanelRooms"));
        Assert.Equal(new[] { 4 }, Program.Sounds());
    }

    [Fact]
    public void Idou25TakesTheFirstSetWayBackAndClearsOnlyIt()
    {
        Play.Begin();
        Play.Flags[111] = Play.Flags[120] = true;
        Play.Do("Moves.Idou25no66");
        Assert.Equal(-27500f, Play.X("PanelRooms"));
        // Of the set flags 111 and 120, only 111 is cleared, and 110 and 112 were already clear.
        Assert.Equal(new[] { false, false, false, true }, new[] { 110, 111, 112, 120 }.Select(i => Play.Flags[i]));
    }

    [Fact]
    public void TakingAnItemSetsItsFlagsAndShowsItsPage()
    {
        Play.Begin();
        Play.Do("Moves.Item9get1no66");
        // Taking item 9 sets flags 9 and 89, plays sound 1, and moves both strips, the items strip
        // to item 9's page.
        Assert.True(Play.Flags[9] && Play.Flags[89]);
        Assert.Equal(new[] { 1 }, Program.Sounds());
        Assert.Equal(62500f, Play.X("PanelItems"));
        Assert.Equal(-95000f, Play.X("PanelRooms"));
    }

    [Fact]
    public void LockOpensOnlyOnItsCode()
    {
        Play.Begin();
        // Buttons are pressed 5, 8 and 3 times. Each press plays sound 3, and the wrong answer
        // plays sound 5 without moving the strip.
        Play.Do(Enumerable.Repeat("No66box3Answer.PushBotton1", 5).Concat(Enumerable.Repeat("No66box3Answer.PushBotton2", 8))
            .Concat(Enumerable.Repeat("No66box3Answer.PushBotton3", 3)).Append("No66box3Answer.AnswerButton").ToArray());
        Assert.Equal(Enumerable.Repeat(3, 16).Append(5), Program.Sounds());
        Assert.Equal(0f, Play.X("PanelRooms"));
        // A fourth press of button 3 makes the code 5, 8, 4, which opens the lock with sound 4.
        Play.Do("No66box3Answer.PushBotton3", "No66box3Answer.AnswerButton");
        Assert.Equal(new[] { 3, 4 }, Program.Sounds());
        Assert.Equal(-102500f, Play.X("PanelRooms"));
    }

    [Fact]
    public void LockWithItsCodeStaysShutUntilItsFlagIsSet()
    {
        Play.Begin();
        // Presses 2, 9 and 5 give this lock's code, yet the answer fails until flag 109 is set.
        Play.Do("No66box2Answer.PushBotton1", "No66box2Answer.PushBotton1");
        Play.Do(Enumerable.Repeat("No66box2Answer.PushBotton2", 9).Concat(Enumerable.Repeat("No66box2Answer.PushBotton3", 5)).ToArray());
        // This drains the press sounds so only the answer's sound is checked.
        Program.Sounds();
        Play.Do("No66box2Answer.AnswerButton");
        Assert.Equal(new[] { 5 }, Program.Sounds());
        Play.Flags[109] = true;
        Play.Do("No66box2Answer.AnswerButton");
        Assert.Equal(new[] { 4 }, Program.Sounds());
        Assert.Equal(-92500f, Play.X("PanelRooms"));
    }

    [Fact]
    public void DialStepsItsPictureAndWrapsToTheFirst()
    {
        Play.Begin();
        var box = Play.Find<No66box4Answer>();
        var dial = box.boxButton[0].GetComponent<Image>();
        Play.Do("No66box4Answer.PushBotton1");
        Assert.Same(box.boxPicture[1], dial.sprite);
        Play.Do("No66box4Answer.PushBotton1", "No66box4Answer.PushBotton1", "No66box4Answer.PushBotton1");
        // Four presses return to picture 0, so this dial cycles through four sprites, and each
        // press plays sound 26.
        Assert.Same(box.boxPicture[0], dial.sprite);
        Assert.Equal(new[] { 26, 26, 26, 26 }, Program.Sounds());
    }

    [Fact]
    public void DragTurnsTheModelWhileItsFlagIsSet()
    {
        Play.Begin();
        // Before Idou05 sets flag 110 the drag leaves MARU unturned. After it, the same drag turns
        // MARU but not SHIKAKU.
        Play.Do("touch 10 0");
        Assert.Equal(0f, Play.Named("MARU").transform.eulerAngles.y);
        Play.Do("Moves.Idou05no66", "touch 10 0");
        Assert.True(Play.Named("MARU").transform.eulerAngles.y < -0.9f);
        Assert.Equal(0f, Play.Named("SHIKAKU").transform.eulerAngles.y);
    }

    [Fact]
    public void TwoFingersTurnNothing()
    {
        Play.Begin();
        Play.Flags[110] = true;
        var drag = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(10, 10) };
        // Two simultaneous moving touches count as no drag, even with flag 110 set.
        Input.touches = new[] { drag, drag };
        Play.Do("wait 0");
        Assert.Equal("(0, 0, 0)", Play.Named("MARU").transform.eulerAngles.ToString());
    }

    [Fact]
    public void IconsHideOnceTheirFlagsAreSet()
    {
        Play.Begin();
        // Icons are updated per frame. Icon1_1 hides with flag 79, while Icon5_1 stays shown until
        // flag 84, not 83, is set.
        Play.Flags[79] = Play.Flags[83] = true;
        Play.Do("wait 0");
        Assert.False(Play.Named("Icon1_1").activeSelf);
        Assert.True(Play.Named("Icon5_1").activeSelf);
        Play.Flags[84] = true;
        Play.Do("wait 0");
        Assert.False(Play.Named("Icon5_1").activeSelf);
        Assert.True(Play.Named("Icon8_1").activeSelf);
    }

    [Fact]
    public void EndingHidesTheBannersAndFadesToItsScene()
    {
        Play.Begin();
        Play.Do("Moves.GameEnding2");
        // The ending hides both banners and plays sound 18, and Moves is gone at once.
        Assert.False(AdmobHeader.bannerView.shown || AdmobFooter.bannerView.shown);
        Assert.Equal(new[] { 18 }, Program.Sounds());
        Assert.Null(Play.Find<Moves>());
        // The ending scene arrives after 6 seconds, still absent at 5.9.
        Play.Do("wait 5.9");
        Assert.Equal("game", Program.scene);
        Play.Do("wait 0.1");
        Assert.Equal("ending2", Program.scene);
    }
}

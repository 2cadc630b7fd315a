/*
 * Exercises item selection and use through Moves commands. Item n counts as selected when flag
 * 10+n is set and as framed when its Waku object is active. Each test starts from a fresh start
 * via Play.Begin.
 */
using System.Linq;
using Xunit;

public class ItemTests
{
    /// <summary>
    /// Item n maps to flag 10+n, so item 7 reads flag 17.
    /// </summary>
    static int[] Selected() => Enumerable.Range(1, 10).Where(n => Play.Flags[10 + n]).ToArray();
    static int[] Framed() => Enumerable.Range(1, 10).Where(n => Play.Named("Waku" + n).activeSelf).ToArray();

    [Fact]
    public void SelectingAnItemMarksOnlyIt()
    {
        Play.Begin();
        Play.Do("Moves.Item7get1no66", "Moves.Item9get1no66", "Moves.Itemselectno66 7");
        Assert.Equal(new[] { 7 }, Selected());
        Assert.Equal(new[] { 7 }, Framed());
        Play.Do("Moves.Itemselectno66 9");
        Assert.Equal(new[] { 9 }, Selected());
        Assert.Equal(new[] { 9 }, Framed());
        // Only the two takes made sounds, so selecting is silent.
        Assert.Equal(new[] { 1, 1 }, Program.Sounds());
    }

    [Fact]
    public void NotTakenOrUsedUpItemsCannotBeSelected()
    {
        Play.Begin();
        Play.Do("Moves.Item9get1no66", "Moves.Itemselectno66 9", "Moves.Itemselectno66 3");
        Assert.Equal(new[] { 9 }, Selected());
        // Flag 19 is item 9's selection, and flag 20+n is the one that using item 7 sets as 27, so
        // item 9 now reads as used up.
        Play.Flags[19] = false;
        Play.Flags[29] = true;
        Play.Do("Moves.Itemselectno66 9");
        Assert.Empty(Selected());
    }

    [Fact]
    public void UsingTheSelectedItemUsesItUp()
    {
        Play.Begin();
        Play.Do("Moves.Item7get1no66", "Moves.Item7use1no66");
        // Using an item that is taken but not selected changes nothing.
        Assert.False(Play.Flags[105]);
        Play.Do("Moves.Itemselectno66 7", "Moves.Item7use1no66");
        Assert.True(Play.Flags[105] && Play.Flags[88] && Play.Flags[27]);
        Assert.Empty(Selected());
        Assert.Empty(Framed());
        Assert.Equal(55000f, Play.X("PanelItems"));
    }
}

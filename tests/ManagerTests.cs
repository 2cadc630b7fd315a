/*
 * Checks the persistent managers. Flags come from PlayerPrefs keys at start, and start clears a
 * fixed set of them. Later copies of each manager are destroyed, and the first instances survive a
 * scene load. Save writes every flag back to PlayerPrefs. PlaySE plays the given clip number, and
 * LoadLevel fades the screen dark, switches scene and fades back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ManagerTests
{
    [Fact]
    public void StartKeepsOneOfEachManagerAndClearsTheSceneFlags()
    {
        Play.Begin(() =>
        {
            foreach (var i in new[] { 7, 150, 152, 110, 111, 112, 120 })
            {
                // Keys pad the index to three digits, so flag 7 is stored as "flag007".
                PlayerPrefs.SetInt(string.Format("flag{0:D3}", i), 1);
            }
        });
        Assert.True(Play.Flags[7]);
        // Flag 7 survives the start, while these six scene flags are cleared even though they were
        // saved as set.
        Assert.DoesNotContain(true, new[] { 150, 152, 110, 111, 112, 120 }.Select(i => Play.Flags[i]));

        var first = new Object[] { GdManager.Instance, FlagManager.Instance, AudioManager.Instance, FadeManager.Instance };
        var copies = new Object[]
        {
            new GameObject("GdManager").AddComponent<GdManager>(),
            new GameObject("FlagManager").AddComponent<FlagManager>(),
            new GameObject("AudioManager").AddComponent<AudioManager>(),
            new GameObject("FadeManager").AddComponent<FadeManager>(),
        };
        Engine.AwakeAll();
        // Destroy takes effect only after a frame, so one frame passes before checking the copies.
        Play.Do("wait 0");
        Assert.All(copies, c => Assert.True(c == null));
        Play.Do("load ending1");
        // The survivors are the very objects that existed before, while the scene object Moves is
        // gone after the load.
        Assert.Equal(first, new Object[] { GdManager.Instance, FlagManager.Instance, AudioManager.Instance, FadeManager.Instance });
        Assert.All(first, m => Assert.True(m != null));
        Assert.Null(Play.Find<Moves>());
    }

    [Fact]
    public void SaveWritesEveryFlagAndANewFlagManagerReadsThemBack()
    {
        Play.Begin();
        Play.Flags[7] = Play.Flags[119] = true;
        Play.Do("Moves.Save");
        Assert.Equal(1, PlayerPrefs.GetInt("flag119", -1));
        // Unset flags are written as 0 rather than skipped, so the -1 default is not returned.
        Assert.Equal(0, PlayerPrefs.GetInt("flag152", -1));

        Object.Destroy(FlagManager.Instance.gameObject);
        // Waiting one frame lets the old manager go, so the new one becomes the only instance.
        Play.Do("wait 0");
        new GameObject("FlagManager").AddComponent<FlagManager>();
        Engine.AwakeAll();
        // Only flags 7 and 119 were saved as set, so reading indices 0 to 152 returns exactly
        // those two.
        Assert.Equal(new[] { 7, 119 }, Enumerable.Range(0, 153).Where(i => Play.Flags[i]));
    }

    [Fact]
    public void PlaySEPlaysThatClip()
    {
        Play.Begin();
        AudioManager.Instance.PlaySE(31);
        AudioManager.Instance.PlaySE(4);
        Assert.Equal(new[] { 31, 4 }, Program.Sounds());
    }

    [Fact]
    public void LoadLevelDarkensThenLoadsThenClears()
    {
        Play.Begin();
        FadeManager.Instance.LoadLevel("ending1", 1f);
        Play.Do("wait 0.5");
        Assert.Equal("game", Program.scene);
        // With a 1 second fade, halfway through the darkening alpha is about 0.5 and the scene has
        // not yet changed.
        Assert.InRange(FadeManager.Instance.fadeAlpha, 0.45f, 0.55f);
        Play.Do("wait 0.5");
        Assert.Equal("ending1", Program.scene);
        Assert.Equal(1f, FadeManager.Instance.fadeAlpha);
        Play.Do("wait 1");
        // The clearing takes another full interval, back to alpha 0.
        Assert.Equal(0f, FadeManager.Instance.fadeAlpha);
    }
}

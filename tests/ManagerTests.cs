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
                PlayerPrefs.SetInt(string.Format("flag{0:D3}", i), 1);
            }
        });
        Assert.True(Play.Flags[7]);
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
        Engine.Frame();
        Assert.All(copies, c => Assert.True(c == null));
        UnityEngine.SceneManagement.SceneManager.LoadScene("ending1");
        Engine.Frame();
        Assert.Equal(first, new Object[] { GdManager.Instance, FlagManager.Instance, AudioManager.Instance, FadeManager.Instance });
        Assert.All(first, m => Assert.True(m != null));
        Assert.Null(Object.FindObjectOfType(typeof(Moves)));
    }

    [Fact]
    public void SaveWritesEveryFlagAndANewFlagManagerReadsThemBack()
    {
        Play.Begin();
        Play.Flags[7] = Play.Flags[119] = true;
        ((Moves)Object.FindObjectOfType(typeof(Moves))).Save();
        Assert.Equal(1, PlayerPrefs.GetInt("flag119", -1));
        Assert.Equal(0, PlayerPrefs.GetInt("flag152", -1));

        Object.Destroy(FlagManager.Instance.gameObject);
        Engine.Frame();
        new GameObject("FlagManager").AddComponent<FlagManager>();
        Engine.AwakeAll();
        Assert.Equal(new[] { 7, 119 }, Enumerable.Range(0, 153).Where(i => Play.Flags[i]));
    }

    [Fact]
    public void PlaySEPlaysThatClip()
    {
        Play.Begin();
        AudioManager.Instance.PlaySE(31);
        AudioManager.Instance.PlaySE(4);
        Assert.Equal(new[] { 31, 4 }, Play.Sounds());
    }

    [Fact]
    public void LoadLevelDarkensThenLoadsThenClears()
    {
        Play.Begin();
        FadeManager.Instance.LoadLevel("ending1", 1f);
        Play.Wait(0.5f);
        Assert.Null(Play.loaded);
        Assert.InRange(FadeManager.Instance.fadeAlpha, 0.45f, 0.55f);
        Play.Wait(0.5f);
        Assert.Equal("ending1", Play.loaded);
        Assert.Equal(1f, FadeManager.Instance.fadeAlpha);
        Play.Wait(1f);
        Assert.Equal(0f, FadeManager.Instance.fadeAlpha);
    }
}

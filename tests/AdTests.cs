/*
 * Xunit tests that drive the game's ad components and check what reached MobileAds: its requests
 * list holds each ad request with its unit id and extras, its shown list holds each interstitial
 * shown, and its noFill flag makes every request come back unfilled. Each test starts with
 * Play.Begin and feeds commands through Play.Do. It then asserts on banner state, named scene
 * objects, flags, Program.scene and the number of requests per unit.
 */
using System.Linq;
using GoogleMobileAds.Api;
using Xunit;

public class AdTests
{
    /// <summary>
    /// The interstitial unit ids as they appear in MobileAds.requests and MobileAds.shown; the
    /// banners appear there under HEADER_BANNER_UNIT and FOOTER_BANNER_UNIT.
    /// </summary>
    const string BG = "/NETWORK_CODE/no66Onsen_768x1024_bg_return", END = "/NETWORK_CODE/no66Onsen_768x1024_END",
        Movie = "/NETWORK_CODE/no66Onsen_768x1024_Movie", OP = "/NETWORK_CODE/no66Onsen_768x1024_OP";

    /// <summary>
    /// Counts every request for that unit, so 2 means the first load plus one more after a show or
    /// an unfilled request.
    /// </summary>
    static int Requests(string adUnitId) => MobileAds.requests.Count(r => r.adUnitId == adUnitId);

    [Fact]
    public void BannersShowFromStartUntilHiddenOrDestroyed()
    {
        Play.Begin();
        Assert.True(AdmobHeader.bannerView.shown && AdmobHeader.bannerView.position == AdPosition.Top);
        Assert.True(AdmobFooter.bannerView.shown && AdmobFooter.bannerView.position == AdPosition.Bottom);
        Play.Do("AdmobHeader.HeaderHide", "AdmobFooter.FooterDestroy");
        Assert.True(!AdmobHeader.bannerView.shown && AdmobHeader.bannerView.destroyed);
        Assert.True(!AdmobFooter.bannerView.shown && AdmobFooter.bannerView.destroyed);
    }

    [Fact]
    public void ResumeShowsAnAdBehindLoad1AndReloads()
    {
        Play.Begin();
        Play.Do("resume");
        Assert.True(Play.Named("Load1").activeSelf);
        Assert.Empty(MobileAds.shown);
        // Program.Command turns a wait of 0.2 s into Math.Round(0.2 × 64) = 13 frames of 1/64 s
        // each.
        Play.Do("wait 0.2");
        Assert.Equal(new[] { BG }, MobileAds.shown);
        Assert.False(Play.Named("Load1").activeSelf);
        Assert.Equal(2, Requests(BG));
    }

    [Fact]
    public void ResumeAfterAVideoAdShowsNothingAndClearsFlag150()
    {
        Play.Begin();
        // Flag 150 is the flag AdmobMovie.AdMovie sets after a video ad, as
        // VideoAdShowsEachTimeAndSetsFlag150 checks.
        Play.Flags[150] = true;
        Play.Do("resume", "wait 1");
        Assert.Empty(MobileAds.shown);
        Assert.False(Play.Named("Load1").activeSelf);
        Assert.False(Play.Flags[150]);
        Assert.Equal(2, Requests(BG));
    }

    [Fact]
    public void TitleWithALoadedEndAdSkipsTheOpeningAd()
    {
        Play.Begin();
        Play.Do("AdmobEND.AdTitle");
        Assert.True(Play.Flags[152]);
        Assert.False(AdmobHeader.bannerView.shown || AdmobFooter.bannerView.shown);
        Play.Do("wait 0.4");
        Assert.Equal("title", Program.scene);
        Assert.Equal(new[] { END }, MobileAds.shown);
        Assert.False(Play.Named("nowload").activeSelf);
        Assert.Equal(0, Requests(OP));
    }

    [Fact]
    public void TitleWithoutAnEndAdFadesSlowlyToTheOpeningAd()
    {
        // With noFill, MobileAds.Load returns false, so no ad counts as loaded and
        // InterstitialAd.Show returns without adding to shown.
        Play.Begin(() => MobileAds.noFill = true);
        Play.Flags[152] = true;
        Play.Do("AdmobEND.AdTitle", "wait 1.9");
        Assert.False(Play.Flags[152]);
        Assert.False(AdmobHeader.bannerView.shown || AdmobFooter.bannerView.shown);
        Assert.Equal("game", Program.scene);
        // The scene changes between 1.9 s and 2.0 s; a load asked for during a frame only takes
        // effect at that frame's end.
        Play.Do("wait 0.1");
        Assert.Equal("title", Program.scene);
        Assert.Equal(1, Requests(OP));
        Assert.True(Play.Named("nowload").activeSelf);
    }

    [Fact]
    public void VideoAdShowsEachTimeAndSetsFlag150()
    {
        Play.Begin();
        Play.Do("AdmobMovie.AdMovie", "AdmobMovie.AdMovie");
        Assert.Equal(new[] { Movie, Movie }, MobileAds.shown);
        Assert.True(Play.Flags[150]);
    }

    [Fact]
    public void VideoAdNotLoadedOnlyRequestsAgain()
    {
        Play.Begin(() => MobileAds.noFill = true);
        Play.Do("AdmobMovie.AdMovie");
        Assert.Empty(MobileAds.shown);
        Assert.False(Play.Flags[150]);
        Assert.Equal(2, Requests(Movie));
    }

    [Fact]
    public void OpeningAdShowsAfterEightSecondsAndUncoversTheTitle()
    {
        Play.Begin();
        Play.Do("load title", "wait 7.9");
        Assert.Empty(MobileAds.shown);
        Assert.True(Play.Named("nowload").activeSelf);
        Play.Do("wait 0.1");
        Assert.Equal(new[] { OP }, MobileAds.shown);
        Assert.False(Play.Named("nowload").activeSelf);
    }

    [Fact]
    public void OpeningAdNotLoadedShowsNothingAndUncoversTheTitle()
    {
        Play.Begin(() => MobileAds.noFill = true);
        Play.Do("load title", "wait 7.9");
        Assert.True(Play.Named("nowload").activeSelf);
        Play.Do("wait 0.1");
        Assert.Empty(MobileAds.shown);
        Assert.False(Play.Named("nowload").activeSelf);
        Assert.Equal(1, Requests(OP));
    }

    [Fact]
    public void ConsentMakesEveryRequestNonPersonalised()
    {
        Play.Begin();
        GdManager.Instance.gd[0] = true;
        // Cleared here, so only the requests made after consent is given are checked.
        MobileAds.requests.Clear();
        Play.Do("load game", "resume", "wait 0.2", "AdmobMovie.AdMovie", "load title", "wait 8");
        // Both sides are sorted, so the number of requests per unit is checked but not their
        // order.
        Assert.Equal(new[] { BG, BG, END, Movie, Movie, OP, "HEADER_BANNER_UNIT", "FOOTER_BANNER_UNIT" }.OrderBy(u => u),
            MobileAds.requests.Select(r => r.adUnitId).OrderBy(u => u));
        Assert.All(MobileAds.requests, r => Assert.Equal("1", r.request.extras["npa"]));
        Play.Do("GdManager.ResetGd");
        Assert.False(GdManager.Instance.gd[0]);
    }
}

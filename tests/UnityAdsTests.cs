/*
 * Drives UnityAds through Example.Load with a non-empty game ID and checks button visibility and
 * the stored diamond count; because PlayerPrefs and Advertisement.result are static and shared by
 * all tests, each test reads the count before acting and compares differences.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class UnityAdsTests
{
    [Fact]
    public void ReadyAdShowsRewardedButton()
    {
        var ads = Example.Load("3456789");
        ads.Update();
        Assert.True(ads.rewardedBtn.activeSelf);
        Assert.False(ads.video.activeSelf);
    }

    [Fact]
    public void OnlyFinishedAdGrantsDiamonds()
    {
        var ads = Example.Load("3456789");
        var before = PlayerPrefs.GetInt("Diamond");
        ads.OnRewardedButton();
        Assert.True(ads.watchVideoDialog.activeSelf);
        // A skipped ad must leave the count unchanged; only Finished is expected to add 3.
        Advertisement.result = ShowResult.Skipped;
        ads.ShowRewardedAd();
        Assert.Equal(before, PlayerPrefs.GetInt("Diamond"));
        // Restores the stub's default result, so later tests are not left with Skipped.
        Advertisement.result = ShowResult.Finished;
        ads.ShowRewardedAd();
        Assert.Equal(before + 3, PlayerPrefs.GetInt("Diamond"));
        Assert.False(ads.watchVideoDialog.activeSelf);
        Assert.False(ads.DimaondsAddedImage.activeSelf);
    }

    [Fact]
    public void RateUsGrantsDiamondsAndHidesButton()
    {
        var ads = Example.Load("3456789");
        ads.Update();
        Assert.True(ads.rate.activeSelf);
        var before = PlayerPrefs.GetInt("Diamond");
        ads.RateUs();
        Assert.Equal(before + 3, PlayerPrefs.GetInt("Diamond"));
        // A second frame after RateUs is expected to hide the rate button.
        ads.Update();
        Assert.False(ads.rate.activeSelf);
    }
}

/*
 * Drives the ads panel through the example's Scene, each test on its own PlayerPrefs file: a tap
 * shows the next app of a saved 114-app rotation and moves the outgoing app to its end.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CustomAdsTests
{
    static int Shown(Scene scene, int slot)
    {
        return scene.Ads.DisplayAdsIndex[slot];
    }

    static string Icon(Scene scene, int slot)
    {
        return scene.Ads.transform.GetChild(slot).GetChild(0).GetComponent<Image>().sprite.name;
    }

    [Fact]
    public void TappingASlotShowsAnAppNoSlotShowedBefore()
    {
        Scene scene = TestScene.New();
        // HashSet.Add returns false on a repeat, so each tap, even the second on slot 1, must show
        // an app no slot has shown yet.
        HashSet<int> seen = new HashSet<int>(Enumerable.Range(0, 4).Select(slot => Shown(scene, slot)));
        foreach (int slot in new[] { 1, 1, 3 })
        {
            scene.Tap(slot);
            Assert.True(seen.Add(Shown(scene, slot)));
            Assert.Equal(Shown(scene, slot).ToString(), Icon(scene, slot));
        }
    }

    [Fact]
    public void AwakeGivesEachIdItsNameAndIcon()
    {
        CustomAds ads = TestScene.New().Ads;
        Assert.Equal(114, ads.appUrls.Count);
        Assert.Equal(114, ads.appnames.Count);
        Assert.Equal(Enumerable.Range(0, 114).Select(i => i.ToString()), ads.appIcons.Select(icon => icon.name));
    }

    [Fact]
    public void StartShowsTheFirstAppsOfTheSavedRotation()
    {
        TestScene.NewPrefsFile();
        // Saves the rotation reversed, 113 down to 0, before the scene is built and started.
        for (int i = 0; i < 114; i++)
        {
            PlayerPrefs.SetInt("AdsIndex" + i, 113 - i);
        }
        Scene scene = new Scene();
        Assert.Equal(new[] { 113, 112, 111, 110 }, Enumerable.Range(0, 4).Select(slot => Shown(scene, slot)));
        Assert.Equal("113", Icon(scene, 0));
    }

    [Fact]
    public void TapShowsTheNextAppAndSavesTheOutgoingOneLast()
    {
        Scene scene = TestScene.New();
        scene.Tap(1);
        // A fresh rotation runs 0 to 113, so tapping slot 1 shows app 4, and the saved rotation
        // then begins 0, 2, 3, 4 and ends with 1.
        Assert.Equal(4, Shown(scene, 1));
        Assert.Equal(1, scene.Ads.AdsSequence.Last());
        Assert.Equal(new[] { 0, 2, 3, 4 }, Enumerable.Range(0, 4).Select(i => PlayerPrefs.GetInt("AdsIndex" + i, -1)));
        Assert.Equal(1, PlayerPrefs.GetInt("AdsIndex113", -1));
    }

    [Fact]
    public void TapWithTheCursorAtZeroReadsTheFirstApp()
    {
        Scene scene = TestScene.New();
        // The second panel starts in this frame; the tap must then read AdsSequence[0], with the
        // cursor the panels share at zero.
        new GameObject("other panel").AddComponent<CustomAds>();
        MonoBehaviour.RunFrame();
        scene.Tap(2);
        Assert.Equal(scene.Ads.AdsSequence[0], Shown(scene, 2));
    }

    [Fact]
    public void RandomAdsIndexWrapsAfterTheLastIndex()
    {
        CustomAds ads = TestScene.New().Ads;
        // Start has already read four entries for the slots, so 114 more reads give entries 4 to
        // 113 and then wrap to 0 to 3.
        List<int> read = Enumerable.Range(0, 114).Select(i => ads.RandomAdsIndex()).ToList();
        Assert.Equal(ads.AdsSequence.Skip(4).Concat(ads.AdsSequence.Take(4)), read);
    }
}

using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state (CustomAds' cursor, EventManager's event, the pointer).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class TestScene
{
    /// <summary>
    /// Points PlayerPrefs at a new file of the test's own.
    /// </summary>
    public static void NewPrefsFile()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs"));
    }

    /// <summary>
    /// The example's scene, saving to a PlayerPrefs file of its own.
    /// </summary>
    public static Scene New()
    {
        NewPrefsFile();
        return new Scene();
    }
}

public class PalletTests
{
    [Fact]
    public void PressingThePaletteStopsPanningUntilReleased()
    {
        Scene scene = TestScene.New();
        scene.Drag(10, 5);
        Assert.Equal(new Vector3(-10, -5, 0), scene.Camera.transform.position);

        scene.Pallet.OnDown();
        scene.Drag(10, 5);
        Assert.Equal(new Vector3(-10, -5, 0), scene.Camera.transform.position);

        scene.Pallet.UpPointer();
        scene.Drag(10, 5);
        Assert.Equal(new Vector3(-20, -10, 0), scene.Camera.transform.position);
    }
}

using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: builds the scene that the scripts expect and feeds it, one line of
/// standard input at a time, the events that Unity would, printing what comes back.
/// </summary>
public class Scene
{
    public GameObject Camera = new GameObject("Main Camera");
    public FreezingPallet Pallet = new GameObject("Pallet").AddComponent<FreezingPallet>();
    public CustomAds Ads = new GameObject("MoreApps").AddComponent<CustomAds>();

    /// <summary>
    /// A camera with testPan, a palette whose CamScript is the camera, and an ads panel with four
    /// slots named "0" to "3", each with an Image on its first child; then one frame.
    /// </summary>
    public Scene()
    {
        Camera.AddComponent<testPan>();
        Pallet.CamScript = Camera;
        for (int i = 0; i < 4; i++)
        {
            GameObject slot = new GameObject(i.ToString());
            slot.transform.SetParent(Ads.transform);
            GameObject icon = new GameObject("Icon");
            icon.transform.SetParent(slot.transform);
            icon.AddComponent<Image>();
        }
        MonoBehaviour.RunFrame();
    }

    public static void Main()
    {
        EventManager.CorrectColor += () => Console.WriteLine("correct colour signalled");
        Scene scene = new Scene();
        scene.PrintSlots();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            scene.Handle(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        }
    }

    void Handle(string[] words)
    {
        switch (words.Length > 0 ? words[0] : "")
        {
            case "down":
                Pallet.OnDown();
                PrintPanning();
                break;
            case "up":
                Pallet.UpPointer();
                PrintPanning();
                break;
            case "drag":
                Drag(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                Console.WriteLine("camera at " + Camera.transform.position);
                break;
            case "tap":
                Tap(int.Parse(words[1]));
                PrintSlots();
                break;
            case "correct":
                EventManager.CheckImage();
                break;
            default:
                Console.WriteLine("unknown line: " + string.Join(" ", words));
                break;
        }
    }

    /// <summary>
    /// Slot n's click, as its button would call it.
    /// </summary>
    public void Tap(int n)
    {
        Ads.switchAds(Ads.transform.GetChild(n).gameObject);
    }

    /// <summary>
    /// Each slot's number, app index, app name and icon.
    /// </summary>
    void PrintSlots()
    {
        for (int i = 0; i < Ads.transform.childCount; i++)
        {
            GameObject slot = Ads.transform.GetChild(i).gameObject;
            int app = Ads.DisplayAdsIndex[int.Parse(slot.name)];
            Sprite icon = slot.transform.GetChild(0).GetComponent<Image>().sprite;
            Console.WriteLine("slot " + slot.name + ": app " + app + " " + Ads.appnames[app] + ", icon " + (icon == null ? "none" : icon.name));
        }
    }

    void PrintPanning()
    {
        Console.WriteLine("panning " + (Camera.GetComponent<testPan>().enabled ? "on" : "off"));
    }

    /// <summary>
    /// The pointer pressed, moved by dx, dy and released, one frame each.
    /// </summary>
    public void Drag(float dx, float dy)
    {
        Input.primaryButtonHeld = true;
        MonoBehaviour.RunFrame();
        Input.mousePosition += new Vector3(dx, dy, 0);
        MonoBehaviour.RunFrame();
        Input.primaryButtonHeld = false;
        MonoBehaviour.RunFrame();
    }
}

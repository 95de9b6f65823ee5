/*
 * Runs a cross-promotion panel that fills each child slot with an app icon taken from a rotating
 * order of app indices. Awake builds the name, package-id and icon lists. Start loads the saved
 * order from PlayerPrefs and deals one app to each slot. switchAds later swaps a slot's app for
 * the next one in turn. The static cursor currentAdIndex and the AdsSequence list are the shared
 * state. showNextAd, RandomAdsIndex and swapAdsValues all rely on AdsSequence holding exactly
 * appUrls.Count entries, so Awake must fill appUrls before Start runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CustomAds : MonoBehaviour
{
    public HomeScript script;
    /// <summary>
    /// Display names filled by setAppNames, one entry per app, in the same order in which Awake
    /// adds the package ids.
    /// </summary>
    public List<string> appnames = new List<string>();
    /// <summary>
    /// Package ids added in Awake. An app's position here is its id everywhere else in the class:
    /// in AdsSequence, DisplayAdsIndex, appIcons and the saved PlayerPrefs keys.
    /// </summary>
    public List<string> appUrls = new List<string>();
    /// <summary>
    /// Icon sprites indexed by app id, loaded from Resources in Awake. An entry is null when no
    /// sprite exists at that path, and the slot then shows no image.
    /// </summary>
    public List<Sprite> appIcons = new List<Sprite>();
    /// <summary>
    /// Maps a slot number (its GameObject name parsed as int) to the app id currently shown there.
    /// switchAds reads this to know which app to send to the back of the rotation.
    /// </summary>
    public Dictionary<int, int> DisplayAdsIndex = new Dictionary<int, int>();
    /// <summary>
    /// The rotation order: a list of app ids read from and written back to PlayerPrefs. Ids near
    /// the front are shown first, and switched-away ids are appended to the end.
    /// </summary>
    public List<int> AdsSequence = new List<int>();
    /// <summary>
    /// Cursor into AdsSequence for the next app to deal out. Being static, it is shared by every
    /// CustomAds instance, and it is reset to 0 in Start.
    /// </summary>
    private static int currentAdIndex = 0;
    public int adOffset = 8;
    /// <summary>
    /// Runs before Start, so all three app lists are complete by the time the rotation is read and
    /// slots are filled.
    /// </summary>
    void Awake()
    {
        // Names go in first, then package ids in the same order, so index i refers to the same app
        // in both lists. Each list ends up with 114 entries.
        setAppNames();
        appUrls.Add("com.ixdatra.alphabets.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.toys.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.tattoo.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.flags.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.birds.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.monsters.halloween.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.sea.animals.ocean.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.makeup.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.party.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.fruits.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.learn.color.by.number.pixel.art.abcd.shapes.one.two.three");
        appUrls.Add("com.ixdatra.little.pony.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.Insects.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.fish.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.dino.dinasour.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.vehicles.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.food.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.fidget.spinner.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.anime.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.princess.sandbox.number.coloring.book.color.by.number");
        appUrls.Add("com.ixdatra.flowers.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.butterfly.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.girls.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.meow.cats.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.dogs.sandbox.number.coloring.book.color.by.number.pixel.art");

        appUrls.Add("com.ixdatra.colourbynumber");
        appUrls.Add("com.ixdatra.animalscoloringsandbox");
        appUrls.Add("com.ixdatra.christmassandboxcoloring");
        appUrls.Add("com.ixdatra.easter.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.mandala.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.beauty.sandbox.number.coloring.book.color.by.number");
        appUrls.Add("com.ixdatra.animals.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.horse.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.valentine.love.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.mermaid.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.fashion.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.halloweennumbercoloring");
        appUrls.Add("com.ixdatra.cars.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.pixels.coloring.book.color.by.number.pixel.art");

        appUrls.Add("com.ixdatra.coloringsandbox");
        appUrls.Add("com.ixdatra.learn.how.to.draw.flowers");
        appUrls.Add("com.ixdatra.learn.how.to.draw.animals");
        appUrls.Add("com.ixdatra.learn.how.to.draw.human.body");
        appUrls.Add("raw.zalsator.learn.how.to.draw.princess");
        appUrls.Add("com.ixdatra.learn.how.to.draw.glow.animals.guide");
        appUrls.Add("com.ixdatra.learn.how.to.draw.glow.flowers.guide");
        appUrls.Add("com.ixdatra.learn.how.to.draw.glow.princess.guide");

        appUrls.Add("com.ixdatra.cross.stitch.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.cross.stitch.animals.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.cross.stitch.flowers.sandbox.number.coloring.book.color.by.number.pixel.art");
        appUrls.Add("com.ixdatra.cross.stitch.mandala.sandbox.number.coloring.book.color.by.number.pixel.art");

        appUrls.Add("com.ixdatra.emoji.voxel.pixlel.art.color.by.number.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.voxefy.color.by.number.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.colourbynumber3d");
        appUrls.Add("com.ixdatra.voxel.adult.color.by.number.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.alphabets.color.by.number.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.animals.voxel.color.by.number.sandbox.number.coloring.book");
        appUrls.Add("com.ixdatra.cars.voxel.color.by.number.sandbox.number.coloring.book");

        appUrls.Add("com.ixdatra.dot.to.dot.connect.the.dots");
        appUrls.Add("com.ixdatra.dot.to.dot.connect.the.dots.coloring.book");
        appUrls.Add("com.ixdatra.circle.art.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.poly.art.sandbox.number.coloring.book.color.by.number.pixel.art");

        appUrls.Add("com.ixdatra.paint.by.number.color.pixel.art.number");
        appUrls.Add("com.ixdatra.adult.crayon.color.by.number.paint.coloring.book.pages");
        appUrls.Add("com.ixdatra.adult.glitter.color.by.number.paint.coloring.book.pages");
        appUrls.Add("com.ixdatra.texture.color.by.number.paint.coloring.book.pages");
        appUrls.Add("com.ixdatra.oil.paint.color.by.number.paint.coloring.book.pages");
        appUrls.Add("com.ixdatra.adult.watercolor.color.by.number.paint.coloring.book.pages");
        appUrls.Add("com.ixdatra.dress.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.dinasour.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.horse.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.nail.art.color.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.tattoo.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.vehicles.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.beauty.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.alphabet.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.mermaid.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.animals.paint.by.number.sandbox.coloring.pixel.art.number");
        appUrls.Add("com.ixdatra.mandala.paint.by.number.sandbox.coloring.pixel.art.number");
        appUrls.Add("com.ixdatra.princess.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.girls.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.fashion.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.flower.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.fidget.spinner.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.butterfly.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.halloween.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.christmas.paint.by.number.sandbox.coloring.adult.coloring.book");
        appUrls.Add("com.ixdatra.cars.paint.by.number.sandbox.coloring.pixel.art.number");
        appUrls.Add("com.ixdatra.anime.paint.by.number.sandbox.coloring.adult.coloring.book");

        appUrls.Add("com.ixdatra.balloon.blast.sandbox.number.coloring.pixel.art");
        appUrls.Add("com.ixdatra.animated.color.by.number.pixel.art.sandbox.coloring");
        appUrls.Add("com.ixdatra.jelly.color.by.number.pixel.art.sandbox.coloring");
        appUrls.Add("com.ixdatra.candies.color.by.number.pixel.art.sandbox.coloring");
        appUrls.Add("com.ixdatra.mosaic.hex.puzzle.number.coloring");


        appUrls.Add("com.ixdatra.colorbook");
        appUrls.Add("com.ixdatra.paint.splash");
        appUrls.Add("com.ixdatra.spark.art");
        appUrls.Add("com.ixdatra.whiteboard");
        appUrls.Add("com.ixdatra.christmascoloringbook");
        appUrls.Add("com.ixdatra.halloweencoloringbook");
        appUrls.Add("com.ixdatra.mandalacoloringbook");
        appUrls.Add("com.ixdatra.spinnercoloringbook");
        appUrls.Add("com.ixdatra.cars.kids.coloring.book.pages.color.by.number");
        appUrls.Add("com.ixdatra.kidsanimalcoloring");
        appUrls.Add("com.ixdatra.halloween.kids.coloring.book.pages.color.by.number");
        appUrls.Add("com.ixdatra.christmas.kids.coloring.book.pages.color.by.number");


        appUrls.Add("com.ixdatra.glitter.coloring.adult.paint");
        appUrls.Add("com.ixdatra.draw.animated.magic.paint.doodle.adult.coloring.book");
        appUrls.Add("com.ixdatra.sanddraw");
        appUrls.Add("com.ixdatra.doodlecoloring");
        appUrls.Add("com.ixdatra.doodleartspin");
        appUrls.Add("com.ixdatra.magic.paint.spin.doodle.coloring.sandbox.number");
        appUrls.Add("com.ixdatra.fidgetspinnerandroid");
        appUrls.Add("com.ixdatra.drawbyflowers");


        // Icons are matched by app id through the file name: resource "MoreAppIcons/5" is the icon
        // for appUrls[5]. The loop length follows appUrls, so appIcons ends with the same count.
        for (int i = 0; i < appUrls.Count; i++)
        {
            // Resources.Load returns null for a missing asset, and the as-cast also gives null for
            // a non-sprite asset. Either way, the list keeps its length.
            appIcons.Add(Resources.Load("MoreAppIcons/" + i, typeof(Sprite)) as Sprite);
        }

        // Logging both counts makes any mismatch between package ids and names visible in the
        // console; both are 114 as built here.
        Debug.Log(appUrls.Count + " Apps");
        Debug.Log(appnames.Count + " Name");
    }


    /// <summary>
    /// Restores the rotation, then gives each slot (a child of this panel, named by its number)
    /// the next app of the rotation.
    /// </summary>
    void Start()
    {
        // Because the cursor is static, it may still hold a value left over from an earlier
        // instance. Resetting it makes every panel start dealing from the front of the saved
        // order.
        currentAdIndex = 0;
        // The order must be loaded before any slot is filled, since showNextAd reads AdsSequence
        // through RandomAdsIndex.
        updateAdsSequence();
        // Slots receive consecutive entries of the rotation in child order. For example, with a
        // fresh order 0,1,2,... and three children, they show apps 0, 1 and 2, leaving the cursor
        // at 3.
        for (int i = 0; i < transform.childCount; i++)
        {
            showNextAd(transform.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Rebuilds AdsSequence from PlayerPrefs with one entry per app, so its length always equals
    /// appUrls.Count after this runs.
    /// </summary>
    void updateAdsSequence()
    {
        AdsSequence.Clear();
        for (int i = 0; i < appUrls.Count; i++)
        {
            // When no value has been saved, the default is the position itself. A first launch
            // therefore gets the plain order 0, 1, 2, …, 113.
            AdsSequence.Add(PlayerPrefs.GetInt("AdsIndex" + i, i));
        }
    }

    /// <summary>
    /// Replaces the app in one slot. The old app moves to the back of the saved rotation, and the
    /// slot gets the next app in turn. The Holder's name must parse as an int key already present
    /// in DisplayAdsIndex, or int.Parse or the dictionary lookup throws.
    /// </summary>
    public void switchAds(GameObject Holder)
    {
        // Worked example: the order is 0,1,2,3,…,113 with the cursor at 3, and the slot shows app
        // 1. The list becomes 0,2,3,…,113,1 and is saved. Next launch, the first slots get 0, 2,
        // 3.
        swapAdsValues(DisplayAdsIndex[int.Parse(Holder.name)]);
        // The removal shifted every later entry left by one, so the cursor steps back to stay on
        // the same next app. At 0 nothing before the cursor moved, so it stays.
        if (currentAdIndex > 0)
            currentAdIndex = currentAdIndex - 1;

        // Overwrites the slot's DisplayAdsIndex entry with the new app, so a later switch on the
        // same slot moves the app now shown.
        showNextAd(Holder);
    }

    /// <summary>
    /// Shows the next app of the rotation in the given slot and registers it in DisplayAdsIndex.
    /// </summary>
    void showNextAd(GameObject Holder)
    {
        // Despite its name, RandomAdsIndex does not pick randomly. It returns AdsSequence at the
        // cursor and advances the cursor.
        int newAd_ID = RandomAdsIndex();
        // Assignment through the indexer adds or replaces, so calling this again for the same slot
        // keeps a single entry per slot.
        DisplayAdsIndex[int.Parse(Holder.name)] = newAd_ID;

        // The icon lives on the slot's first child. The Holder must have at least one child
        // carrying an Image component.
        Holder.transform.GetChild(0).gameObject.GetComponent<Image>().sprite = appIcons[newAd_ID];
    }

    /// <summary>
    /// Returns the app id at the cursor, then moves the cursor one step forward. Past the last
    /// entry it wraps to 0, so dealing continues round the rotation indefinitely.
    /// </summary>
    public int RandomAdsIndex()
    {
        // Requires currentAdIndex to be within AdsSequence. The wrap below and the step-back in
        // switchAds keep it between 0 and appUrls.Count - 1.
        int index = AdsSequence[currentAdIndex];
        currentAdIndex++;
        // Wrapping uses appUrls.Count, which equals AdsSequence's length after updateAdsSequence.
        // With 114 apps, after returning the entry at 113 the cursor goes back to 0.
        if (currentAdIndex >= appUrls.Count)
            currentAdIndex = 0;
        return index;
    }

    /// <summary>
    /// Moves one app id from wherever it sits in AdsSequence to the end, then saves the whole
    /// order. The list length is unchanged.
    /// </summary>
    void swapAdsValues(int old_Ad_Id)
    {
        // IndexOf finds the first occurrence of the id. RemoveAt then shifts every later entry
        // down by one position.
        AdsSequence.RemoveAt(AdsSequence.IndexOf(old_Ad_Id));
        // Appending puts the switched-away app last, so it will be dealt again only after every
        // other entry ahead of it.
        AdsSequence.Add(old_Ad_Id);
        // Saving right away means the new order survives a restart; updateAdsSequence reads it
        // back on the next Start.
        setSequenceOfAds();
    }

    /// <summary>
    /// Writes each position of AdsSequence to its own PlayerPrefs key, "AdsIndex0" through
    /// "AdsIndex113". These are the keys updateAdsSequence reads.
    /// </summary>
    void setSequenceOfAds()
    {
        // The loop runs to appUrls.Count and indexes AdsSequence directly, so it depends on both
        // lists having the same length.
        for (int i = 0; i < appUrls.Count; i++)
        {
            PlayerPrefs.SetInt("AdsIndex" + i, AdsSequence[i]);
        }
    }

    /// <summary>
    /// Called from Awake before any package id is added. Entry i here is the display name for
    /// appUrls[i].
    /// </summary>
    void setAppNames()
    {
        appnames.Add("AlphabetsNumberColor");
        appnames.Add("ToyNumberColor");
        appnames.Add("TattooNumberColor");
        appnames.Add("FlagsNumberColor");
        appnames.Add("BirdsNumberColor");
        appnames.Add("MonstersNumberColor");
        appnames.Add("SeaAnimalsNumberColor");
        appnames.Add("MakeUpNumberColor");
        appnames.Add("PartyNumberColor");
        appnames.Add("FruitNumberColor");
        appnames.Add("LearnWithColor");
        appnames.Add("PonyNumberColor");
        appnames.Add("InsectsNumberColor");
        appnames.Add("FishNumberColor");
        appnames.Add("DinoNumberColor");
        appnames.Add("VehicleNumberColor");
        appnames.Add("FoodNumberColor");
        appnames.Add("FidgetNumberColor");
        appnames.Add("AnimeNumberColor");
        appnames.Add("PrincessNumberColor");
        appnames.Add("FlowerNumberColor");
        appnames.Add("ButterflyNumberColor");
        appnames.Add("GirlsNumberColor");
        appnames.Add("CatsNumberColor");
        appnames.Add("DogsNumberColor");
        appnames.Add("Pixely");
        appnames.Add("PixelArt");
        appnames.Add("ChristmasNumberColor");
        appnames.Add("EasterNumberColor");
        appnames.Add("MandalaNumberColor");
        appnames.Add("BeautyNumberColor");
        appnames.Add("NewAnimalNumberColor");
        appnames.Add("HorseNumberColor");
        appnames.Add("ValentineNumberColor");
        appnames.Add("MermaidNumberColor");
        appnames.Add("FashionNumberColor");
        appnames.Add("HalloweenNumberColor");
        appnames.Add("CarNumberColor");
        appnames.Add("PixelArtColoringBook");
        appnames.Add("SandboxColoring");
        appnames.Add("LearnToDrawFlower");
        appnames.Add("LearnToDrawAnimals");
        appnames.Add("LearnToDrawHumanBody");
        appnames.Add("LearnToDrawPrincess");
        appnames.Add("LearnToDrawGlowAnimals");
        appnames.Add("LearnToDrawGlowFlower");
        appnames.Add("LearnToDrawGlowPrincess");
        appnames.Add("CrossStitch");
        appnames.Add("AnimalCrossStitch");
        appnames.Add("FlowerCrossStitch");
        appnames.Add("MandalaCrossStitch");
        appnames.Add("Emoji3DColorByNumber");
        appnames.Add("3dColorByNumberNew");
        appnames.Add("3dColorByNumber");
        appnames.Add("3dAdultColorByNumber");
        appnames.Add("3dAlphabetsColorByNumber");
        appnames.Add("3dAnimalsColorByNumber");
        appnames.Add("3dCarsColorByNumber");
        appnames.Add("DotToDot");
        appnames.Add("DotToDotColorBook");
        appnames.Add("CircleArtColorByNumber");
        appnames.Add("PolyNo.Draw");
        appnames.Add("AdultColorByNumber");
        appnames.Add("CrayonColorByNumber");
        appnames.Add("GlitterColorByNumber");
        appnames.Add("TextureColorByNumber");
        appnames.Add("OilColorByNumber");
        appnames.Add("WaterColorByNumber");
        appnames.Add("GirlsDressColorByNumber");
        appnames.Add("DinasourColorByNumber");
        appnames.Add("HorseColorByNumber");
        appnames.Add("NailsColorByNumber");
        appnames.Add("TattooColorByNumber");
        appnames.Add("VehiclesColorByNumber");
        appnames.Add("BeautyColorByNumber");
        appnames.Add("AlphabetsColorByNumber");
        appnames.Add("MermaidColorByNumber");
        appnames.Add("AnimalColorByNumber");
        appnames.Add("MandalaColorByNumber");
        appnames.Add("PrincessColorByNumber");
        appnames.Add("GirlsColorByNumber");
        appnames.Add("FashionColorByNumber");
        appnames.Add("FlowerColorByNumber");
        appnames.Add("FidgetColorByNumber");
        appnames.Add("ButterflyColorByNumber");
        appnames.Add("HalloweenColorByNumber");
        appnames.Add("ChristmasColorByNumber");
        appnames.Add("CarsColorByNumber");
        appnames.Add("AnimeColorByNumber");
        appnames.Add("BallonBlast");
        appnames.Add("AnimatedColorByNumber");
        appnames.Add("JellyColorByNumber");
        appnames.Add("CandyColorByNumber");
        appnames.Add("MosaicColorByNumber");
        appnames.Add("AdultColoringBook");
        appnames.Add("PaintSplash");
        appnames.Add("SparkArt");
        appnames.Add("WhiteBoard");
        appnames.Add("ChristmasBook");
        appnames.Add("HalloweenBook");
        appnames.Add("MandalaBook");
        appnames.Add("FidgetBook");
        appnames.Add("CarPaintBook");
        appnames.Add("AnimalPaintBook");
        appnames.Add("HalloweenPaintBook");
        appnames.Add("ChristmasPaintBook");
        appnames.Add("DrawGlitter");
        appnames.Add("DrawAnimated");
        appnames.Add("SandDraw");
        appnames.Add("DoodleColoring");
        appnames.Add("DoodleSpin");
        appnames.Add("MagicPaintSpin");
        appnames.Add("FidgetSpinner");
        appnames.Add("DrawFlower");
    }
}

/*
 * xUnit tests run the scripts through SendMessage and the stub clock, as a scene would. One checks
 * that each blue piece leaves the shared safe-house sound off for a wall-tagged safe house and a
 * plain square, then plays it for a blocks-tagged safe house; one steps the clock to check which
 * ad object is active; one captures console output to check the logged events.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static Collider2D Square(string name, string tag = "blocks") => new Collider2D { gameObject = new GameObject { name = name, tag = tag } };

    [Fact]
    public void BluePiecesNoteBlocksAndSoundTheSafeHouse()
    {
        var sound = new SoundManagerScript { safeHouseSound = new AudioSource() };
        sound.SendMessage("Start");
        foreach (var piece in new Component[] { new BluePlayerIII_Script(), new BluePlayerIV_Script() })
        {
            // The AudioSource is shared, so without this reset the second piece could pass on the
            // first one's result.
            sound.safeHouseSound.isPlaying = false;
            piece.SendMessage("Start");
            piece.SendMessage("OnTriggerEnter2D", Square("Safe House 2", "wall"));
            piece.SendMessage("OnTriggerEnter2D", Square("Square 4"));
            Assert.False(sound.safeHouseSound.isPlaying);
            piece.SendMessage("OnTriggerEnter2D", Square("Safe House 1"));
            Assert.True(sound.safeHouseSound.isPlaying);
        }
        Assert.Equal("Safe House 1 / Safe House 1", BluePlayerIII_Script.bluePlayerIII_ColName + " / " + BluePlayerIV_Script.bluePlayerIV_ColName);
    }

    [Fact]
    public void AdsAlternateEvery150Seconds()
    {
        PlayerPrefs.SetString("lastAdCalled", string.Empty);
        var callAd = new CallAd { admobInter = new GameObject(), unityVideo = new GameObject() };
        callAd.SendMessage("Start");
        void request(float seconds, string shown)
        {
            MonoBehaviour.AdvanceClock(seconds);
            callAd.adRequest();
            Assert.Equal(shown, callAd.admobInter.activeSelf + " " + callAd.unityVideo.activeSelf);
        }
        // Clock steps add up: at 149 s both objects are active, at 150 s only admobInter, at 300 s
        // only unityVideo, at 450 s admobInter again.
        request(149, "True True");
        request(1, "True False");
        request(0, "True False");
        request(150, "False True");
        request(150, "True False");
    }

    [Fact]
    public void ButtonAndScreenLogJoinGroup()
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        var screen = new LogScreenNameEvent { screenName = "Menu" };
        screen.SendMessage("Start");
        new LogButtonHitEvent().ButtonHit("Play");
        screen.LogScreenEvent();
        Assert.Equal("join_group group_id=Menu\njoin_group group_id=Play\njoin_group group_id=Menu\n", output.ToString());
    }
}

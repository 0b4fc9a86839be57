// The start: builds the scene and runs the scripts as the engine would.
using System;
using UnityEngine;

var sound = new SoundManagerScript { safeHouseSound = new AudioSource() };
var pieces = new Component[] { new BluePlayerIII_Script(), new BluePlayerIV_Script() };
var callAd = new CallAd { admobInter = new GameObject(), unityVideo = new GameObject() };
// Every script gets Start before any trigger or clock step.
foreach (var script in new Component[] { sound, pieces[0], pieces[1], callAd, new LogScreenNameEvent { screenName = "Menu" } })
{
    script.SendMessage("Start");
}

// With no arguments, "Square 3" then "Safe House 1" are entered.
var squares = args.Length > 0 ? args : new[] { "Square 3", "Safe House 1" };
for (int i = 0; i < squares.Length; i++)
{
    // Cleared so " + sound" reflects only this entry.
    sound.safeHouseSound.isPlaying = false;
    // Even entries go to III, odd ones to IV.
    pieces[i % 2].SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = new GameObject { name = squares[i], tag = "blocks" } });
    Console.WriteLine("III: " + BluePlayerIII_Script.bluePlayerIII_ColName + ", IV: " + BluePlayerIV_Script.bluePlayerIV_ColName + (sound.safeHouseSound.isPlaying ? " + sound" : ""));
}

// Runs repeating calls due within 150 seconds before the ad request.
MonoBehaviour.AdvanceClock(150);
callAd.adRequest();
Console.WriteLine("ad on: " + (callAd.admobInter.activeSelf ? "admobInter" : "unityVideo"));
new LogButtonHitEvent().ButtonHit("Play");

// The project's start: does the engine's part for the scripts of src/ and prints what they did.
using System;
using System.Linq;
using UnityEngine;

MadLevelManager.MadLevel.arguments = args.FirstOrDefault();
var enemy = Enumerable.Range(0, 28).Select(i => new Transform()).ToArray();
var look = new lookAtt { enemy = enemy };
look.SendMessage("Start");
// The longest level, L10, has 6 targets.
for (int frame = 0; frame < 7; frame++)
{
	look.SendMessage("Update");
	var facing = look.transform.facing;
	Console.WriteLine("Stage " + look.Stage + ": " + (facing == null ? "faces no target" : "faces enemy " + Array.IndexOf(enemy, facing)));
	look.Updatetarget(1);
}

new sharetext().shareText();
var activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
Console.WriteLine("Share: " + activity);

Application.LoadLevel(3);
new LevelBackButton().GoBack();
Console.WriteLine("Back: scene " + Application.loadedLevel + " loaded");

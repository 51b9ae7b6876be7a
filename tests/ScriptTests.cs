/*
 * Checks the scripts of src/ against the stubbed engine through the static state they share: the
 * level argument, the loaded scene and the one recorded activity. Walk sets the level, starts a
 * lookAtt, then each frame runs Update, records the index faced and calls Updatetarget(1).
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	static readonly Transform[] enemy = Enumerable.Range(0, 28).Select(i => new Transform()).ToArray();

	// Starts a lookAtt in the level, then for each frame: Update, the index faced, Updatetarget(1).
	static int[] Walk(string level, int frames)
	{
		MadLevelManager.MadLevel.arguments = level;
		var look = new lookAtt { enemy = enemy };
		look.SendMessage("Start");
		var faced = new int[frames];
		for (int frame = 0; frame < frames; frame++)
		{
			look.SendMessage("Update");
			// No element is null, so a frame with no target gives -1.
			faced[frame] = Array.IndexOf(enemy, look.transform.facing);
			look.Updatetarget(1);
		}
		return faced;
	}

	[Fact]
	public void AimFollowsLevelAndStage()
	{
		Assert.Equal(new[] { 16, 17, 18, 19, 27, 27 }, Walk("L9", 6));
		var firstAndLast = new (string level, int targets, int first, int last)[] {
			("L1", 1, 0, 0), ("L2", 2, 1, 26), ("L3", 3, 2, 27), ("L4", 3, 4, 25), ("L5", 3, 6, 26),
			("L6", 3, 8, 27), ("L7", 4, 10, 25), ("L8", 4, 13, 26), ("L9", 5, 16, 27), ("L10", 6, 20, 25),
		};
		foreach (var (level, targets, first, last) in firstAndLast)
		{
			var faced = Walk(level, targets);
			// Putting the level in both tuples makes a failure name its level.
			Assert.Equal((level, first, last), (level, faced[0], faced[^1]));
		}
	}

	[Fact]
	public void UnknownLevelFacesNoTarget()
	{
		Assert.Equal(new[] { -1, -1 }, Walk("L11", 2));
	}

	[Fact]
	public void BackButtonLoadsMenu()
	{
		// Starting from scene 3 shows that GoBack changed the scene rather than leaving an initial
		// zero.
		Application.LoadLevel(3);
		new LevelBackButton().GoBack();
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void ShareStartsPlainTextSendIntent()
	{
		new sharetext().shareText();
		var activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
		// The activity is one static object whose calls pile up across runs, so only the last call
		// is checked.
		var (method, args) = activity.calls.Last();
		Assert.Equal("startActivity", method);
		Assert.Equal("android.content.Intent setAction(android.intent.action.SEND), setType(text/plain)", args.Single().ToString());
	}
}

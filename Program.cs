// Plays the scene that the first argument names on the engine stand-in.
using System;
using System.Linq;
using UnityEngine;

// args[0] picks the scene. args[1] is a time, a frame count or a tractor count, depending on the
// case. An unknown scene plays nothing and only prints the level line.
switch (args[0])
{
	case "splash":
		new GameObject().AddComponent<splash>();
		// Plays every frame that starts at or before args[1]. For example, 10 plays the frames at
		// 0, 0.125, and so on up to 10.
		Player.PlayUntil(float.Parse(args[1]));
		Console.WriteLine($"interstitials asked for: {AdmobAd.Instance().interstitialsRequested}");
		break;
	case "rotate":
		// The optional third argument stores the speed before any frame runs.
		if (args.Length > 2) PlayerPrefs.SetFloat("Rotatespeed", float.Parse(args[2]));
		var model = new GameObject().AddComponent<rotate_me>();
		for (int frame = 0; frame < int.Parse(args[1]); frame++) Player.Frame();
		Console.WriteLine($"angle: {model.transform.eulerAngles.x}");
		// Returns rather than breaks, so the rotate scene never prints the loaded-level line.
		return;
	case "tractors":
		var screen = OpenTractors(int.Parse(args[1]));
		Console.WriteLine(Shown(screen));
		// Each remaining argument names a screen method to call by reflection. A name with no
		// matching method does nothing, because GetMethod gives null.
		foreach (var button in args.Skip(2))
		{
			screen.Call(button);
			Console.WriteLine(Shown(screen));
		}
		break;
}
Console.WriteLine($"level loaded: {Application.loadedLevelName ?? "none"}");

public partial class Program
{
	// The screen filled in, dialogue hidden, after its first frame.
	public static TractorSelection OpenTractors(int count)
	{
		var screen = new GameObject().AddComponent<TractorSelection>();
		// The names tractor0, tractor1 and so on are what Shown prints.
		screen.Tractors = Enumerable.Range(0, count).Select(i => new GameObject("tractor" + i)).ToArray();
		screen.Tractor1Specs = new("specs0");
		screen.Tractor2Specs = new("specs1");
		screen.Tractor3Specs = new("specs2");
		screen.leftBtn = new("left");
		screen.rightBtn = new("right");
		screen.BuyBtn = new("buy");
		(screen.unlockDialogue = new("dialogue")).SetActive(false);
		// Awake has already run inside AddComponent, before these fields were set. This frame runs
		// Start and the first Update with the fields filled.
		Player.Frame();
		return screen;
	}

	/// <summary>
	/// Prints the stored index and the names of the active objects in a fixed order, for example
	/// "Tractor 0: tractor0 specs0 right". BuyBtn is never listed.
	/// </summary>
	public static string Shown(TractorSelection screen) => $"Tractor {PlayerPrefs.GetInt("Tractor")}: " + string.Join(" ", screen.Tractors
		.Concat(new[] { screen.Tractor1Specs, screen.Tractor2Specs, screen.Tractor3Specs, screen.leftBtn, screen.rightBtn, screen.unlockDialogue })
		.Where(o => o.activeSelf).Select(o => o.name));
}

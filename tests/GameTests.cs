using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests that share the engine's static state run one at a time.
public class GameTests
{
	// Runs the host: the player walks into the first cubes of Host.CubeNames, then the lines follow.
	static string Play(int cubes, params string[] lines)
	{
		List<string> input = new List<string>();
		for (int i = 0; i < cubes; i++)
			input.Add("walk " + Host.CubeNames[i]);
		input.AddRange(lines);
		StringWriter output = new StringWriter();
		Host.Run(new StringReader(string.Join("\n", input)), output);
		return output.ToString();
	}

	[Fact]
	public void CollectedCubesVanishAndLightTheirTraySlots()
	{
		string screen = Play(14);
		string last = screen.Substring(screen.LastIndexOf("Button 18,30"));
		for (int i = 0; i < 14; i++)
			Assert.Contains("Button " + (18 + 26 * (i % 7)) + "," + (i < 7 ? 30 : 60) + ",25,25 " + Host.CubeNames[i][4] + "\n", last);
		Assert.Contains("Box 10,10,200,85 Collected Words\ncubes: \n", last);
		Assert.Contains("cannot walk into CubeA", Play(1, "walk CubeA"));
	}

	[Fact]
	public void TheArchLoadsLevelTwoOnlyWithAllFourteen()
	{
		Assert.DoesNotContain("level 2", Play(13, "walk FinalArc"));
		Assert.Contains("level 2 loaded", Play(13, "walk FinalArc", "walk CubeVV", "walk FinalArc"));
	}

	[Fact]
	public void SpellingTheWordLoadsLevelThree()
	{
		// The centres of the buttons P L O V D I V G A M E J A M, at Screen.width 800.
		Assert.Contains("level 3 loaded", Play(14, "walk FinalArc", "click 461 95", "click 297 95", "click 379 95",
			"click 502 95", "click 338 95", "click 420 95", "click 543 95", "click 338 50", "click 297 50",
			"click 379 50", "click 502 50", "click 461 50", "click 543 50", "click 420 50"));
		Assert.DoesNotContain("level 3", Play(14, "walk FinalArc", "type PLOVDIVGAMEJAMX"));
		Assert.Contains("TextField 277,120,287,50 ABCDEFGHIJKLMNOPQRSTUVWXY\n", Play(14, "walk FinalArc", "type ABCDEFGHIJKLMNOPQRSTUVWXYZ"));
	}

	[Fact]
	public void CubesTurnAtTheirRotationSpeed()
	{
		// 50 degrees a second at 0.02 s a frame.
		Assert.Contains("cubes: CubeA 3,", Play(0, "click 0 0", "click 0 0", "click 0 0"));
	}

	[Fact]
	public void OnlyThePlayerRemovesACube()
	{
		GameObject player = new GameObject("Player");
		GameObject cube = new GameObject("CubeA");
		cube.AddComponent<Cube>().player = player.transform;
		cube.SendMessage("OnTriggerEnter", new GameObject("Stone").AddComponent<Collider>());
		Assert.True(cube);
		cube.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
		Assert.False(cube);
	}

	[Fact]
	public void AnUnknownCubeLightsNoTrayLetter()
	{
		GameObject player = new GameObject("Player");
		player.AddComponent<MarkLetter>();
		player.SendMessage("OnTriggerEnter", new GameObject("CubeX").AddComponent<Collider>());
		GUI.drawn.Clear();
		player.SendMessage("OnGUI");
		Assert.Empty(GUI.drawn);
		player.SendMessage("OnTriggerEnter", new GameObject("CubeE").AddComponent<Collider>());
		player.SendMessage("OnGUI");
		Assert.Equal(new string[] { "Button 148,30,25,25 E" }, GUI.drawn);
	}
}

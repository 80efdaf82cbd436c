// Example host: plays the engine's part for the scripts of src/. It builds each level's objects in
// code, delivers Start, Update, OnGUI and trigger messages, and prints the screen. Not the engine.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Runs the scripts one frame per input line. Run fixes the screen width at 800 and the frame time
/// at 0.02 s, loads level 1, then passes each line to Frame. Frame copies the command into GUI's
/// static input fields, sends Update and OnGUI, then prints what a second, input-free OnGUI pass
/// draws. A level that a script requests through Application.levelToLoad is loaded only at the end
/// of that frame. Load rebuilds the object list from scratch, so no object carries over between
/// levels.
/// </summary>
public class Host
{
	public static readonly string[] CubeNames = { "CubeA", "CubeG", "CubeM", "CubeMM", "CubeJ", "CubeE", "CubeAA",
		"CubeL", "CubeD", "CubeO", "CubeI", "CubeP", "CubeV", "CubeVV" };

	List<GameObject> objects = new List<GameObject>();
	GameObject player;
	int level;
	TextWriter output;

	static void Main()
	{
		Run(System.Console.In, System.Console.Out);
	}

	public static void Run(TextReader input, TextWriter output)
	{
		Host host = new Host();
		host.output = output;
		Screen.width = 800;
		Time.deltaTime = 0.02f;
		host.Load(1);
		string line;
		while ((line = input.ReadLine()) != null)
			host.Frame(line);
	}

	GameObject Add(string name)
	{
		GameObject obj = new GameObject(name);
		objects.Add(obj);
		return obj;
	}

	void SendToAll(string message)
	{
		foreach (GameObject obj in objects)
			obj.SendMessage(message);
	}

	void Load(int index)
	{
		// Clears the pending request so the level just loaded is not loaded again at the end of
		// every later frame.
		Application.levelToLoad = 0;
		objects.Clear();
		player = null;
		level = index;
		if (level == 1)
		{
			player = Add("Player");
			player.AddComponent<Collider>();
			player.AddComponent<MarkLetter>();
			Add("Tray").AddComponent<CollectedWords>();
			foreach (string name in CubeNames)
			{
				GameObject cube = Add(name);
				cube.AddComponent<Collider>();
				// Each cube is given the player's transform.
				cube.AddComponent<Cube>().player = player.transform;
			}
			Add("FinalArc").AddComponent<Collider>();
		}
		else if (level == 2)
			Add("Letters").AddComponent<EndLetters>();
		SendToAll("Start");
		output.WriteLine("level " + level + " loaded");
	}

	void Frame(string line)
	{
		string[] words = line.Split(' ');
		float x, y;
		// An unknown or malformed command still runs the frame, after printing the usage line.
		if (words[0] == "walk" && words.Length == 2)
			Walk(words[1]);
		else if (words[0] == "click" && words.Length == 3 && float.TryParse(words[1], out x) && float.TryParse(words[2], out y))
			GUI.click = new float[] { x, y };
		else if (words[0] == "type")
			GUI.typed = line.Substring(System.Math.Min(5, line.Length));
		else
			output.WriteLine("commands: walk NAME, click X Y, type TEXT");

		SendToAll("Update");
		SendToAll("OnGUI");
		// The first OnGUI pass lets scripts act on the click or typed text. Input is then cleared
		// and only the second pass is printed, so the output shows the state after the input.
		GUI.click = null;
		GUI.typed = null;
		GUI.drawn.Clear();
		SendToAll("OnGUI");
		foreach (string control in GUI.drawn)
			output.WriteLine(control);
		if (level == 1)
		{
			List<string> cubes = new List<string>();
			foreach (GameObject obj in objects)
				if (obj.name.StartsWith("Cube"))
					cubes.Add(obj.name + " " + obj.transform.eulerAngles.y);
			output.WriteLine("cubes: " + string.Join(", ", cubes));
		}
		if (Application.levelToLoad > 0)
			Load(Application.levelToLoad);
	}

	// The player walks into the trigger of the named object: both sides get OnTriggerEnter.
	void Walk(string name)
	{
		// The player is excluded, so "walk Player" fails.
		GameObject target = objects.Find(obj => obj.name == name && obj != player);
		if (target == null || player == null)
		{
			output.WriteLine("cannot walk into " + name);
			return;
		}
		target.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		player.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
		// Trigger handlers may destroy objects, which only flags them. Dropping those objects
		// keeps them out of later messages and out of the cubes line.
		objects.RemoveAll(obj => !obj);
	}
}

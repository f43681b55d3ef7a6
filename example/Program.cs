// Does the engine's part: saves the command line in PlayerPrefs, builds the objects that
// ChoosePlayer finds, starts it and prints the screen.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program {
	public static void Main (string[] args) {
		if (args.Length > 0)
			PlayerPrefs.SetString("Language", args[0]);
		for (int i = 1; i < args.Length; i++)
			PlayerPrefs.SetInt("level" + i + "Medal", int.Parse(args[i]));

		Text textBack = new GameObject("TextBack").AddComponent<Text>();
		Text textChoice = new GameObject("TextChoice").AddComponent<Text>();
		PlayerButton[] players = new PlayerButton[6];
		for (int i = 0; i < 6; i++)
		{
			GameObject image = new GameObject("ImagePlayer" + (i + 1));
			image.AddComponent<Image>();
			players[i] = image.AddComponent<PlayerButton>();
		}

		new GameObject("ChoosePlayer").AddComponent<ChoosePlayer>().gameObject.SendMessage("Start");

		Console.WriteLine(textBack.text);
		Console.WriteLine(textChoice.text);
		for (int i = 0; i < 6; i++)
			Console.WriteLine("Ship " + (i + 1) + ": " + (players[i].IsLocked ? "locked" : "unlocked"));
	}
}

/*
 * Plays level 1 on the engine stand-in: builds the scene that the level's scene file would hold,
 * runs frames, hands in the rocket's hits on the two balls and prints the results panel.
 */
using System;
using UnityEngine;

/// <summary>
/// The "Ball" and "Bomb" tags set below are the exact strings the scripts in src compare against,
/// so renaming either one silently stops those checks from matching.
/// </summary>
static class Program
{
	/// <summary>
	/// Each panel starts inactive. An activeSelf of true at the end therefore means the controller
	/// switched that object on during the run.
	/// </summary>
	static GameObject Panel(string name)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(false);
		return panel;
	}

	/// <summary>
	/// The TextMesh goes on the panel object itself, so the text printed at the end is what the
	/// controller wrote onto that panel.
	/// </summary>
	static TextMesh Text(GameObject owner)
	{
		return owner.AddComponent<TextMesh>();
	}

	static void Main()
	{
		Host.Reset();
		GameObject controllerObject = new GameObject("GameController") { tag = "GameController" };
		GameController1 controller = controllerObject.AddComponent<GameController1>();
		controller.scene = new GameObject("scene");
		controller.ComboFix = Panel("ComboFix");
		controller.Complete = Panel("Complete");
		controller.Next = Panel("Next");
		controller.Quit = Panel("Quit");
		controller.Star0 = Panel("Star0");
		controller.Star1 = Panel("Star1");
		controller.Star2 = Panel("Star2");
		controller.Star3 = Panel("Star3");
		controller.Control = new GameObject("Control");
		controller.Combojp = new GameObject("Combojp");
		controller.scoree = Panel("scoree");
		controller.bonus = Panel("bonus");
		controller.total = Panel("total");
		controller.scoreeText = Text(controller.scoree);
		controller.bonusText = Text(controller.bonus);
		controller.totalText = Text(controller.total);
		controller.scoreText = Text(new GameObject("ScoreText"));

		GameObject[] balls = new GameObject[2];
		for (int i = 0; i < balls.Length; i++)
		{
			balls[i] = new GameObject("Ball" + i) { tag = "Ball" };
			balls[i].AddComponent<DestroyBallScore>().scoreValue = 20;
		}
		GameObject rocket = new GameObject("rocket") { tag = "Bomb" };

		Host.Run(1f);
		foreach (GameObject ball in balls)
		{
			// Each ball is hit in turn, and a further second runs before the score line is read.
			// The printed line therefore shows the text after that hit's frames.
			Host.Collide(ball, rocket);
			Host.Run(1f);
			Console.WriteLine(controller.scoreText.text);
		}
		// Ten more seconds pass before the panels are read. Anything still waiting to be revealed
		// after that does not appear in the printout.
		Host.Run(10f);

		Console.WriteLine(controller.scoreeText.text);
		Console.WriteLine(controller.bonusText.text);
		Console.WriteLine(controller.totalText.text);
		// Star0 is left out. Of Star1 to Star3 only the active ones are printed, so no line means
		// none of them was switched on.
		foreach (GameObject star in new[] { controller.Star1, controller.Star2, controller.Star3 })
			if (star.activeSelf) Console.WriteLine("Stars shown : " + star.name);
		Console.WriteLine("Saved Star1 : " + PlayerPrefs.GetFloat("Star1"));
		Console.WriteLine("Saved Player Score : " + PlayerPrefs.GetFloat("Player Score"));
		// Both buttons must be active to print "shown"; either one alone counts as hidden.
		Console.WriteLine(controller.Next.activeSelf && controller.Quit.activeSelf ? "Next and Quit shown" : "Next and Quit hidden");
		// Errors collected by Host are printed last, one line each.
		foreach (Exception e in Host.Errors) Console.WriteLine("Error : " + e.Message);
	}
}

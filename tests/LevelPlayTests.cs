/*
 * Jobs 1-6: level play (timed controllers, free stage, bonus stages, countdowns, timers and the
 * level-complete panels), run through the scripts on the engine stand-in.
 */
using UnityEngine;
using Xunit;

public class LevelPlayTests : SceneTest
{
	static GameObject Ball(string name, int points)
	{
		GameObject ball = Make(name, "Ball");
		ball.AddComponent<DestroyBallScore>().scoreValue = points;
		return ball;
	}

	[Fact]
	public void TimedLevelScoresHitsAndRatesTheResults()
	{
		GameController1 controller = Make("GameController", "GameController").AddComponent<GameController1>().Fill();
		GameObject first = Ball("Ball1", 20), second = Ball("Ball2", 20), rocket = Make("rocket", "Bomb");
		Host.Run(1f);
		Host.Collide(first, rocket);
		Host.Frame();
		Assert.Equal("Score : 20", controller.scoreText.text);
		Assert.True(first == null);
		Host.Collide(second, rocket);
		Host.Run(10f);
		Assert.Equal("Score : 40", controller.scoreeText.text);
		Assert.Equal("Time Bonus : 116", controller.bonusText.text);
		Assert.Equal("Total : 156", controller.totalText.text);
		Assert.True(controller.Star2.activeSelf && controller.Next.activeSelf && controller.Quit.activeSelf);
		Assert.Equal(2f, PlayerPrefs.GetFloat("Star1"));
		Assert.Equal(156f, PlayerPrefs.GetFloat("Player Score"));
		Assert.Equal(40f, PlayerPrefs.GetFloat("Player Scoree"));
		NoErrors();
	}
}

/*
 * Jobs 7-12: movement, firing, pickups, the shield, lives and game over, and super health.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : SceneTest
{
	// The main camera looks at the origin: on the 800 x 480 screen, 48 pixels make one unit.
	static void Camera()
	{
		Make("Main Camera", "MainCamera").AddComponent<UnityEngine.Camera>().transform.position = new Vector3(0f, 0f, -10f);
	}

	static Touch Touch(float x, float y, TouchPhase phase = TouchPhase.Stationary)
	{
		return new Touch { position = new Vector2(x, y), phase = phase };
	}

	// A button with a collider one unit wide at the given place in the world.
	static GameObject Button(string name, float x, float y)
	{
		GameObject button = Make(name, "Untagged", x, y);
		button.AddComponent<Collider>();
		return button;
	}

	[Fact]
	public void TouchButtonsMoveAndTurnThePlayer()
	{
		Camera();
		Taco.maxSpeed = 10;
		GameObject player = Make("Taco");
		GameObject left = Button("Left", -4f, -4f), right = Button("Right", 4f, -4f);
		left.AddComponent<leftt>().player = player;
		right.AddComponent<rightt>().player = player;
		Host.Touches = new[] { Touch(208f, 48f) };
		Host.Run(1f);
		Assert.Equal(-10f, player.transform.position.x, 2);
		Assert.Equal(-0.8f, player.transform.localScale.x);
		Host.Touches = new[] { Touch(592f, 48f) };
		Host.Run(0.5f);
		Assert.Equal(-5f, player.transform.position.x, 2);
		Assert.Equal(0.8f, player.transform.localScale.x);
		Host.Touches = new[] { Touch(592f, 48f, TouchPhase.Ended) };
		Host.Run(0.5f);
		Assert.Equal(-5f, player.transform.position.x, 2);
	}

	[Fact]
	public void GuiTextureButtonsMoveThePlayerWhileHeld()
	{
		Taco.maxSpeed = 10;
		GameObject player = Make("Taco");
		GameObject button = Make("Right", "Untagged", 0.9f, 0.1f);
		button.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
		button.AddComponent<GUITexture>();
		control right = button.AddComponent<control>().Fill();
		GameObject button2 = Make("Left", "Untagged", 0.1f, 0.1f);
		button2.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
		button2.AddComponent<GUITexture>();
		control2 left = button2.AddComponent<control2>();
		left.player = player;
		right.player = player;
		right.button1 = new Texture2D();
		right.button2 = new Texture2D();
		Host.Frame();
		Assert.Same(right.button1, button.guiTexture.texture);
		Host.Touches = new[] { Touch(720f, 48f) };
		Host.Run(1f);
		Assert.Equal(10f, player.transform.position.x, 2);
		Assert.Same(right.button2, button.guiTexture.texture);
		Host.Touches = new[] { Touch(720f, 48f, TouchPhase.Ended) };
		Host.Frame();
		Assert.Same(right.button1, button.guiTexture.texture);
		Host.Touches = new[] { Touch(80f, 48f) };
		Host.Run(0.5f);
		Assert.Equal(5f, player.transform.position.x, 2);
		Assert.Equal(-1f, player.transform.localScale.x);
	}

	[Fact]
	public void AxisSetsTheVelocityAndFlipsOnTurnsAlsoThroughTouches()
	{
		Taco.maxSpeed = 12;
		GameObject player = Make("Taco", "Player");
		player.AddComponent<Rigidbody>().velocity = new Vector3(0f, -3f, 0f);
		player.AddComponent<PlayerController>();
		Host.Axes["Horizontal"] = -0.5f;
		Host.Frame();
		Assert.Equal(new Vector3(-6f, -3f, 0f), player.rigidbody.velocity);
		Assert.Equal(-1f, player.transform.localScale.x);
		Host.Frame();
		Assert.Equal(-1f, player.transform.localScale.x);
		GameObject pad = Make("Pad", "Untagged", 0.5f, 0.5f);
		pad.AddComponent<GUITexture>();
		pad.AddComponent<TouchForwarder>();
		Host.Touches = new[] { Touch(400f, 240f, TouchPhase.Ended) };
		Host.Frame();
		Assert.Equal(1f, player.transform.localScale.x);
	}

	// The player (root, with the Animator) holding the touch fire button "FireLazer".
	static Firelazer FireButton(GameObject rocket)
	{
		GameObject taco = Make("Taco");
		taco.AddComponent<Animator>();
		GameObject button = Button("FireLazer", 0f, -4f);
		button.transform.parent = taco.transform;
		button.AddComponent<FireAnimator>();
		Firelazer fire = button.AddComponent<Firelazer>();
		fire.rockettt = rocket;
		fire.PepperObject = Make("Pepper", "Untagged", 1f, -3f);
		return fire;
	}

	static GameObject Rocket()
	{
		GameObject rocket = Host.Prefab("rocket");
		rocket.tag = "Bomb";
		rocket.AddComponent<PepperScripts>();
		return rocket;
	}

	[Fact]
	public void FireButtonFiresARocketAndAnotherOnceItIsGone()
	{
		Camera();
		Firelazer fire = FireButton(Rocket());
		Host.Touches = new[] { Touch(400f, 48f) };
		Host.Frame();
		GameObject shot = GameObject.Find("rocket(Clone)");
		Assert.Equal(new Vector3(1f, -3f, 0f), shot.transform.position);
		Assert.False(fire.collider.enabled || Firelazer.readynow);
		Host.Run(1f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Assert.Equal(new[] { "zbam" }, fire.transform.root.GetComponent<Animator>().triggers);
		Object.Destroy(shot);
		Host.Frame();
		Assert.True(fire.collider.enabled && Firelazer.readynow && PlayerScripts.readynow && firelazers.readynow);
		Host.Run(0.1f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Assert.Equal(2, fire.transform.root.GetComponent<Animator>().triggers.Count);
	}

	[Fact]
	public void HitPlayerCannotFireForTwoSeconds()
	{
		Camera();
		Firelazer fire = FireButton(Rocket());
		fire.gameObject.AddComponent<fireweak>();
		Host.Frame();
		Host.Collide(fire.gameObject, Make("Ball", "Ball"));
		Host.Touches = new[] { Touch(400f, 48f) };
		Host.Run(1.9f);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Bomb"));
		Host.Run(0.2f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
	}

	[Fact]
	public void ShotCounterSpendsAndRegainsShots()
	{
		firelazers shots = Make("Fire").AddComponent<firelazers>().Fill(typeof(Collider));
		shots.rockettt = Host.Prefab("rocket");
		shots.rockettt.AddComponent<pepper22>();
		Host.Frame();
		shots.gameObject.SendMessage("OnMouseUp");
		shots.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(0, shots.Geri);
		Assert.True(FireAnimator.Now);
		Host.Frame();
		Assert.False(shots.Control.collider.enabled);
		Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "rocket(Clone)");
		Object.Destroy(GameObject.Find("rocket(Clone)"));
		Host.Run(0.1f);
		Assert.Equal(1, shots.Geri);
		Assert.True(shots.Control.collider.enabled);
	}

	[Fact]
	public void RapidFireShootsAtMostTwicePerSecond()
	{
		Camera();
		GameObject button = Button("Fire", 0f, 0f);
		firelazerds rapid = button.AddComponent<firelazerds>().Fill();
		rapid.rockettt = Host.Prefab("rocket");
		rapid.rockettt.tag = "Bomb";
		Host.Touches = new[] { Touch(400f, 240f), Touch(400f, 240f) };
		Host.Run(1.1f);
		Assert.Equal(3, GameObject.FindGameObjectsWithTag("Bomb").Length);
	}

	[Fact]
	public void ButtonFiresOnlyWhenReadyAndSuperPepperLaunches()
	{
		GameObject taco = Make("Taco");
		taco.AddComponent<Animator>();
		GameObject hand = Make("Hand");
		hand.transform.parent = taco.transform;
		PlayerScripts fire = hand.AddComponent<PlayerScripts>();
		fire.rockettt = Rocket();
		Make("FireLazer").AddComponent<Collider>();
		PlayerScripts.readynow = true;
		Host.Buttons.Add("FireLazer");
		Host.Run(0.5f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Object.Destroy(GameObject.FindWithTag("Bomb"));
		Host.Run(0.1f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Assert.Equal(2, taco.GetComponent<Animator>().triggers.Count);

		SuperPepper pepper = Make("SuperPepper").AddComponent<SuperPepper>().Fill();
		pepper.kk = Host.Prefab("kk");
		pepper.SPLaunch.transform.position = new Vector3(0f, 2f, 0f);
		pepper.SuperPepperObject.SetActive(true);
		SP pickup = Make("Taco2").AddComponent<SP>();
		pickup.SuperPepperObject = Make("Icon");
		pickup.SuperPepperObject.SetActive(false);
		Host.Collide(pickup.gameObject, Make("sp", "SP"));
		Assert.True(pickup.SuperPepperObject.activeSelf);
		pepper.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(2f, GameObject.Find("kk(Clone)").transform.position.y);
		Assert.False(pepper.SuperPepperObject.activeSelf);
	}
}

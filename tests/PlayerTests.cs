/*
 * Jobs 7-12: movement, firing, pickups, the shield, lives and game over, and super health.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the player's components through a simulated scene and checks how they behave: moving and
/// turning, firing, pickups, shields, lives, game over and super health. Each test builds only the
/// objects it needs with Make, Button or a helper, then sets touches, axes or buttons on Host and
/// advances it one frame at a time or by a span of seconds. Collide and Click stand in for physics
/// contacts and mouse clicks. Many tests first set static fields such as Taco.maxSpeed or
/// HealthControl.LIVES, because the components read those values and the tests assert on them.
/// </summary>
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
		// With the camera at the origin and 48 pixels per unit, pixel (208, 48) maps to world (-4,
		// -4), which is the Left button.
		Host.Touches = new[] { Touch(208f, 48f) };
		Host.Run(1f);
		// At a speed of 10 for 1 second the player ends at x = -10, and the negative scale shows
		// it now faces left.
		Assert.Equal(-10f, player.transform.position.x, 2);
		Assert.Equal(-0.8f, player.transform.localScale.x);
		Host.Touches = new[] { Touch(592f, 48f) };
		// Pixel 592 maps to world x = 4, the Right button, so half a second at speed 10 moves the
		// player from -10 to -5 and turns it back.
		Host.Run(0.5f);
		Assert.Equal(-5f, player.transform.position.x, 2);
		Assert.Equal(0.8f, player.transform.localScale.x);
		// A touch in its Ended phase does not count as holding the button, so the player stays at
		// -5.
		Host.Touches = new[] { Touch(592f, 48f, TouchPhase.Ended) };
		Host.Run(0.5f);
		Assert.Equal(-5f, player.transform.position.x, 2);
	}

	[Fact]
	public void GuiTextureButtonsMoveThePlayerWhileHeld()
	{
		Taco.maxSpeed = 10;
		GameObject player = Make("Taco");
		// These buttons are placed in viewport units, so (0.9, 0.1) on the 800 x 480 screen is
		// pixel (720, 48).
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
		// Before any touch arrives, the first frame shows the idle texture button1.
		Host.Frame();
		Assert.Same(right.button1, button.guiTexture.texture);
		Host.Touches = new[] { Touch(720f, 48f) };
		Host.Run(1f);
		Assert.Equal(10f, player.transform.position.x, 2);
		// While the button is held it shows button2, and after 1 second at speed 10 the player has
		// moved from 0 to 10.
		Assert.Same(right.button2, button.guiTexture.texture);
		Host.Touches = new[] { Touch(720f, 48f, TouchPhase.Ended) };
		Host.Frame();
		Assert.Same(right.button1, button.guiTexture.texture);
		// Pixel x 80 is viewport 0.1, the Left button, so half a second at speed 10 takes the
		// player from 10 back to 5 and turns it to face left.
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
		// The axis value times maxSpeed gives the horizontal velocity, -0.5 x 12 = -6, and the
		// vertical -3 is kept.
		Host.Axes["Horizontal"] = -0.5f;
		Host.Frame();
		Assert.Equal(new Vector3(-6f, -3f, 0f), player.rigidbody.velocity);
		Assert.Equal(-1f, player.transform.localScale.x);
		// A second frame in the same direction must not flip the player back.
		Host.Frame();
		Assert.Equal(-1f, player.transform.localScale.x);
		GameObject pad = Make("Pad", "Untagged", 0.5f, 0.5f);
		pad.AddComponent<GUITexture>();
		pad.AddComponent<TouchForwarder>();
		// The pad sits at the viewport centre, which is pixel (400, 240), and an ended touch there
		// is expected to turn the player to face right.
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
		// Pixel (400, 48) maps to world (0, -4), where the FireLazer button sits.
		Host.Touches = new[] { Touch(400f, 48f) };
		Host.Frame();
		GameObject shot = GameObject.Find("rocket(Clone)");
		// The rocket spawns at the Pepper marker (1, -3), and the button's collider and the ready
		// flag are off while it flies.
		Assert.Equal(new Vector3(1f, -3f, 0f), shot.transform.position);
		Assert.False(fire.collider.enabled || Firelazer.readynow);
		Host.Run(1f);
		// For as long as the first rocket exists, holding the button does not fire another one.
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Assert.Equal(new[] { "zbam" }, fire.transform.root.GetComponent<Animator>().triggers);
		// Once the shot is destroyed, the button's collider and the ready flags of all three fire
		// scripts are expected back on.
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
		// The first hit comes at time 0 and the second at time 1, so the lockout runs until time
		// 3.
		Host.Collide(fire.gameObject, Make("Ball", "Ball"));
		Host.Run(1f);
		Host.Collide(fire.gameObject, Make("Ball", "Ball"));
		Host.Touches = new[] { Touch(400f, 48f) };
		// At time 2.9 nothing has fired, and at time 3.1 exactly one rocket exists, so each hit
		// restarts the two-second wait.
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
		// Two clicks spend two shots, so Geri falls to 0 and the fire animation flag is raised.
		Click(shots);
		Click(shots);
		Assert.Equal(0, shots.Geri);
		Assert.True(FireAnimator.Now);
		Host.Frame();
		Assert.False(shots.Control.collider.enabled);
		Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "rocket(Clone)");
		// With the rocket gone, one shot is regained within 0.1 seconds and the control's collider
		// comes back on.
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
		// Two touches on the same button must not double the rate; shots at about 0, 0.5 and 1.0
		// seconds give three rockets in 1.1 seconds.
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
		// The static readynow flag has to be set first, or holding the button fires nothing.
		PlayerScripts.readynow = true;
		Host.Buttons.Add("FireLazer");
		Host.Run(0.5f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Object.Destroy(GameObject.FindWithTag("Bomb"));
		// As in the other fire tests, a new rocket fires only after the previous one is destroyed,
		// and each shot adds one Animator trigger.
		Host.Run(0.1f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Bomb"));
		Assert.Equal(2, taco.GetComponent<Animator>().triggers.Count);

		SuperPepper pepper = Make("SuperPepper").AddComponent<SuperPepper>().Fill();
		pepper.kk = Host.Prefab("kk");
		// The launched kk copy takes its height from SPLaunch, which is checked as y = 2.
		pepper.SPLaunch.transform.position = new Vector3(0f, 2f, 0f);
		pepper.SuperPepperObject.SetActive(true);
		SP pickup = Make("Taco2").AddComponent<SP>();
		pickup.SuperPepperObject = Make("Icon");
		pickup.SuperPepperObject.SetActive(false);
		// An SP contact turns on the super pepper icon.
		Host.Collide(pickup.gameObject, Make("sp", "SP"));
		Assert.True(pickup.SuperPepperObject.activeSelf);
		// Clicking the super pepper launches kk and hides its object again.
		Click(pepper);
		Assert.Equal(2f, GameObject.Find("kk(Clone)").transform.position.y);
		Assert.False(pepper.SuperPepperObject.activeSelf);
	}

	[Fact]
	public void PickupsChangeSpeedWithinItsBoundsAndSwapTheShot()
	{
		Taco taco = Make("Taco").AddComponent<Taco>().Fill();
		Host.Frame();
		// The first frame sets the speed to 10 and shows the normal fire object.
		Assert.Equal(10, Taco.maxSpeed);
		Assert.True(taco.FireObject.activeSelf && !taco.DSObject.activeSelf);
		// Three speed-ups from 10 end at 12, so the rise stops at 12.
		for (int i = 0; i < 3; i++) { Host.Collide(taco.gameObject, Make("up", "SpeedUp")); Host.Frame(); }
		Assert.Equal(12, Taco.maxSpeed);
		// Four speed-downs from 12 end at 8.
		for (int i = 0; i < 4; i++) { Host.Collide(taco.gameObject, Make("down", "SpeedDown")); Host.Frame(); }
		Assert.Equal(8, Taco.maxSpeed);
		// DoubleShot swaps the fire object for the double-shot object, and SP shows the super
		// pepper icon.
		Host.Collide(taco.gameObject, Make("ds", "DoubleShot"));
		Host.Collide(taco.gameObject, Make("sp", "SP"));
		Assert.True(taco.DSObject.activeSelf && !taco.FireObject.activeSelf && taco.SuperPepperObject.activeSelf);
	}

	[Fact]
	public void DoubleShotLastsTwentyFiveSeconds()
	{
		shotdelay delay = Make("Taco").AddComponent<shotdelay>().Fill();
		delay.FireObject.SetActive(true);
		Host.Frame();
		Host.Collide(delay.gameObject, Make("ds", "DoubleShot"));
		// At 24.9 seconds the double shot is still active, and by 25.1 seconds it has ended.
		Host.Run(24.9f);
		Assert.True(delay.DSObject.activeSelf && !delay.FireObject.activeSelf);
		Host.Run(0.2f);
		Assert.True(!delay.DSObject.activeSelf && delay.FireObject.activeSelf);
		// A second pickup while the first one runs lasts its own full time.
		Host.Collide(delay.gameObject, Make("ds", "DoubleShot"));
		Host.Run(20f);
		Host.Collide(delay.gameObject, Make("ds", "DoubleShot"));
		Host.Run(10f);
		// Ten seconds after the second pickup, which is 30 seconds after the first, the double
		// shot is still active, so the later pickup restarted the time.
		Assert.True(delay.DSObject.activeSelf && !delay.FireObject.activeSelf);
		Host.Run(15.1f);
		// It ends 25.1 seconds after the second pickup.
		Assert.True(!delay.DSObject.activeSelf && delay.FireObject.activeSelf);
	}

	[Fact]
	public void GravityPickupTurnsGravityForTenSeconds()
	{
		grbonu bonus = Make("Taco").AddComponent<grbonu>().Fill(typeof(Renderer));
		GravityZone zone = bonus.gameObject.AddComponent<GravityZone>().Fill();
		Host.Frame();
		Host.Collide(bonus.gameObject, Make("g", "Gravity"));
		// The pickup flips gravity to +15, fades the Lives1 marker to 0.45 alpha and swaps the
		// platform tags.
		Assert.Equal(15f, Physics.gravity.y);
		Assert.Equal(0.45f, bonus.Lives1.renderer.material.color.a);
		Assert.Equal("ground2", zone.UpEdge.tag);
		Assert.Equal("Untagged", zone.Plat1.tag);
		Host.Run(5f);
		// A second pickup at 5 seconds keeps gravity flipped at 10.1 seconds and turns it back
		// only by 15.1 seconds, so it restarts the ten seconds.
		Host.Collide(bonus.gameObject, Make("g", "Gravity"));
		Host.Run(5.1f);
		Assert.Equal(15f, Physics.gravity.y);
		Assert.Equal("ground2", zone.UpEdge.tag);
		Host.Run(5f);
		Assert.Equal(-15f, Physics.gravity.y);
		// When gravity turns back, the Timer marker returns to 0.99 alpha and the ground tags are
		// restored.
		Assert.Equal(0.99f, bonus.Timer.renderer.material.color.a);
		Assert.Equal("ground", zone.Plat4.tag);
		Assert.Equal("Untagged", zone.Platdown4.tag);
	}

	[Fact]
	public void LifeAndShieldPickupsCountAndAlert()
	{
		HealthControl.LIVES = 2;
		Angel.Defense = 1;
		GameObject taco = Make("Taco");
		taco.AddComponent<life>();
		GameObject box = Make("Box");
		box.AddComponent<lifebonus>();
		box.AddComponent<protection2>();
		GameObject alert = Make("Alert");
		alert.AddComponent<AudioSource>().enabled = false;
		alert.AddComponent<BoxAlert>();
		Host.Frame();
		// A heart raises the lives from 2 to 3 and the box contact raises them to 4, and the box
		// also adds one shield tier, from 1 to 2.
		Host.Collide(taco, Make("heart", "Life"));
		Host.Collide(box, taco);
		Assert.Equal(4, HealthControl.LIVES);
		Assert.Equal(2, Angel.Defense);
		Host.Frame();
		Assert.True(alert.audio.enabled);
		// The alert sound is on for less than 0.4 seconds and clears the request flag when it
		// stops.
		Host.Run(0.4f);
		Assert.False(alert.audio.enabled || BoxAlert.AlertRequested);
		// Together these two counters add three lives, from 4 to 7.
		Make("Extra").AddComponent<lifes>();
		Make("Extra2").AddComponent<lifes2>();
		Host.Frame();
		Assert.Equal(7, HealthControl.LIVES);
	}

	[Fact]
	public void BoxesDropTheirItems()
	{
		Yellow yellow = Make("Yellow").AddComponent<Yellow>();
		yellow.item1 = Host.Prefab("item");
		// A Ball contact drops nothing; a Taco contact drops the item at (2, 7, 0).
		Host.Collide(yellow.gameObject, Make("Ball", "Ball"));
		Assert.Null(GameObject.Find("item(Clone)"));
		Host.Collide(yellow.gameObject, Make("Taco"));
		Assert.Equal(new Vector3(2f, 7f, 0f), GameObject.Find("item(Clone)").transform.position);

		GameObject chest = Make("Chest");
		chest.AddComponent<Renderer>();
		chest.AddComponent<Collider>();
		cuvall luck = chest.AddComponent<cuvall>().Fill();
		luck.prefab = luck.prefab2 = luck.prefab3 = luck.prefab4 = Host.Prefab("gift");
		Host.Frame();
		// Opening the chest drops a gift, hides and disables the chest, and swaps the luck object
		// for luck2.
		Click(chest.transform);
		Assert.NotNull(GameObject.Find("gift(Clone)"));
		Assert.False(chest.renderer.enabled || chest.collider.enabled || luck.luck.activeSelf);
		Assert.True(luck.luck2.activeSelf);
	}

	// The player with Angel's shield, its parts filled as the level scene holds them.
	static Angel Shield()
	{
		GameObject taco = Make("Taco", "Player");
		taco.AddComponent<Animator>();
		taco.AddComponent<AudioSource>().enabled = false;
		return taco.AddComponent<Angel>().Fill(typeof(Collider), typeof(Renderer));
	}

	[Fact]
	public void ShieldTiersRetagThePlayerAndBallHitsWearThemDown()
	{
		HealthControl.LIVES = 2;
		Angel angel = Shield();
		Host.Frame();
		// With 2 lives, the first frame leaves the shield at tier 1.
		Assert.Equal(1, Angel.Defense);
		Angel.Defense = 3;
		Host.Frame();
		// At tier 3 the player is retagged Bomb and both the yellow and green parts are shown.
		Assert.Equal("Bomb", angel.tag);
		Assert.True(angel.yellow.activeSelf && angel.green.activeSelf);
		// A Ball hit lowers the tier to 2, hides green, moves the player to layer 15 and disables
		// firing.
		Host.Collide(angel.gameObject, Make("Ball", "Ball"));
		Host.Frame();
		Assert.Equal(2, Angel.Defense);
		Assert.True(angel.yellow.activeSelf && !angel.green.activeSelf);
		Assert.Equal(15, angel.gameObject.layer);
		Assert.False(angel.fire.collider.enabled);
		// After about two seconds, firing comes back and the player moves to layer 16.
		Host.Run(2.1f);
		Assert.True(angel.fire.collider.enabled);
		Assert.Equal(16, angel.gameObject.layer);
		Make("Bouncer").AddComponent<BallDead>();
		// A BallDead contact sets the tag back to Player and does not cost a life.
		Host.Collide(GameObject.Find("Bouncer"), angel.gameObject);
		Host.Frame();
		Assert.Equal("Player", angel.tag);
		Assert.Equal(2, HealthControl.LIVES);
	}

	[Fact]
	public void LastShieldHitCostsOneLifeAndRunsTheDeath()
	{
		// Level 4 is loaded first, so the restart is expected to reload that same level.
		Application.LoadLevel(4);
		Host.Frame();
		HealthControl.LIVES = 2;
		Angel angel = Shield();
		angel.Restart.SetActive(false);
		Restart restart = angel.Restart.AddComponent<Restart>();
		Host.Frame();
		// With the default shield, one Ball hit drops the tier to 0 and the lives from 2 to 1.
		Host.Collide(angel.gameObject, Make("Ball", "Ball"));
		Host.Run(1f);
		Assert.Equal(0, Angel.Defense);
		Assert.Equal(1, HealthControl.LIVES);
		Assert.True(Angel.DeathSound && angel.audio.enabled);
		// The death turns off the move and pause buttons and fires depdead once.
		Assert.False(angel.contleft.collider.enabled || angel.pause.collider.enabled);
		Assert.Single(angel.GetComponent<Animator>().triggers, "depdead");
		Host.Run(3.1f);
		// By 4.1 seconds both fire buttons are off and the player is on layer 13.
		Assert.False(angel.fire.collider.enabled || angel.fire2.collider.enabled);
		Assert.Equal(13, angel.gameObject.layer);
		Host.Run(0.9f);
		// By 5 seconds the Restart panel is shown and time is frozen.
		Assert.True(angel.Restart.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		Host.Run(1f);
		// Another second passes and depdead still has only one trigger, so the death runs once.
		Assert.Single(angel.GetComponent<Animator>().triggers, "depdead");
		// The restart clears the scene, reloads level 4 and sets the time scale back to 1.
		Click(restart);
		Assert.Empty(Host.Scene);
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void SecondShieldKindCountsItsOwnTiers()
	{
		GameObject taco = Make("Taco", "Player");
		taco.AddComponent<Animator>();
		Angelee angel = taco.AddComponent<Angelee>().Fill(typeof(Collider), typeof(Renderer));
		Host.Frame();
		// After the state is set to 3, two frames later it reads 2 and the player is tagged Bomb.
		Angelee.AngelState = 3;
		Host.Frame();
		Host.Frame();
		Assert.Equal(2, Angelee.AngelState);
		Assert.Equal("Bomb", taco.tag);
		// Three Ball hits bring the state down to 0, the tag back to Player and turn off firing.
		Host.Collide(taco, Make("Ball", "Ball"));
		Host.Collide(taco, Make("Ball", "Ball"));
		Host.Collide(taco, Make("Ball", "Ball"));
		Host.Frame();
		Host.Frame();
		Assert.Equal(0, Angelee.AngelState);
		Assert.Equal("Player", taco.tag);
		Assert.False(angel.fire.collider.enabled);
		HealthControl.LIVES = 3;
		// The dead flag costs one life, from 3 to 2, and fires depdead once.
		Angelee.dead = true;
		Host.Run(1f);
		Assert.Single(taco.GetComponent<Animator>().triggers, "depdead");
		Assert.Equal(2, HealthControl.LIVES);

		WeakHoverFlash flash = Make("Weak").AddComponent<WeakHoverFlash>().Fill(typeof(Renderer));
		// Hovering shows the weak marker at full alpha, it fades to 0.1 within 0.35 seconds, and
		// leaving keeps its red channel at 0.99.
		flash.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal(0.99f, flash.weaky.renderer.material.color.a);
		Host.Run(0.35f);
		Assert.Equal(0.1f, flash.weaky.renderer.material.color.a);
		flash.gameObject.SendMessage("OnMouseExit");
		Assert.Equal(0.99f, flash.weaky.renderer.material.color.r);
	}

	[Fact]
	public void HeartsFollowTheLivesAndNoneLeftIsGameOver()
	{
		// The score stored under GameOver is what the game-over text shows later.
		PlayerPrefs.SetFloat("GameOver", 120f);
		HealthControl.LIVES = 3;
		HealthControl health = Make("HealthControl").AddComponent<HealthControl>().Fill(typeof(Renderer), typeof(Collider));
		Host.Frame();
		Assert.True(health.health3.activeSelf && !health.health2.activeSelf);
		Assert.Equal(0.99f, health.health0.renderer.material.color.a);
		// The health0 heart fades from 0.99 to 0.1 alpha within 4.3 seconds.
		Host.Run(4.3f);
		Assert.Equal(0.1f, health.health0.renderer.material.color.a);
		// The weak flag with 9 lives takes one life, giving 8, shows eight hearts and clears the
		// flag.
		HealthControl.lifeweak = true;
		HealthControl.LIVES = 9;
		Host.Frame();
		Host.Frame();
		Assert.Equal(8, HealthControl.LIVES);
		Assert.True(health.health8.activeSelf && !health.health3.activeSelf);
		Assert.Equal(0.99f, health.health5.renderer.material.color.a);
		Assert.False(HealthControl.lifeweak);
		// Lives below zero show no hearts, disable firing, mark the player dead and drop the
		// shield to 0.
		HealthControl.LIVES = -1;
		Host.Frame();
		Host.Frame();
		Assert.True(health.health0.activeSelf && !health.health8.activeSelf && !health.fire.collider.enabled);
		Assert.True(Angel.Deads);
		Assert.Equal(0, Angel.Defense);
		// By 4.1 seconds the game-over panel shows the stored score of 120 and time is frozen.
		Host.Run(4.1f);
		Assert.True(health.GameOver.activeSelf && health.Spepper.activeSelf);
		Assert.Equal("Score : 120", health.gameoverTextt.text);
		Assert.Equal(0f, Time.timeScale);
		// Clearing Deads must keep it false on the next frame.
		Angel.Deads = false;
		Host.Frame();
		Assert.False(Angel.Deads);
	}

	[Fact]
	public void HitsThatEndTheRunShowTheirPanels()
	{
		HealthControl.LIVES = 3;
		HealthControl2 hit = Make("Taco").AddComponent<HealthControl2>().Fill();
		HPcontrol hp = Make("HP").AddComponent<HPcontrol>().Fill();
		Host.Frame();
		Assert.True(hp.health3.activeSelf);
		// Each Ball hit costs one life; the first one also shows the Restart panel and pauses
		// time.
		Host.Collide(hit.gameObject, Make("Ball", "Ball"));
		Host.Frame();
		Assert.Equal(2, HealthControl.LIVES);
		Assert.True(hit.Restart.activeSelf && hit.fix.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(hp.health2.activeSelf && !hp.health3.activeSelf);
		Host.Collide(hit.gameObject, Make("Ball", "Ball"));
		Host.Frame();
		Assert.True(hp.health1.activeSelf && !hp.health2.activeSelf && !hp.GameOver.activeSelf);
		// The hit that takes the lives to 0 shows the game-over and back-to-menu panels.
		Host.Collide(hit.gameObject, Make("Ball", "Ball"));
		Host.Frame();
		Assert.True(hp.health0.activeSelf && !hp.health1.activeSelf && hp.GameOver.activeSelf && hp.BackMenu.activeSelf);

		Host.Reset();
		PlayerPrefs.SetFloat("GameOver", 60f);
		GameObject taco = Make("Taco");
		taco.AddComponent<Animator>();
		Gameoverlvl1 over = taco.AddComponent<Gameoverlvl1>().Fill(typeof(Collider));
		over.fire.SetActive(true);
		Host.Frame();
		// A Ball hit swaps in the fake fire object, turns off the move button and clears the time
		// bonus flag.
		Host.Collide(taco, Make("Ball", "Ball"));
		Assert.False(TimesUpRestart.IncreaseTime || over.fire.activeSelf || over.contleft.collider.enabled);
		Assert.True(over.firefake.activeSelf && over.Spepperfix.activeSelf);
		// About three seconds later the game-over panel shows the stored score of 60.
		Host.Run(3.1f);
		Assert.True(over.GameOver.activeSelf);
		Assert.Equal("Score : 60", over.gameoverTextt.text);

		Host.Reset();
		taktak tak = Make("Taco").AddComponent<taktak>().Fill(typeof(GUITexture), typeof(GUIText));
		tak.Fix.guiTexture.enabled = false;
		// A Ball hit shows the Fix texture and the game-over text and freezes time.
		Host.Collide(tak.gameObject, Make("Ball", "Ball"));
		Assert.True(tak.Fix.guiTexture.enabled && tak.GameOver.guiText.enabled);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void LivesButtonsAndOtherCountersSetTheLives()
	{
		Onmouseuplives restore = Make("Lives").AddComponent<Onmouseuplives>().Fill(typeof(Renderer));
		restore.Lives3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
		// Clicking brings the Lives3 marker back from 0.1 to 0.99 alpha.
		Click(restore);
		Assert.Equal(0.99f, restore.Lives3.renderer.material.color.a);
		// These counters set the lives directly: healthcontrolfun to 1 and the reset click to 0.
		Make("Fun").AddComponent<healthcontrolfun>();
		Host.Frame();
		Assert.Equal(1, HealthControl.LIVES);
		Click(Make("Reset").AddComponent<livesreset>());
		Assert.Equal(0, HealthControl.LIVES);
		GameObject weak = Make("Weak", "Untagged", -9f, 0f);
		weak.AddComponent<Renderer>();
		weak.AddComponent<lifeweak>();
		GameObject ball = Make("Ball", "Ball", 5f, 0f);
		ball.transform.position = new Vector3(5f, 0f, 2f);
		ball.AddComponent<Collider>();
		Host.Frame();
		Assert.Equal(1f, weak.renderer.material.color.a);
		// The marker stays at full alpha while the ball is far away and dims to 0.25 once the ball
		// shares its x and y, even though z is still 2.
		ball.transform.position = new Vector3(-9f, 0f, 2f);
		Host.Frame();
		Assert.Equal(0.25f, weak.renderer.material.color.a);
	}

	[Fact]
	public void SuperHealthIsEarnedSpentShownAndLocked()
	{
		// Together the two earners store 3 super health under SH, which is shown as "(3)".
		Make("Up").AddComponent<superhealthup>();
		Make("Up2").AddComponent<superhealthup2>();
		Host.Frame();
		Assert.Equal(3f, PlayerPrefs.GetFloat("SH"));
		TextMesh shown = Make("Shown").AddComponent<superhealth>().Fill().SHText;
		GameObject health = Make("Health");
		health.AddComponent<Collider>();
		health.AddComponent<superhealthdec>();
		Make("Lock").AddComponent<superhealths>().HealthObject = health;
		Host.Frame();
		Assert.Equal("(3)", shown.text);
		// The first two clicks spend two points and leave the button usable.
		for (int i = 0; i < 2; i++) Click(health.transform);
		Assert.True(health.collider.enabled);
		// The third click takes SH to 0, and the lock object then disables the button's collider.
		Click(health.transform);
		Host.Frame();
		Assert.Equal(0f, PlayerPrefs.GetFloat("SH"));
		Assert.False(health.collider.enabled);
	}
}

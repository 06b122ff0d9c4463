/*
 * Drives the project scripts through the stubbed engine and checks what they leave behind: loaded
 * level names and indices, panel and hint visibility, the hint animation, and player yaw and
 * position. Play's objects are rebuilt for every test, but Application.loadedLevel and
 * Time.deltaTime carry over from earlier tests, so the tests that depend on them set them first.
 */
using UnityEngine;
using Xunit;
using static Play;

// One class: the stand-in's statics are shared.
public class ScriptTests {
	/// <summary>
	/// xUnit creates a new instance for each test, so Build runs before every test.
	/// </summary>
	public ScriptTests () {
		Build();
	}

	[Fact]
	public void MainMenuLoadsAndSwapsPanels () {
		main.startGame();
		Assert.Equal("Loading", Application.loadedLevelName);
		loading.NewGame();
		Assert.Equal("Level1", Application.loadedLevelName);
		main.BukaTutorial();
		Assert.False(main.MainPanel.activeSelf);
		Assert.True(main.TutorialPanel.activeSelf);
		main.TutupTutorial();
		Assert.True(main.MainPanel.activeSelf);
		Assert.False(main.TutorialPanel.activeSelf);
	}

	[Fact]
	public void MenusContinueFromSavedLevel () {
		Application.loadedLevel = 4;
		menu.SendMessage("Awake");
		level.SendMessage("Start");
		main.continueGame();
		loading.Continue();
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal("Level0", Application.loadedLevelName);
		menu.SendMessage("Awake");
		main.continueGame();
		loading.Continue();
		// The expected 3 and the 2 in "Level2" are the values Build gave CurrentLevel.thisLevel
		// and ThisLevel.thislevel.
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal("Level2", Application.loadedLevelName);
		Application.loadedLevel = 4;
		new GameObject().AddComponent<continues>().gameObject.SendMessage("Start");
		menu.SendMessage("Awake");
		main.continueGame();
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void HintPopsOnFirstPlayOnly () {
		level.SendMessage("Awake");
		Assert.True(pop.gameObj.activeSelf);
		Time.deltaTime = 10;
		// At 10 per Update, the pop is expected after the second Update (20 in total) but not
		// after the first (10).
		level.SendMessage("Update");
		Assert.False(pop.gameObj.animation.IsPlaying("pop"));
		level.SendMessage("Update");
		Assert.True(pop.gameObj.animation.IsPlaying("pop"));
		pop.gameObj.SetActive(false);
		level.SendMessage("Awake");
		Assert.False(pop.gameObj.activeSelf);
	}

	[Fact]
	public void PlayerTurnsWithCameraYaw () {
		player.transform.eulerAngles = new Vector3(5, 0, 3);
		player.SendMessage("Update");
		// Only the yaw changes: the x of 5 and the z of 3 stay as set.
		Assert.Equal(new Vector3(5, 90, 3), player.transform.eulerAngles);
	}

	[Fact]
	public void LevelEndAndPortalLoadNextLevel () {
		end.goToNextLevel();
		Assert.Equal("MainMenu 1", Application.loadedLevelName);
		level.SendMessage("Awake");
		Assert.Equal(portal.enterPoint.position, player.transform.position);
		Collider body = player.AddComponent<Collider>();
		// Moving the player to the origin lets the last check see that the trigger put it back at
		// the entry point. Changing the player's tag also changes body.tag, which reads it.
		player.transform.position = new Vector3();
		player.tag = "Untagged";
		level.SendMessage("OnTriggerEnter", body);
		Assert.Equal("MainMenu 1", Application.loadedLevelName);
		player.tag = "Player";
		level.SendMessage("OnTriggerEnter", body);
		Assert.Equal("Level3", Application.loadedLevelName);
		Assert.Equal(portal.enterPoint.position, player.transform.position);
	}
}

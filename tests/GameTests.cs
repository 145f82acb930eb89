// The game's jobs, one test each.
using UnityEngine;
using Xunit;

public class GameTests
{
	SceneOrPLayerScript menu;
	FOX fox;

	/// <summary>
	/// xUnit builds a new instance for each test, so clearing Engine.scene gives each test its own
	/// objects; Engine.time and PlayerPrefs are static and are not reset.
	/// </summary>
	public GameTests()
	{
		Engine.scene.Clear();
		menu = Scenes.Menu();
		fox = Scenes.Level();
	}

	/// <summary>
	/// Find skips hidden objects, so the hidden Base child is reached from its active parent.
	/// </summary>
	static GameObject Base(string name) => GameObject.Find(name).transform.FindChild("Base").gameObject;

	[Fact]
	public void SoPOpensAChoiceAndBackTObackCloses()
	{
		menu.SoP(0);
		Assert.True(Base("SceneCanvas").activeSelf);
		Assert.Null(GameObject.Find("MidFather"));
		menu.backTOback();
		menu.SoP(1);
		Assert.True(Base("CharacterCanvas").activeSelf);
		menu.backTOback();
		Assert.False(Base("SceneCanvas").activeSelf || Base("CharacterCanvas").activeSelf);
		Assert.NotNull(GameObject.Find("MidFather"));
	}

	[Theory, InlineData(100, true), InlineData(99, false)]
	public void HighScoreUnlocksLevel2(int highScore, bool unlocked)
	{
		PlayerPrefs.SetInt("highScore", highScore);
		// A zero-second frame runs each component's Update, and Start on its first frame, without
		// moving Engine.time.
		Engine.Frame(0);
		Assert.Equal(unlocked, Base("SceneCanvas").transform.FindChild("Level2").GetComponent<UnityEngine.UI.Button>().interactable);
	}

	[Fact]
	public void SceneChooserSavesTheScene()
	{
		GameObject.Find("SceneCanvas").GetComponent<SceneChoose>().SceneChooser("Level1");
		// The stub's Save writes key=value lines to PlayerPrefs.txt in the working directory,
		// which this reads back.
		Assert.Contains("SceneToLoad=Level1", System.IO.File.ReadAllLines("PlayerPrefs.txt"));
	}

	[Fact]
	public void AdTextShowsTheNoticeWhileTheFlagIsSet()
	{
		var text = GameObject.Find("AdText").GetComponent<TextMesh>();
		Engine.Frame(0);
		Assert.Equal("", text.text);
		GameObject.FindGameObjectWithTag("Player").GetComponent<Lol>().SHowIbAd = true;
		Engine.Frame(0);
		Assert.Equal("Wait \n for \n Ad \n Thanks!", text.text);
	}

	[Fact]
	public void FoxHopsAndIsPutBack()
	{
		var forces = fox.GetComponent<Rigidbody2D>().forces;
		Engine.Frame(0);
		// Frame(0) then Frame(.99f) move time on by 0.99 seconds in all before the first check.
		Engine.Frame(.99f);
		Assert.Empty(forces);
		Engine.Frame(2);
		Assert.InRange(Assert.Single(forces).y, 1000, 2000);
		fox.transform.position = new(3, -2, 0);
		Engine.Frame(0);
		Assert.Equal(new(3, .5f, 41), fox.transform.position);
	}
}

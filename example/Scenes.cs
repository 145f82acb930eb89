// The start: plays Unity's part.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Builds the menu: SceneCanvas and CharacterCanvas each hold a hidden child named Base, and
	/// the returned script sits on SceneOrPlayer.
	/// </summary>
	public static SceneOrPLayerScript Menu()
	{
		var sceneOrPlayer = new GameObject("SceneOrPlayer");
		new GameObject("MidFather", sceneOrPlayer);
		var sceneCanvas = new GameObject("SceneCanvas") { tag = "SceneCanvas" };
		sceneCanvas.AddComponent<SceneChoose>();
		var sceneBase = new GameObject("Base", sceneCanvas);
		// Hidden objects are skipped by the stub's Find, so Base is reached through its parent's
		// FindChild.
		sceneBase.SetActive(false);
		new GameObject("Level2", sceneBase).AddComponent<Button>();
		new GameObject("Base", new GameObject("CharacterCanvas") { tag = "CharacterCanvas" }).SetActive(false);
		return sceneOrPlayer.AddComponent<SceneOrPLayerScript>();
	}

	public static FOX Level()
	{
		new GameObject("Player") { tag = "Player" }.AddComponent<Lol>();
		var adText = new GameObject("AdText");
		adText.AddComponent<TextMesh>();
		adText.AddComponent<AdText>();
		var fox = new GameObject("Fox");
		fox.AddComponent<Rigidbody2D>();
		fox.AddComponent<BoxCollider2D>();
		return fox.AddComponent<FOX>();
	}

	/// <summary>
	/// args[0] must parse as an int high score and args[1] names the scene; fewer arguments or a
	/// non-numeric first one throw before any frame runs.
	/// </summary>
	public static void Main(string[] args)
	{
		PlayerPrefs.SetInt("highScore", int.Parse(args[0]));
		var menu = Menu();
		var fox = Level();
		Engine.Frame(.5f);
		menu.SoP(0);
		Show();
		GameObject.Find("SceneCanvas").GetComponent<SceneChoose>().SceneChooser(args[1]);
		menu.backTOback();
		GameObject.FindGameObjectWithTag("Player").GetComponent<Lol>().SHowIbAd = true;
		// Six half-second frames advance Engine.time by three seconds.
		for (var frame = 0; frame < 6; frame++)
			Engine.Frame(.5f);
		fox.transform.position = new(3, -2, 0);
		Engine.Frame(.5f);
		Show();
		Console.WriteLine(string.Join("\n", fox.GetComponent<Rigidbody2D>().forces));
	}

	/// <summary>
	/// Lists every object, hidden ones too, in creation order; a missing TextMesh or Button prints
	/// as an empty field.
	/// </summary>
	static void Show()
	{
		foreach (var o in Engine.scene)
			Console.WriteLine($"{o.name} {o.activeSelf} {o.transform.position} {o.GetComponent<TextMesh>()?.text} {o.GetComponent<Button>()?.interactable}");
	}
}

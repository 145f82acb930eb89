/*
 * Turns on the Level2 button once the saved high score passes 99, checking every frame, and saves
 * the chosen scene name under SceneToLoad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChoose : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update ()
    {
        print(PlayerPrefs.GetInt("highScore"));
    // A score of 99 leaves the button locked, while 100 unlocks it.
    if (PlayerPrefs.GetInt("highScore")   > 99)
        {
            GameObject.Find("SceneCanvas").transform.FindChild("Base").transform.FindChild("Level2").gameObject.GetComponent<UnityEngine.UI.Button>().interactable = true;
        }
	}
    public void SceneChooser(string scene)
    {
        PlayerPrefs.SetString("SceneToLoad", scene);
        PlayerPrefs.Save();
    }
}

/*
 * SoP hides MidFather and shows the Base panel of the scene canvas for 0, or of the character
 * canvas for any other value. backTOback hides both panels and shows MidFather again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneOrPLayerScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
    public void SoP(int i)
    {
        if(i == 0)
        {
            GameObject.FindGameObjectWithTag("SceneCanvas").transform.FindChild("Base").transform.gameObject.SetActive(true);
            GameObject.Find("MidFather").SetActive(false);
        }
        else
        {
            GameObject.FindGameObjectWithTag("CharacterCanvas").transform.FindChild("Base").transform.gameObject.SetActive(true);
            GameObject.Find("MidFather").SetActive(false);
        }
    }
    public void backTOback ()
    {
        GameObject.FindGameObjectWithTag("SceneCanvas").transform.FindChild("Base").transform.gameObject.SetActive(false);
        GameObject.FindGameObjectWithTag("CharacterCanvas").transform.FindChild("Base").transform.gameObject.SetActive(false);
        // MidFather is found as a child of SceneOrPlayer because GameObject.Find does not return
        // inactive objects, and SoP has hidden it.
        GameObject.Find("SceneOrPlayer").transform.FindChild("MidFather").transform.gameObject.SetActive(true);
    }
}

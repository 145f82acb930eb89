using UnityEngine;

public class AdText : MonoBehaviour {
    bool showAd;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// This runs every frame, so the notice follows the flag. It needs an object tagged Player that
	// carries Lol.
	showAd =	GameObject.FindGameObjectWithTag("Player").GetComponent<Lol>().SHowIbAd;
        if (showAd == true)
        {
            GetComponent<TextMesh>().text = "Wait \n for \n Ad \n Thanks!";
        }
        else
        {
            GetComponent<TextMesh>().text = "";
        }
	}
}

/*
 * Makes the object hop at one fixed random interval, forever, and puts it back at height 0.5
 * whenever it drops below -1. The jump timing is set once in Start.
 */
using UnityEngine;
using System.Collections;

public class FOX : MonoBehaviour
{
    private float time;
	// Use this for initialization
	private void Start()
    {
        // This is picked only once, so each instance keeps its own wait of 1 to 2 seconds for its
        // whole life.
        time = Random.Range(1.0f, 2f);
        StartCoroutine(jumper());
        this.gameObject.transform.localScale = new Vector2(.75f, .5f);
	}
	
	// Update is called once per frame
	private void Update()
    {
        if (transform.position.y < -1)
        {
            Vector3 temp = transform.position;
            print(transform.position.z);
            temp.y = .5f;
            temp.x = transform.position.x;
            temp.z = 41;
            GetComponent<BoxCollider2D>().enabled = false;
            transform.position = temp;
            GetComponent<BoxCollider2D>().enabled = true;
    }
    }
    private void JUMP()
    {
        // The force is drawn again for each jump, from 1000 to 2000 along world up.
        float PowerUP = Random.Range(1000f, 2000);
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * PowerUP);
    }
    IEnumerator jumper ()
    {
        while (true)
        {
        yield return new WaitForSeconds(time);
        JUMP();
        }
    }
}

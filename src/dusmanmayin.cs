/*
 * Collisions with anything not tagged Player are ignored. On a Player hit, the mine freezes,
 * disables its circle collider, plays its clip, shows the effect and is destroyed 0.3 seconds
 * later.
 */
using UnityEngine;

public class dusmanmayin : MonoBehaviour
{
    public GameObject patlamaefeckt;

    private AudioSource sesoynatici;

    public AudioClip mayinpatlamasesi;

    // Use this for initialization
    void Start () {
        sesoynatici = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}


    private void OnCollisionEnter2D(Collision2D other)
    {
        if(other.gameObject.tag == "Player")
        {
            gameObject.GetComponent<Rigidbody2D>().isKinematic = true;

            // With the collider off, further contacts cannot rerun this handler during the delay.
            gameObject.GetComponent<CircleCollider2D>().enabled = false;

            sesoynatici.PlayOneShot(mayinpatlamasesi);

            patlamaefeckt.SetActive(true);



            dest();
        }
        
    }

    void dest()
    {
        Destroy(gameObject,0.3f);
    }
}

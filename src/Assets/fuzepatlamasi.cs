/*
 * Hitting a Player plays the clip, freezes this body, shows the effect and removes this object
 * after 0.3 seconds. Hitting an object tagged duvar removes it at once with no sound or effect.
 * Any other hit explodes the same way and also destroys the other object.
 */
using UnityEngine;

public class fuzepatlamasi : MonoBehaviour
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
            sesoynatici.PlayOneShot(mayinpatlamasesi);

            gameObject.GetComponent<Rigidbody2D>().isKinematic = true;

            patlamaefeckt.SetActive(true);


            dest();
        }

        else if (other.gameObject.tag == "duvar")
        {
            Destroy(gameObject);
        }

        else
        {
            sesoynatici.PlayOneShot(mayinpatlamasesi);

            gameObject.GetComponent<Rigidbody2D>().isKinematic = true;

            patlamaefeckt.SetActive(true);


            dest();

            // The other object goes immediately, while this one lingers for 0.3 seconds.
            Destroy(other.gameObject);
        }

    }

    void dest()
    {
        Destroy(gameObject, 0.3f);
    }
}

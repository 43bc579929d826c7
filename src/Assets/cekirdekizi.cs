/*
 * On any collision, this object plays its clip once, freezes its body and shows the assigned
 * effect object. It then destroys itself a tenth of a second later.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class cekirdekizi : MonoBehaviour
{

    public GameObject bombefect;

    private AudioSource sesoynatici;

    public AudioClip cekirdeksesi;

    // Use this for initialization
    void Start () {
        sesoynatici = GetComponent<AudioSource>();

    }
	
	// Update is called once per frame
	void Update () {
	}

   

    private void OnCollisionEnter2D(Collision2D other)
    {

        sesoynatici.PlayOneShot(cekirdeksesi);

        // Making the body kinematic stops physics from moving it during the delay before
        // destruction.
        gameObject.GetComponent<Rigidbody2D>().isKinematic = true;

        bombefect.SetActive(true);

        dest();
    }

    void dest()
    {
        Destroy(gameObject, 0.1f);
    }
}

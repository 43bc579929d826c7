/*
 * Missile launcher: it adds frame time to a counter, and once the counter passes 6 s it spawns
 * FuzePreabs at its own position, plays a sound, shows a 0.25 s effect and resets the counter.
 */
using UnityEngine;

public class fuzesystm : MonoBehaviour
{

    private AudioSource sesoynatici;

    public AudioClip fuzeses;

    float fuzeparametresi;

    public int fuzehizi;

    public GameObject FuzePreabs;

    public bool ateslemehazir;

    GameObject yondeistirenfuze;


    public GameObject ateseffect;



    // Use this for initialization
    void Start () {

        sesoynatici = GetComponent<AudioSource>();


        // Start overrides any inspector value, so missiles move at 1 unit per second.
        fuzehizi = 1;

	}
	
	// Update is called once per frame
	void Update () {



        fuzeparametresi = fuzeparametresi + Time.deltaTime;

        if (fuzeparametresi > 6)
        {
            ateslemehazir = true;

            fuzeparametresi = 0;

        }




        if (ateslemehazir)
        {
            sesoynatici.PlayOneShot(fuzeses);

            yondeistirenfuze = Instantiate(FuzePreabs);




            yondeistirenfuze.transform.position = transform.position;

            ateseffect.SetActive(true);

            Invoke("gecikme", 0.25f);

            ateslemehazir = false;
        }


        if(yondeistirenfuze != null)
        {
            // Only the newest missile is steered each frame along this object's up axis; earlier
            // ones keep their last velocity.
            yondeistirenfuze.GetComponent<Rigidbody2D>().velocity = transform.TransformDirection(Vector2.up * fuzehizi);
        }
        



    }

    void gecikme()
    {
        ateseffect.SetActive(false);
    }


}

/*
 * Pushes this body along its negative local up axis each frame with a strength between 1 and 5.
 * The strength rises while the Standart_model animator's idle flag is set and falls otherwise, and
 * the camera motion blur follows the same way.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public class RB2D : MonoBehaviour
{

    float kuvvetyeni;

    GameObject Standart_Model;

    Animator anim;

    Rigidbody2D rb;


    GameObject maincamera;

    // Use this for initialization
    void Start ()
    {

        maincamera = GameObject.Find("Main Camera");

        kuvvetyeni = 5;

        Standart_Model = GameObject.Find("Standart_model");

        rb = GetComponent<Rigidbody2D>();

        anim = Standart_Model.GetComponent<Animator>();
        
	}
	
	// Update is called once per frame
	void Update ()
    {

        // The clamp runs before the force is applied, so the applied value stays within 1 to 5.
        // The idle step below can push it to, say, 5.02, and the next frame clamps it back to 5.
        if (kuvvetyeni >= 5)
        {
            kuvvetyeni = 5;
        }
        if (kuvvetyeni <= 1)
        {
            kuvvetyeni = 1;
        }

        rb.AddForce(transform.up * -kuvvetyeni);

        Debug.Log(kuvvetyeni);
        
        if (anim.GetBool("idle"))
        {
            kuvvetyeni = kuvvetyeni + Time.deltaTime;

            // Blur rises by 0.01 per second while idle and drops by 0.1 per second otherwise, with
            // no clamp here.
            maincamera.GetComponent<MotionBlur>().blurAmount += Time.deltaTime / 100;
        }
        else
        {
            kuvvetyeni = kuvvetyeni - Time.deltaTime;

            maincamera.GetComponent<MotionBlur>().blurAmount -= Time.deltaTime / 10;
        }
        

    }

   
    
}

/*
 * Player vehicle controller: Start reads gold, best score and the saved maxima for zirh, yakit and
 * itis from PlayerPrefs, and fills the current values from them. Each Update checks for game over,
 * shows and expires the fire and ice effects, saves gold and best score, and scales the three HUD
 * bars. It also moves the object toward TrasformB while the left mouse button is held, and back
 * toward TrasformA otherwise. OnCollisionEnter2D changes the stats according to the other object's
 * tag, and yakitim, scheduled from Awake, drains fuel every 1.5 s.
 */
using UnityEngine.UI;
using UnityEngine;

public class SystemCode : MonoBehaviour
{

    public AudioClip altinsesi;

    public AudioClip benzinsesi;

    public AudioClip tamirsesi;


    public AudioClip atessesi;

    public AudioClip buzsesi;

    public AudioClip ahh;

    public GameObject motorsesi;


    private AudioSource sesoynatici;

    public GameObject magicim;

    public GameObject menumegici;

    int itis;

    int maxitis;

    public int zirh;

    int maxzirh;



    int yakit;

    int maximumyakit;


    public GameObject levelobjeleriPrabs;

    public GameObject atesprabs;

    public GameObject buzprabs;


    GameObject kendiatesim;

    public Text etkenyazisi;

    public Text zararyazisi;

    public Text sihiraltiyazisi;

    public Text Altinyazisi;

    public Text Skoryazisi;

    public Text bestskoryazisi;

    int altin;

    int bestskor;

    int skor;


    public GameObject TrasformA;

    public GameObject TrasformB;


    public GameObject Standart_Model;

    Animator anim;


    bool basti;


    public GameObject ortaariza;


    public GameObject Spawn;



    public GameObject zirhbar;
    public Text zirhtext;
    public GameObject yakitbar;
    public Text yakittext;
    public GameObject itisbar;
    public Text itistext;


    bool atesaktif;

    bool buzaktif;


    public GameObject gameoverpaneli;

    // Use this for initialization
    void Start () {

        sesoynatici = GetComponent<AudioSource>();
       

        altin = PlayerPrefs.GetInt("altin");

        bestskor = PlayerPrefs.GetInt("skor");

        // PlayerPrefs.GetInt returns 0 for an unsaved key, so without saved maxima zirh or yakit
        // starts at 0 and the first Update shows the game-over panel.
        maxzirh = PlayerPrefs.GetInt("zirh");

        maximumyakit = PlayerPrefs.GetInt("yakit");

        maxitis = PlayerPrefs.GetInt("itis");

        zirh = maxzirh;
        yakit = maximumyakit;
        itis = maxitis;
       

        anim = Standart_Model.GetComponent<Animator>();

        basti = false;

    }

    // Update is called once per frame

   
	void Update ()
    {

        if (zirh <= 0 || yakit <= 0)
        {
            // A time scale of 0 stops MoveTowards (deltaTime becomes 0) and the scaled-time Invoke
            // timers, including the fuel drain; Update itself keeps running, so this check repeats
            // every frame.
            Time.timeScale = 0;
            gameoverpaneli.SetActive(true);
        }
        else
        {
            Time.timeScale = 1;
            gameoverpaneli.SetActive(false);
        }
        
        




        sihiraltiyazisi.text = etkenyazisi.text;

        sihiraltiyazisi.color = etkenyazisi.color;





        if (atesaktif)
        {
            atesprabs.SetActive(true);
            // This Invoke is queued on every frame while atesaktif holds; the first one, about 5 s
            // after the effect started, clears atesaktif so the else branch hides the effect.
            Invoke("atesyanmasi", 5);
        }
        else
        {
            atesprabs.SetActive(false);
        }

        if (buzaktif)
        {
            buzprabs.SetActive(true);
            // Ice follows the same five-second pattern, and buzlanma also puts itis back to
            // maxitis.
            Invoke("buzlanma", 5);
        }
        else
        {
            buzprabs.SetActive(false);
        }





        Altinyazisi.text = altin.ToString();

        Skoryazisi.text = skor.ToString();

        bestskoryazisi.text = bestskor.ToString();


        PlayerPrefs.SetInt("altin", altin);


        // Only a run that beats the loaded best is saved. bestskor itself is not changed here, so
        // bestskoryazisi keeps showing the value read in Start.
        if (bestskor < skor)
        {
            PlayerPrefs.SetInt("skor", skor);
        }



        itistext.text = itis.ToString();
        // Each bar is scaled on x by current over maximum, so itis 6 of 8 gives 0.75. The float
        // cast avoids integer division, and a maximum of 0 gives an infinite or NaN scale rather
        // than an exception.
        itisbar.transform.localScale = new Vector3((float)itis / maxitis, itisbar.transform.localScale.y, itisbar.transform.localScale.z);

        //Karakterin can miktarı

        zirhtext.text = zirh.ToString();
        zirhbar.transform.localScale = new Vector3((float)zirh / maxzirh, zirhbar.transform.localScale.y, zirhbar.transform.localScale.z);


        yakittext.text = yakit.ToString();
        yakitbar.transform.localScale = new Vector3((float)yakit / maximumyakit, yakitbar.transform.localScale.y, yakitbar.transform.localScale.z);

        

        // Clamping runs after the bars are drawn, so a pickup above the cap shows for one frame:
        // zirh 90 + 60 = 150 with maxzirh 100 draws 1.5, then is cut to 100.
        if (zirh > maxzirh)
        {
            zirh = maxzirh;
        }
        if (yakit > maximumyakit)
        {
            yakit = maximumyakit;
        }








        if (zirh < 50)
        {
            ortaariza.SetActive(true);
        }
        else
        {
            ortaariza.SetActive(false);
        }





        if (basti == false)
        {
            // Unity's Vector3 == allows a tiny tolerance, and MoveTowards lands exactly on the
            // target, so this becomes true on arrival. At rest the pitch is 1 and idle is set;
            // while moving the pitch is 2 and the x scale faces the direction of travel.
            if (gameObject.transform.position == TrasformA.transform.position)
            {
                motorsesi.GetComponent<AudioSource>().pitch = 1;

                anim.SetBool("idle", true);
                anim.SetBool("attack", false);

                transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                motorsesi.GetComponent<AudioSource>().pitch = 2;

                anim.SetBool("idle", false);
                anim.SetBool("attack", true);

                transform.localScale = new Vector3(-1, 1, 1);

            }



            // MoveTowards never overshoots: with itis 6 and a 0.02 s frame, the object advances at
            // most 0.12 units.
            transform.position = Vector3.MoveTowards(transform.position, TrasformA.transform.position, itis * Time.deltaTime);
        }


        if (basti == true)
        {
            // This mirrors the TrasformA branch with the x scale signs swapped, because the object
            // faces the other way when heading to TrasformB.
            if (gameObject.transform.position == TrasformB.transform.position)
            {
                motorsesi.GetComponent<AudioSource>().pitch = 1;

                anim.SetBool("idle", true);
                anim.SetBool("attack", false);

                transform.localScale = new Vector3(-1, 1, 1);

            }
            else
            {
                motorsesi.GetComponent<AudioSource>().pitch = 2;

                anim.SetBool("idle", false);
                anim.SetBool("attack", true);

                transform.localScale = new Vector3(1, 1, 1);

            }


            transform.position = Vector3.MoveTowards(transform.position, TrasformB.transform.position, itis * Time.deltaTime);
        }


        //fareyi basılıyken yapılcaklar
        if (Input.GetMouseButtonDown(0))
        {
            // Button changes are read after movement, so a press or release steers from the next
            // frame on.
            basti = true;
        }

        if (Input.GetMouseButtonUp(0))
        {
            basti = false;
        }


    }




    /// <summary>
    /// Each tag is checked in its own if, and a GameObject has one tag, so a single collision takes
    /// at most one branch.
    /// </summary>
    void OnCollisionEnter2D(Collision2D other)
    {


        if (other.gameObject.tag == "cekirdek")
        {
            sesoynatici.PlayOneShot(ahh);

            // zirh is not clamped below 0; Update treats any value at or under 0 as game over.
            zirh = zirh - 10;

            zararyazisi.text = "-10 ZIRH";
            zararyazisi.color = Color.red;

            Invoke("zararyazisioriginal", 3);
        }



        if (other.gameObject.tag == "zirh")
        {
            sesoynatici.PlayOneShot(tamirsesi);

            menumegici.SetActive(false);
            magicim.SetActive(true);

            // magic swaps magicim back for menumegici after 6 s.
            Invoke("magic", 6);

            other.gameObject.GetComponentInChildren<Animator>().SetBool("anahtar", true);

            // Disabling the collider keeps the pickup from counting again during the 3 s before
            // Destroy removes it.
            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;

            zirh = zirh + 60;
            etkenyazisi.text = "+60 ZIRH";
            etkenyazisi.color = Color.green;

            Invoke("etkenyazisioriginal", 3);

            Destroy(other.gameObject, 3);
        }

        if (other.gameObject.tag == "yakit")
        {
            sesoynatici.PlayOneShot(benzinsesi);

            menumegici.SetActive(false);
            magicim.SetActive(true);

            Invoke("magic", 6);

            other.gameObject.GetComponentInChildren<Animator>().SetBool("yakit", true);

            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;

            yakit = yakit + 50;
            etkenyazisi.text = "+50 YAKIT";
            etkenyazisi.color = Color.blue;

            Invoke("etkenyazisioriginal", 3);

            Destroy(other.gameObject, 3);
        }

        if (other.gameObject.tag == "altin")
        {
            sesoynatici.PlayOneShot(altinsesi);

            menumegici.SetActive(false);
            magicim.SetActive(true);

            Invoke("magic", 6);

            other.gameObject.GetComponentInChildren<Animator>().SetBool("altin", true);

            other.gameObject.GetComponent<CircleCollider2D>().enabled = false;

            altin = altin + 1;
            skor = skor + 1;

            etkenyazisi.text = "+1 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);

            Destroy(other.gameObject, 3);
        }



        if (other.gameObject.tag == "Tugla")
        {

            // Turning off isKinematic hands the brick to the physics simulation, so it can fall or
            // be pushed.
            other.gameObject.GetComponent<Rigidbody2D>().isKinematic = false;

            Destroy(other.gameObject, 15);
        }



        if (other.gameObject.tag == "TuglaBlok")
        {
            healt(34);

            other.gameObject.GetComponent<Rigidbody2D>().isKinematic = false;

            // As a trigger the block no longer raises collision enter with the player, so its 34
            // damage is taken once.
            other.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;

            Destroy(other.gameObject, 6);

            Debug.Log(zirh);
        }




        if (other.gameObject.tag == "Parkur")
        {
            // The finished track piece stops colliding, the next piece is spawned at Spawn, and
            // the old one is removed 4 s later.
            other.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;

            //parçaları çıkarttım

            GameObject clone = Instantiate(levelobjeleriPrabs);

            clone.transform.position = Spawn.transform.position;

            Destroy(other.gameObject, 4);

        }




        if (other.gameObject.tag == "mayin")
        {
            zirh = zirh - 50;

            // Sets the fire effect that Update shows and clears after about 5 s.
            atesaktif = true;

            sesoynatici.PlayOneShot(ahh);

            sesoynatici.PlayOneShot(atessesi);

            zararyazisi.text = "-50 ZIRH";
            zararyazisi.color = Color.red;

            Invoke("zararyazisioriginal", 3);
        }


        if (other.gameObject.tag == "mitnatis")
        {
            zirh = zirh - 60;

            sesoynatici.PlayOneShot(ahh);

            atesaktif = true;

            sesoynatici.PlayOneShot(atessesi);

            zararyazisi.text = "-60 ZIRH";
            zararyazisi.color = Color.red;

            Invoke("zararyazisioriginal", 3);
        }


        if (other.gameObject.tag == "tekli")
        {
            altin = altin + 15;
            skor = skor + 15;

            etkenyazisi.text = "+15 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);
        }


        if (other.gameObject.tag == "ikili")
        {
            altin = altin + 20;
            skor = skor + 20;

            etkenyazisi.text = "+20 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);
        }


        if (other.gameObject.tag == "seri")
        {
            altin = altin + 30;
            skor = skor + 30;

            etkenyazisi.text = "+30 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);
        }


        if (other.gameObject.tag == "goz")
        {
            altin = altin + 15;
            skor = skor + 15;

            etkenyazisi.text = "+15 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);
        }


        if (other.gameObject.tag == "fuzearac")
        {
            altin = altin + 25;
            skor = skor + 25;

            etkenyazisi.text = "+25 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);
        }






        //tekli düşman menzil

        if (other.gameObject.tag == "fuze")
        {
            zirh = zirh - 40;

            sesoynatici.PlayOneShot(ahh);

            zararyazisi.text = "-40 ZIRH";
            zararyazisi.color = Color.red;

            Invoke("zararyazisioriginal", 3);


        }




        //ikili düşman menzil

        if (other.gameObject.tag == "buztopu")
        {
            // itis is set to 2 rather than reduced, and buzaktif makes Update restore maxitis
            // through buzlanma about 5 s later.
            itis = 2;

            sesoynatici.PlayOneShot(buzsesi);

            zararyazisi.text = "-3 itis";
            zararyazisi.color = Color.red;

            Invoke("zararyazisioriginal", 3);

            buzaktif = true;

        }

        if (other.gameObject.tag == "buzarac")
        {

            altin = altin + 40;
            skor = skor + 40;

            etkenyazisi.text = "+40 ALTIN";
            etkenyazisi.color = Color.yellow;

            Invoke("etkenyazisioriginal", 3);

        }



    }







    /// <summary>
    /// Subtracts damage from zirh with no clamp; the game-over check in Update handles values at or
    /// below 0.
    /// </summary>
    public void healt(int damage)
    {

        zirh = zirh - damage;

      
    }


    
    public void yakitim()
    {
        // The animator's idle flag, set in Update, decides the drain: 1 per tick at rest, 3 while
        // moving. With ticks every 1.5 s, 150 fuel lasts 75 s of constant travel after the 4 s
        // delay.
        if (anim.GetBool("idle"))
        {
            yakit = yakit - 1;

        }
        else
        {
            yakit = yakit - 3;
        }
       

      

    }



    void magic()
    {
        magicim.SetActive(false);
        menumegici.SetActive(true);
    }

    void Awake()
    {

        // Awake runs even when the component is disabled, so the drain is scheduled only if this
        // component is enabled at load time.
        if (gameObject.GetComponent<SystemCode>().enabled == true)
        {
          

            InvokeRepeating("yakitim", 4f, 1.5f);
        }

    }


    void atesyanmasi()
    {

        atesaktif = false;

    }


    void buzlanma()
    {
        buzaktif = false;

        itis = maxitis;

    }

    void etkenyazisioriginal()
    {
        // Runs 3 s after a status message is set, and empties whatever text is showing at that
        // moment.
        etkenyazisi.text = string.Empty;

    }


    void zararyazisioriginal()
    {

        zararyazisi.text = string.Empty;

    }





}

/*
 * Enemy turret that casts a 2D ray along its own -up axis each frame and draws it with the
 * LineRenderer. When the ray hits a collider tagged "Player", it sets hedeftem and keeps that
 * object as its target. From then on, Update turns the grandparent transform and this transform
 * toward the target and spawns one lock marker through hedef. KovanClonlama, started from Start,
 * fires a casing and a bullet on each tick once hedeftem is true. The PrefabsStartEngel copy
 * trails positionnokta until the player is first seen, and is then destroyed.
 */
using UnityEngine;


public class Dusmancins : MonoBehaviour
{

    private AudioSource sesoynatici;

    public AudioClip mermiatesleme;


    public float mermihizi;

    public float atis_sikligi;

    public float secmelisure;

    LineRenderer lineRenderer;

    public Transform laserHit;

    public bool hedeftem;

    bool hedefimlec;

    GameObject bakisacisi;

    public GameObject prefabscekirdek;

    public GameObject prefabkovan;


    public GameObject hedefekilitlenme;

    GameObject clonehedef;

    public GameObject kovancikisnoktasi;




    public GameObject alevler;

    public GameObject PrefabsStartEngel;

    GameObject engelrotasi;


    public GameObject positionnokta;


    






    // Use this for initialization
    void Start()
    {

        sesoynatici = GetComponent<AudioSource>();

        noktaklama();

        // The first KovanClonlama call comes secmelisure seconds after Start, then one every
        // atis_sikligi seconds; ticks before hedeftem is set do nothing.
        InvokeRepeating("KovanClonlama", secmelisure, atis_sikligi);

        lineRenderer = GetComponent<LineRenderer>();
        lineRenderer.enabled = true;
        lineRenderer.useWorldSpace = true;

    }



    // Update is called once per frame
    void Update()
    {



        

        // engelrotasi exists from Start (when PrefabsStartEngel is set) until the ray first meets
        // the player.
        if (engelrotasi != null)
        {
            engelrotasi.transform.position = positionnokta.transform.position;
        }

        if (clonehedef != null)
        {
            clonehedef.transform.position = bakisacisi.transform.position;
        }

        // Update schedules gecikmelialev on every frame the flames are active, so they go out
        // about 0.1 s after KovanClonlama turns them on.
        if (alevler.activeInHierarchy)
        {
            Invoke("gecikmelialev", 0.1f);
        }



        RaycastHit2D hit = Physics2D.Raycast(transform.position, -transform.up);
        if (hit.collider == null) hit.point = transform.position - transform.up * 100; // nothing met: the laser runs on

        Debug.DrawLine(transform.position, hit.point);

        laserHit.position = hit.point;

        lineRenderer.SetPosition(0, transform.position);
        lineRenderer.SetPosition(1, laserHit.position);




        if (hit.collider != null && hit.collider.tag == "Player")
        {
            hedeftem = true;

            if(engelrotasi != null)
            {
                Destroy(engelrotasi);
            }

            

            // bakisacisi is only assigned here, so every later use of it depends on the ray having
            // met the player at least once.
            bakisacisi = hit.collider.gameObject;
        }





        if (hedeftem)
        {
            //Dusmana düz bakma

            Vector2 direction = new Vector2(bakisacisi.transform.position.x, bakisacisi.transform.position.y);
            transform.LookAt(direction);




            //prefabs 2 parçayı çıkarıyor bunları direk çıkarttırıyor hepsinede burdan  kumanda ediyor

            Vector2 diff = bakisacisi.transform.position - transform.parent.transform.parent.transform.position;
            float angle = Mathf.Atan2(diff.y, diff.x) * Mathf.Rad2Deg;

            // Adding 90 degrees turns the grandparent's -up axis onto diff: for a target straight
            // below, diff (0, -5) gives atan2 = -90, so the rotation is 0 and -up already points
            // down at it.
            transform.parent.transform.parent.transform.rotation = Quaternion.AngleAxis(angle + 90, Vector3.forward);



            //Lineri Düşmana Hedef Alma

            Vector2 direction2 = new Vector2(bakisacisi.transform.position.x, bakisacisi.transform.position.y);
            transform.LookAt(direction2);


            Vector2 diff2 = bakisacisi.transform.position - transform.position;
            float angle2 = Mathf.Atan2(diff2.y, diff2.x) * Mathf.Rad2Deg;

            // The same +90 offset applies to this transform, which keeps the next raycast aimed
            // along the line to the target.
            transform.rotation = Quaternion.AngleAxis(angle2 + 90, Vector3.forward);

            hedef();
        }

       


    }








    void KovanClonlama()
    {

        if (hedeftem)
        {

            sesoynatici.PlayOneShot(mermiatesleme);
            //çekirdeğimiz için

            GameObject clone = Instantiate(prefabkovan);
            clone.transform.position = kovancikisnoktasi.transform.position;



            GameObject clone2 = Instantiate(prefabscekirdek);
            clone2.transform.position = transform.position;

            alevler.SetActive(true);

            // Velocity comes from the turret's -up axis scaled by mermihizi, and the aiming in
            // Update has pointed that axis at the target.
            clone2.GetComponent<Rigidbody2D>().velocity = transform.TransformDirection(-Vector2.up * mermihizi);



            //çekirdek kendisine göre bakacak.


            Vector2 direction3 = new Vector2(bakisacisi.transform.position.x, bakisacisi.transform.position.y);
            clone2.transform.LookAt(direction3);

            Vector2 diff3 = bakisacisi.transform.position - transform.position;
            float angle3 = Mathf.Atan2(diff3.y, diff3.x) * Mathf.Rad2Deg;

            // Minus 90 here turns the bullet's +up axis, rather than -up, toward the target.
            clone2.transform.rotation = Quaternion.AngleAxis(angle3 - 90, Vector3.forward);
        }
       


    }



    void hedef()
    {

        if (!hedefimlec)
        {
            // hedefimlec limits this spawn to once; after that, Update only moves clonehedef onto
            // the target.
            clonehedef = Instantiate(hedefekilitlenme);
            clonehedef.SetActive(true);
            hedefimlec = true;

        }


    }

    void gecikmelialev()
    {
        alevler.SetActive(false);
    }


    void noktaklama()
    {
        if (PrefabsStartEngel != null)
        {
            engelrotasi = Instantiate(PrefabsStartEngel);
        }
    }
}

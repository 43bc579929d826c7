/*
 * Entering a trigger tagged fuzetetik sets ateslemehazir on both assigned objects' fuzesystm. The
 * same flag is set again two seconds later.
 */
using UnityEngine;

public class fuzetetik : MonoBehaviour
{

    public GameObject fuze1;

    public GameObject fuze2;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


    void OnTriggerEnter2D(Collider2D other)
    {


        if (other.gameObject.tag == "fuzetetik")
        {
            fuze1.GetComponent<fuzesystm>().ateslemehazir = true;

            fuze2.GetComponent<fuzesystm>().ateslemehazir = true;




            // Invoke finds tekrarla by its name, so renaming that method requires changing this
            // string too.
            Invoke("tekrarla", 2);
      

        }



    }

    void tekrarla()
    {
        fuze1.GetComponent<fuzesystm>().ateslemehazir = true;

        fuze2.GetComponent<fuzesystm>().ateslemehazir = true;
    }

}

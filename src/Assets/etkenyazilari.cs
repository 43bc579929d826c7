using UnityEngine;

public class etkenyazilari : MonoBehaviour
{


    public GameObject etkiyazisi;


	// Update is called once per frame
	void Update () {

        etkiyazisi.transform.position = gameObject.transform.position;




    }









}

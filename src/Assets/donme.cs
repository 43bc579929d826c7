using UnityEngine;

public class donme : MonoBehaviour
{

	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {



        // This turns 10 degrees per second about local x, independent of frame rate.
        transform.Rotate(Vector3.right * 10 * Time.deltaTime);



    }






}

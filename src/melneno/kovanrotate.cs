using UnityEngine;

public class kovanrotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0,0,Time.deltaTime * 300);
		Destroy(this.gameObject,2);
	}
}

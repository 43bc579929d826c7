using UnityEngine;
using UnityStandardAssets.Vehicles.Car;

using UnityEngine.UI;

public class hediyekodu : MonoBehaviour {

	public Text kod;
	public GameObject inputum;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("hediye")==1)
		{
			Destroy(inputum);
			Destroy(this.gameObject);
		}
		if(kod.text =="3201380" && PlayerPrefs.GetInt("hediye")==0)
		{
			
			PlayerPrefs.SetInt("altin",9000000);
			PlayerPrefs.SetInt("hediye",1);
		}

	}
}

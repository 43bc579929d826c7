using UnityEngine;

public class backroundsystem : MonoBehaviour
{

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {

    }

    public void geri()
    {
        Application.LoadLevel(Application.loadedLevel - 1);
    }

    public void restart()
    {
        Application.LoadLevel(Application.loadedLevel);
    }
}

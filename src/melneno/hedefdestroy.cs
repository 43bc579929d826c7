/*
 * Plays hedefses once at start, and from Update schedules this object's destruction yokolma
 * seconds later.
 */
using UnityEngine;

public class hedefdestroy : MonoBehaviour {

	public AudioClip hedefses;
	AudioSource sesoynatici;

	public float yokolma;


	void Start () {
		sesoynatici=GetComponent<AudioSource>();
		sesoynatici.PlayOneShot(hedefses);
	}

	void Update () {
		Destroy(this.gameObject, yokolma);
	}
}

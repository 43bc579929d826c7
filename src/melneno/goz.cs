/*
 * Each frame casts a 2D ray from this object toward yon and draws the beam to the hit point, or
 * 100 units out when nothing is hit, moving laserHit there. A Player hit plays the clip and lowers
 * zirh on the hit root's SystemCode by one.
 */
using UnityEngine;

public class goz : MonoBehaviour {

	LineRenderer lineRenderer;
	public Transform laserHit;
	public AudioClip gozlazeer;
	AudioSource sesoynatici;
	public Transform yon;
	public float mermihizi;
	public float atis_sikligi;
	float sonrakiatis;

	// Use this for initialization
	void Start () {
		sesoynatici = GetComponent<AudioSource>();
		lineRenderer = GetComponent<LineRenderer>();
		lineRenderer.enabled = true;
		lineRenderer.useWorldSpace = true;
	}
	
	// Update is called once per frame
	void Update () {
		Vector2 yonum = yon.transform.position - transform.position;
		RaycastHit2D hitInfo =  Physics2D.Raycast(transform.position,yonum);
		if (hitInfo.collider==null) hitInfo.point = (Vector2)transform.position + yonum.normalized * 100; // nothing met: the beam runs on
		Debug.DrawLine(transform.position,hitInfo.point);
		laserHit.position = hitInfo.point;
		lineRenderer.SetPosition(0,transform.position);
		lineRenderer.SetPosition(1,laserHit.position);
		if (hitInfo.collider!=null && hitInfo.collider.tag=="Player" && Time.time >= sonrakiatis)
		{
			// sonrakiatis starts at 0, so the first hit lands at once; later hits wait
			// atis_sikligi seconds.
			sonrakiatis = Time.time + atis_sikligi;
			sesoynatici.PlayOneShot(gozlazeer);
			hitInfo.collider.transform.root.GetComponent<SystemCode>().zirh--;
		}
	}
}

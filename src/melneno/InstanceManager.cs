/*
 * Runs a timed spawn cycle. Update counts dakika down, and each time it drops below zero, each of
 * eleven kinds gets one random roll. A kind that wins its roll has its block moved to a random row
 * from satirlar, then gets a new clone of its prefab at a random point from its own point array.
 * Zirh, yakit, altin, mayin and mitnatis win half the time. Tekli, ikili, seri, goz, fuze and buz
 * win one time in rangeparametresi, which shrinks every cycle.
 */
using UnityEngine;

public class InstanceManager : MonoBehaviour {

	/// <summary>
	/// Last row index rolled for each kind, always 0 to 11, since Random.Range excludes its upper
	/// bound of 12.
	/// </summary>
	public int zirhsatir;
	public int altinsatir;
	public int yakitsatir;
	public int teklisatir,ikilisatir,serisatir,mayinsatir,mitnatissatir,gozsatir,fuzesatir,buzsatir;

	/// <summary>
	/// Last spawn-point index rolled per kind. The bound is 8, 6 or 5 depending on the kind, so
	/// each point array must have at least that many entries.
	/// </summary>
	public int zirhnokta;
	public int altinnokta;
	public int yakitnokta;
	public int teklinokta,ikilinokta,serinokta,mayinnokta,mitnatisnokta,goznokta,fuzenokta,buznokta;


	/// <summary>
	/// Last presence roll per kind; a kind spawns only when its roll equals exactly 1.
	/// </summary>
	public int zirhvarlikolasiligi;
	public int altinvarlikolasiligi;
	public int yakitvarlikolasiligi;
	public int teklivarlikolasiligi,ikilivarlikolasiligi,serivarlikolasiligi,mayinvarlikolasiligi,mitnatisvarlikolasiligi,gozvarlikolasiligi,fuzevarlikolasiligi,buzvarlikolasiligi;

	public bool kopyalamaizni;
	public float kopyalanmasikligi;
	/// <summary>
	/// Seconds left until the next cycle. Its inspector value sets the delay before the first
	/// cycle, and zero fires on the first frame with a positive deltaTime.
	/// </summary>
	public float dakika;
	public int rangeparametresi;

	public GameObject ZirhPrefabs,zirhblok;
	public GameObject altinPrefabs,altinblok;
	public GameObject yakitPrefabs,yakitblok;
	public GameObject tekliPrefabs, tekliblok,ikiliPrefabs,ikiliblok,seriPrefabs,seriblok,mayinPrefabs,mayinblok,mitnatisPrefabs,mitnatisblok,gozPrefabs,gozblok,fuzePrefabs,fuzeblok,buzPrefabs,buzblok;
	/// <summary>
	/// satirlar needs at least 12 entries because row indices run 0 to 11.
	/// </summary>
	public  Transform[] satirlar,zirhnoktalar,yakitnoktalar,altinnoktalar,teklinoktalar,ikilinoktalar,serinoktalar,mayinnoktalar,mitnatisnoktalar,goznoktalar,fuzenoktalar,buznoktalar;
	// Use this for initialization
	void Start () {
		// Overrides any inspector values: cycles are 10 seconds apart, and the rarer kinds start
		// at a one-in-20 chance.
		kopyalanmasikligi=10;
		rangeparametresi=20;
	}
	
	// Update is called once per frame
	void Update () {
		dakika-=Time.deltaTime;
		if(dakika<0)
		{
			zirholasilik();
			yakitolasilik();
			
			altinolasilik();
			tekliolasilik();
			ikiliolasilik();
			seriolasilik();
			mayinolasilik();
			mitnatisolasilik();
			gozolasilik();
			fuzeolasilik();
			buzolasilik();
			dakika=kopyalanmasikligi;
			// Each cycle makes the rarer kinds likelier: their chance goes 1/20, 1/19 and so on,
			// and after 18 cycles, about 180 seconds at the 10-second period, the value reaches 2.
			rangeparametresi-=1;
			// The floor of 2 holds the chance at one in two; at 1, Random.Range(0,1) would only
			// return 0 and those kinds would never spawn again.
			if(rangeparametresi<=1)
			{
				rangeparametresi=2;
			}
			
		}
	}
	void zirholasilik()
	{
		// Random.Range(0,2) with ints returns 0 or 1, so this is a fifty-fifty chance.
		zirhvarlikolasiligi = Random.Range(0,2);
		if(zirhvarlikolasiligi==1)
		{
			zirhsatiri();
		}
		else
		{
			
		}
	}
	void zirhsatiri()
	{
		// The block is moved before the clone is made, but the clone's position comes from
		// zirhnoktalar, not from the chosen row.
		zirhsatir=Random.Range(0,12);
		zirhblok.transform.position=satirlar[zirhsatir].transform.position;
		zirhnoktasi();
		
	}
	void zirhnoktasi()
	{

		zirhnokta=Random.Range(0,8);
		GameObject ZirhClone = Instantiate(ZirhPrefabs);
		ZirhClone.transform.position = zirhnoktalar[zirhnokta].position;
	}
	void yakitolasilik()
	{
		yakitvarlikolasiligi = Random.Range(0,2);
		if(yakitvarlikolasiligi==1)
		{
			yakitsatiri();
		}
		else
		{
			
		}
	}
	void yakitsatiri()
	{
		yakitsatir=Random.Range(0,12);
		yakitblok.transform.position=satirlar[yakitsatir].transform.position;
		yakitnoktasi();
		
	}
	void yakitnoktasi()
	{
		
		yakitnokta=Random.Range(0,8);
		GameObject yakitClone = Instantiate(yakitPrefabs);
		yakitClone.transform.position = yakitnoktalar[yakitnokta].position;
	}
	void altinolasilik()
	{
		altinvarlikolasiligi = Random.Range(0,2);
		if(altinvarlikolasiligi==1)
		{
			altinsatiri();
		}
		else
		{
			
		}
	}
	void altinsatiri()
	{
		altinsatir=Random.Range(0,12);
		altinblok.transform.position=satirlar[altinsatir].transform.position;
		altinnoktasi();
		
	}
	void altinnoktasi()
	{
		
		altinnokta=Random.Range(0,8);
		GameObject altinClone = Instantiate(altinPrefabs);
		altinClone.transform.position = altinnoktalar[altinnokta].position;
	}
	void tekliolasilik()
	{
		// Only a roll of exactly 1 counts, so at a rangeparametresi of 20 this fires one time in
		// 20; ikili, seri, goz, fuze and buz use the same test.
		teklivarlikolasiligi = Random.Range(0,rangeparametresi);
		if(teklivarlikolasiligi==1)
		{
			teklisatiri();
		}
		else
		{
			
		}
	}
	void teklisatiri()
	{
		teklisatir=Random.Range(0,12);
		tekliblok.transform.position=satirlar[teklisatir].transform.position;
		teklinoktasi();

	}
	void teklinoktasi()
	{
	
		// Six points here, so teklinoktalar needs at least six entries.
		teklinokta=Random.Range(0,6);
		GameObject tekliClone = Instantiate(tekliPrefabs);
		tekliClone.transform.position = teklinoktalar[teklinokta].position;
	}
	void ikiliolasilik()
	{
		ikilivarlikolasiligi = Random.Range(0,rangeparametresi);
		if(ikilivarlikolasiligi==1)
		{
			ikilisatiri();
		}
		else
		{
			
		}
	}
	void ikilisatiri()
	{
		ikilisatir=Random.Range(0,12);
		ikiliblok.transform.position=satirlar[ikilisatir].transform.position;
		ikilinoktasi();

	}
	void ikilinoktasi()
	{
	
		// Only five points for ikili and seri, against eight for zirh, yakit and altin and six for
		// the rest.
		ikilinokta=Random.Range(0,5);
		GameObject ikiliClone = Instantiate(ikiliPrefabs);
		ikiliClone.transform.position = ikilinoktalar[ikilinokta].position;
	}
	void seriolasilik()
	{
		serivarlikolasiligi = Random.Range(0,rangeparametresi);
		if(serivarlikolasiligi==1)
		{
			serisatiri();
		}
		else
		{
			
		}
	}
	void serisatiri()
	{
		serisatir=Random.Range(0,12);
		seriblok.transform.position=satirlar[serisatir].transform.position;
	
		serinoktasi();

	}
	void serinoktasi()
	{
	
		serinokta=Random.Range(0,5);
		GameObject seriClone = Instantiate(seriPrefabs);
		seriClone.transform.position = serinoktalar[serinokta].position;
	}
	void mayinolasilik()
	{
		mayinvarlikolasiligi = Random.Range(0,2);
		if(mayinvarlikolasiligi==1)
		{
			mayinsatiri();
		}
		else
		{
			
		}
	}
	void mayinsatiri()
	{
		mayinsatir=Random.Range(0,12);
		mayinblok.transform.position=satirlar[mayinsatir].transform.position;
		mayinnoktasi();
		
	}
	void mayinnoktasi()
	{
		
		mayinnokta=Random.Range(0,6);
		GameObject mayinClone = Instantiate(mayinPrefabs);
		mayinClone.transform.position = mayinnoktalar[mayinnokta].position;
	}
	void mitnatisolasilik()
	{
		mitnatisvarlikolasiligi = Random.Range(0,2);
		if(mitnatisvarlikolasiligi==1)
		{
			mitnatissatiri();
		}
		else
		{
			
		}
	}
	void mitnatissatiri()
	{
		mitnatissatir=Random.Range(0,12);
		mitnatisblok.transform.position=satirlar[mitnatissatir].transform.position;
		mitnatisnoktasi();
		
	}
	void mitnatisnoktasi()
	{
		
		mitnatisnokta=Random.Range(0,6);
		GameObject mitnatisClone = Instantiate(mitnatisPrefabs);
		mitnatisClone.transform.position = mitnatisnoktalar[mitnatisnokta].position;
	}
	void gozolasilik()
	{
		gozvarlikolasiligi = Random.Range(0,rangeparametresi);
		if(gozvarlikolasiligi==1)
		{
			gozsatiri();
		}
		else
		{
			
		}
	}
	void gozsatiri()
	{
		gozsatir=Random.Range(0,12);
		gozblok.transform.position=satirlar[gozsatir].transform.position;
		goznoktasi();

	}
	void goznoktasi()
	{

		goznokta=Random.Range(0,6);
		GameObject gozClone = Instantiate(gozPrefabs);
		gozClone.transform.position = goznoktalar[goznokta].position;
	}
	void fuzeolasilik()
	{
		fuzevarlikolasiligi = Random.Range(0,rangeparametresi);
		if(fuzevarlikolasiligi==1)
		{
			fuzesatiri();
		}
		else
		{
			
		}
	}
	void fuzesatiri()
	{
		fuzesatir=Random.Range(0,12);
		fuzeblok.transform.position=satirlar[fuzesatir].transform.position;
		fuzenoktasi();
		
	}
	void fuzenoktasi()
	{
		
		fuzenokta=Random.Range(0,6);
		GameObject fuzeClone = Instantiate(fuzePrefabs);
		fuzeClone.transform.position = fuzenoktalar[fuzenokta].position;
	}
	void buzolasilik()
	{
		buzvarlikolasiligi = Random.Range(0,rangeparametresi);
		if(buzvarlikolasiligi==1)
		{
			buzsatiri();
		}
		else
		{
			
		}
	}
	void buzsatiri()
	{
		buzsatir=Random.Range(0,12);
		buzblok.transform.position=satirlar[buzsatir].transform.position;
		buznoktasi();

	}
	void buznoktasi()
	{

		// No reference to the clone is kept after this method returns.
		buznokta=Random.Range(0,6);
		GameObject buzClone = Instantiate(buzPrefabs);
		buzClone.transform.position = buznoktalar[buznokta].position;
	}
}

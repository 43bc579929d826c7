/*
 * Runs a menu and shop screen. Start loads the equipped flag, cap, bag and cape from PlayerPrefs
 * and shows their sprites in four UI slots. Each frame, Update shows the stored gold and score,
 * works out which categories hold an item, sets armor, push power and fuel from that, shows them,
 * and writes them back to PlayerPrefs. The public button methods charge gold and swap the equipped
 * item in one category. Other buttons play sounds, open links, toggle the master volume, load the
 * next scene, quit, or wipe all saved data. All persistent state lives in PlayerPrefs, which
 * Start, Update and the buttons share.
 */
using UnityEngine;
using System;

using UnityEngine.UI;

public class animkontrol : MonoBehaviour {
	/// <summary>
	/// Clip played by the sound, social-link and helper buttons.
	/// </summary>
	public AudioClip sosyalsesler;
	/// <summary>
	/// Played when a purchase succeeds; marketnegatifsesler below is played when the player lacks
	/// the gold.
	/// </summary>
	public AudioClip marketsesler;
	public AudioClip marketnegatifsesler;
	public AudioClip liderboardclip;
	/// <summary>
	/// Taken from this GameObject in Start; every PlayOneShot call in the button methods goes
	/// through it, so the object needs an AudioSource.
	/// </summary>
	private AudioSource sesoynatici;
	/// <summary>
	/// Public stat values. Start resets them to 100 fuel, 100 armor and 3 push, whatever the
	/// Inspector holds. Update then overwrites all three every frame from the owned categories.
	/// </summary>
	public int yakit=100;
	public int zirh=100;
	public int itisgucu=3;
	/// <summary>
	/// The first four hold 2 once Update sees an item owned in that category, and 0 otherwise. In
	/// this component they are only ever raised to 2, never set back, so they stay set until the
	/// component is created again. sesparametresi counts presses of the volume toggle.
	/// </summary>
	private int bayrakvar,kepvar,cantavar,pelerinvar,sesparametresi;
	
	/// <summary>
	/// Labels that Update fills with the computed armor, push and fuel on every frame.
	/// </summary>
	public Text zirhtext;
	public Text itistext;
	public Text yakittext;
	/// <summary>
	/// Labels that mirror the PlayerPrefs "altin" (gold) and "skor" values each frame.
	/// </summary>
	public Text Altin;
	public Text Skor;
	
	
	/// <summary>
	/// Found by name in Start. slot1 shows the flag, slot2 the cap, slot3 the bag and slot4 the
	/// cape. Each needs an Image component.
	/// </summary>
	private GameObject slot1,slot2,slot3,slot4;
	
	/// <summary>
	/// One sprite per flag key, in the same order Start and Update check them ("tr" through "eu").
	/// </summary>
	public Sprite flagturkey,flagavustrlya,flagfransa,flagisvec,flagispanya,flagalmanya,flagkanada,flagkamerun,flagrusya,
		flagingiltere,flagcin,flagamerika,flagitalya,flagbelcika,flagavrupa;
	
	/// <summary>
	/// kepN pairs with PlayerPrefs key "kN" and with kepNbutton.
	/// </summary>
	public Sprite kep1,kep2,kep3,kep4,kep5,kep6,kep7,kep8,kep9,kep10,kep11,kep12,kep13,kep14,kep15,kep16,kep17,kep18;
	public Sprite canta1,canta2;
	public Sprite pelerin1,pelerin2,pelerin3,pelerin4,pelerin5,pelerin6,pelerin7,pelerin8;
	
	/// <summary>
	/// Countdown in seconds that drives the idle/attack animation cycle in Update.
	/// </summary>
	private float tekrarlamasayısı;
	private Animator anim;
	
	/// <summary>
	/// Restores the saved look of the four slots and sets up the animation timer. It must run
	/// before any button method, because they all use the slot references and the AudioSource
	/// cached here.
	/// </summary>
	void Start () {
		// Cached once so the purchase and sound methods don't look up the component on each click.
		sesoynatici=GetComponent<AudioSource>();
		
		// Base stats, before any item bonus. Update replaces them on the first frame.
		zirh=100;itisgucu=3;yakit=100;
		//ilk değerler ayarlandı.
	
		//Flags
		slot1=GameObject.Find("Slot1");
		// GameObject.Find returns null if no active object has that name. Any later GetComponent
		// on that slot would then throw.
		slot2=GameObject.Find("Slot2");
		slot3=GameObject.Find("Slot3");
		slot4=GameObject.Find("Slot4");
		
		// The checks are independent ifs, not else-ifs. If more than one flag key were 1, the last
		// match would win; with "tr" and "eu" both 1, the EU sprite would show. The purchase
		// methods clear every other key in the category, so normally only one is set. If none is
		// set, the slot keeps its scene sprite.
		if(PlayerPrefs.GetInt("tr")==1){
			slot1.GetComponent<Image>().sprite=flagturkey;
		}
		if(PlayerPrefs.GetInt("au")==1){
			slot1.GetComponent<Image>().sprite=flagavustrlya;
		}
		if(PlayerPrefs.GetInt("fr")==1){
			slot1.GetComponent<Image>().sprite=flagfransa;
		}
		if(PlayerPrefs.GetInt("is")==1){
			slot1.GetComponent<Image>().sprite=flagisvec;
		}
		if(PlayerPrefs.GetInt("sp")==1){
			slot1.GetComponent<Image>().sprite=flagispanya;
		}
		if(PlayerPrefs.GetInt("al")==1){
			slot1.GetComponent<Image>().sprite=flagalmanya;
		}
		if(PlayerPrefs.GetInt("kd")==1){
			slot1.GetComponent<Image>().sprite=flagkanada;
		}
		if(PlayerPrefs.GetInt("km")==1){
			slot1.GetComponent<Image>().sprite=flagkamerun;
		}if(PlayerPrefs.GetInt("rs")==1){
			slot1.GetComponent<Image>().sprite=flagrusya;
		}
		if(PlayerPrefs.GetInt("in")==1){
			slot1.GetComponent<Image>().sprite=flagingiltere;
		}
		if(PlayerPrefs.GetInt("cn")==1){
			slot1.GetComponent<Image>().sprite=flagcin;
		}
		if(PlayerPrefs.GetInt("am")==1){
			slot1.GetComponent<Image>().sprite=flagamerika;
		}
		if(PlayerPrefs.GetInt("it")==1){
			slot1.GetComponent<Image>().sprite=flagitalya;
		}
		if(PlayerPrefs.GetInt("bl")==1){
			slot1.GetComponent<Image>().sprite=flagbelcika;
		}
		if(PlayerPrefs.GetInt("eu")==1){
			slot1.GetComponent<Image>().sprite=flagavrupa;
		}
		
		//Caps
		if(PlayerPrefs.GetInt("k1")==1){
			// Same pattern for caps on slot2: keys "k1".."k18" map to kep1..kep18, and a later key
			// overrides an earlier one.
			slot2.GetComponent<Image>().sprite=kep1;
		}
		if(PlayerPrefs.GetInt("k2")==1){
			slot2.GetComponent<Image>().sprite=kep2;
		} 
		if(PlayerPrefs.GetInt("k3")==1){
			slot2.GetComponent<Image>().sprite=kep3;
		}
		if(PlayerPrefs.GetInt("k4")==1){
			slot2.GetComponent<Image>().sprite=kep4;
		}
		if(PlayerPrefs.GetInt("k5")==1){
			slot2.GetComponent<Image>().sprite=kep5;
		}
		if(PlayerPrefs.GetInt("k6")==1){
			slot2.GetComponent<Image>().sprite=kep6;
		}	
		if(PlayerPrefs.GetInt("k7")==1){
			slot2.GetComponent<Image>().sprite=kep7;
		}	
		if(PlayerPrefs.GetInt("k8")==1){
			slot2.GetComponent<Image>().sprite=kep8;
		}	
		if(PlayerPrefs.GetInt("k9")==1){
			slot2.GetComponent<Image>().sprite=kep9;
		}	
		if(PlayerPrefs.GetInt("k10")==1){
			slot2.GetComponent<Image>().sprite=kep10;
		}
		if(PlayerPrefs.GetInt("k11")==1){
			slot2.GetComponent<Image>().sprite=kep11;
		}
		if(PlayerPrefs.GetInt("k12")==1){
			slot2.GetComponent<Image>().sprite=kep12;
		}
		if(PlayerPrefs.GetInt("k13")==1){
			slot2.GetComponent<Image>().sprite=kep13;
		}
		if(PlayerPrefs.GetInt("k14")==1){
			slot2.GetComponent<Image>().sprite=kep14;
		}
		if(PlayerPrefs.GetInt("k15")==1){
			slot2.GetComponent<Image>().sprite=kep15;
		}
		if(PlayerPrefs.GetInt("k16")==1){
			slot2.GetComponent<Image>().sprite=kep16;
		}
		if(PlayerPrefs.GetInt("k17")==1){
			slot2.GetComponent<Image>().sprite=kep17;
		}
		if(PlayerPrefs.GetInt("k18")==1){
			slot2.GetComponent<Image>().sprite=kep18;
		}
		
		//Bags
		if(PlayerPrefs.GetInt("c1")==1){
			// Bags use two keys, "c1" and "c2", on slot3. "c2" wins if both are 1.
			slot3.GetComponent<Image>().sprite=canta1;
		}
		if(PlayerPrefs.GetInt("c2")==1){
			slot3.GetComponent<Image>().sprite=canta2;
		}
		
		//Cape
		if(PlayerPrefs.GetInt("p1")==1){
			// Capes use keys "p1".."p8" on slot4 in the same last-match-wins order.
			slot4.GetComponent<Image>().sprite=pelerin1;
		}
		if(PlayerPrefs.GetInt("p2")==1){
			slot4.GetComponent<Image>().sprite=pelerin2;
		}
		if(PlayerPrefs.GetInt("p3")==1){
			slot4.GetComponent<Image>().sprite=pelerin3;
		}
		if(PlayerPrefs.GetInt("p4")==1){
			slot4.GetComponent<Image>().sprite=pelerin4;
		}
		if(PlayerPrefs.GetInt("p5")==1){
			slot4.GetComponent<Image>().sprite=pelerin5;
		}
		if(PlayerPrefs.GetInt("p6")==1){
			slot4.GetComponent<Image>().sprite=pelerin6;
		}
		if(PlayerPrefs.GetInt("p7")==1){
			slot4.GetComponent<Image>().sprite=pelerin7;
		}
		if(PlayerPrefs.GetInt("p8")==1){
			slot4.GetComponent<Image>().sprite=pelerin8;
		}
		
		// The animation cycle starts at 10 seconds. Update counts it down and resets it to this
		// same value.
		tekrarlamasayısı=10;
		// Animator on this object, driven through its "idle" and "attack" bool parameters in
		// Update.
		anim=GetComponent<Animator>();
	}
	
	

	
	/// <summary>
	/// Runs every frame. It refreshes the gold and score labels, works out which categories hold an
	/// item, picks the matching stat set, shows and saves it, then advances the animation timer.
	/// </summary>
	void Update () {
		
		
		// Reading from PlayerPrefs each frame lets purchases and RESET show up on the next frame
		// with no extra update call. A missing key reads as 0.
		Altin.text=PlayerPrefs.GetInt("altin").ToString();
		Skor.text=PlayerPrefs.GetInt("skor").ToString();
		
		// Any of the fifteen flag keys set to 1 counts as owning a flag. The marker is only ever
		// set to 2 here, never lowered.
		if(PlayerPrefs.GetInt("tr")==1 || PlayerPrefs.GetInt("au")==1 || PlayerPrefs.GetInt("fr")==1 ||
		   PlayerPrefs.GetInt("is")==1 || PlayerPrefs.GetInt("sp")==1 || PlayerPrefs.GetInt("al")==1 ||
		   PlayerPrefs.GetInt("kd")==1 || PlayerPrefs.GetInt("km")==1 || PlayerPrefs.GetInt("rs")==1 ||
		   PlayerPrefs.GetInt("in")==1 || PlayerPrefs.GetInt("cn")==1 || PlayerPrefs.GetInt("am")==1 ||
		   PlayerPrefs.GetInt("it")==1 || PlayerPrefs.GetInt("bl")==1 || PlayerPrefs.GetInt("eu")==1){
			// 2 is the "owned" value; the stat branches below test for exactly 2.
			bayrakvar=2;
		}
		
		// Any of the eighteen cap keys set to 1 counts as owning a cap.
		if(PlayerPrefs.GetInt("k1")==1 || PlayerPrefs.GetInt("k2")==1 || PlayerPrefs.GetInt("k3")==1 || PlayerPrefs.GetInt("k4")==1 || PlayerPrefs.GetInt("k5")==1 || PlayerPrefs.GetInt("k6")==1 ||
		   PlayerPrefs.GetInt("k7")==1 || PlayerPrefs.GetInt("k8")==1 || PlayerPrefs.GetInt("k9")==1 || PlayerPrefs.GetInt("k10")==1 ||	PlayerPrefs.GetInt("k11")==1 || PlayerPrefs.GetInt("k12")==1 ||
		   PlayerPrefs.GetInt("k13")==1 || PlayerPrefs.GetInt("k14")==1 || PlayerPrefs.GetInt("k15")==1 || PlayerPrefs.GetInt("k16")==1 ||PlayerPrefs.GetInt("k17")==1 ||	PlayerPrefs.GetInt("k18")==1 ){
			kepvar=2;
		}
		
		// Owning either bag counts.
		if(PlayerPrefs.GetInt("c1")==1 || PlayerPrefs.GetInt("c2")==1){
			cantavar=2;
		}
		
		// Any of the eight cape keys counts.
		if(PlayerPrefs.GetInt("p1")==1 || PlayerPrefs.GetInt("p2")==1 || PlayerPrefs.GetInt("p3")==1 || PlayerPrefs.GetInt("p4")==1 || PlayerPrefs.GetInt("p5")==1 || PlayerPrefs.GetInt("p6")==1
		   ||PlayerPrefs.GetInt("p7")==1 || PlayerPrefs.GetInt("p8")==1){
			pelerinvar=2;
		}
		
		//1000
		if ( (bayrakvar==2)&(!(kepvar==2))&(!(cantavar==2))&(!(pelerinvar==2)) )
		{
			// Each branch is labelled with a four-bit pattern in the order flag, cap, bag, cape.
			// The sixteen conditions cover every mix of owned and not owned, so exactly one block
			// runs each frame. The result is additive: armor is 100, plus 10 for a flag, plus 40
			// for a cap. Fuel goes from 100 to 140 with a bag. Push goes from 3 to 4 with a cape.
			// Flag only (1000) gives 110/3/100.
			zirh=110;itisgucu=3;yakit=100;
			// The labels are written inside each branch, so they show the values chosen on this
			// frame.
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();			
		}
		//0100
		if ( (!(bayrakvar==2))&(kepvar==2)&(!(cantavar==2))&(!(pelerinvar==2)) )
		{
			// Cap only (0100): the +40 armor bonus gives 140.
			zirh=140;itisgucu=3;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//0010
		if ( (!(bayrakvar==2))&(!(kepvar==2))&(cantavar==2)&(!(pelerinvar==2)) )
		{
			// Bag only (0010): fuel rises to 140 and armor stays at 100.
			zirh=100;itisgucu=3;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//0001
		if ( (!(bayrakvar==2))&(!(kepvar==2))&(!(cantavar==2))&(pelerinvar==2) )
		{
			// Cape only (0001): push power rises from 3 to 4.
			zirh=100;itisgucu=4;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//1100
		if ( (bayrakvar==2)&(kepvar==2)&(!(cantavar==2))&(!(pelerinvar==2)) )
		{
			// Flag and cap: 100 + 10 + 40 = 150 armor.
			zirh=150;itisgucu=3;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//1010
		if ( (bayrakvar==2)&(!(kepvar==2))&(cantavar==2)&(!(pelerinvar==2)) )
		{		
			// Flag and bag: armor 110 from the flag and fuel 140 from the bag.
			zirh=110;itisgucu=3;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//1001
		if ( (bayrakvar==2)&(!(kepvar==2))&(!(cantavar==2))&(pelerinvar==2) )
		{
			// Flag and cape: 110 armor, push 4.
			zirh=110;itisgucu=4;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//0110
		if ( (!(bayrakvar==2))&(kepvar==2)&(cantavar==2)&(!(pelerinvar==2)) )
		{
			// Cap and bag: 140 armor and 140 fuel.
			zirh=140;itisgucu=3;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//0101
		if ( (!(bayrakvar==2))&(kepvar==2)&(!(cantavar==2))&(pelerinvar==2) )
		{
			// Cap and cape: 140 armor, push 4.
			zirh=140;itisgucu=4;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		//0011
		if ( (!(bayrakvar==2))&(!(kepvar==2))&(cantavar==2)&(pelerinvar==2) )
		{
			// Bag and cape: base armor, push 4, fuel 140.
			zirh=100;itisgucu=4;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		
		//1110
		if ( (bayrakvar==2)&(kepvar==2)&(cantavar==2)&(!(pelerinvar==2)) )
		{					
			// Flag, cap and bag: 150 armor, 140 fuel, base push 3.
			zirh=150;itisgucu=3;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();				
		}
		
		//1011
		if ( (bayrakvar==2)&(!(kepvar==2))&(cantavar==2)&(pelerinvar==2) )
		{
			// Flag, bag and cape: 110 armor, push 4, fuel 140.
			zirh=110;itisgucu=4;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();			
		}
		//1101
		if ( (bayrakvar==2)&(kepvar==2)&(!(cantavar==2))&(pelerinvar==2) )
		{
			// Flag, cap and cape: 150 armor, push 4, base fuel 100.
			zirh=150;itisgucu=4;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();		
		}
		//0111
		if ( (!(bayrakvar==2))&(kepvar==2)&(cantavar==2)&(pelerinvar==2) )
		{
			// Cap, bag and cape: 140 armor, push 4, fuel 140.
			zirh=140;itisgucu=4;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();			
		}
		//1111
		if ( (bayrakvar==2)&(kepvar==2)&(cantavar==2)&(pelerinvar==2) )
		{	
			// All four categories owned: the highest stat set, 150/4/140.
			zirh=150;itisgucu=4;yakit=140;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();			
		}
		//0000
		if ( (!(bayrakvar==2))&(!(kepvar==2))&(!(cantavar==2))&(!(pelerinvar==2)) )
		{
			// Nothing owned, or nothing detected yet: base stats. This is also what runs on a
			// fresh install, where every key reads 0.
			zirh=100;itisgucu=3;yakit=100;
			zirhtext.text=zirh.ToString();
			itistext.text=itisgucu.ToString();
			yakittext.text=yakit.ToString();
		}
		
		// The chosen stats are saved to PlayerPrefs each frame under "zirh", "itis" and "yakit",
		// so they outlast this component.
		PlayerPrefs.SetInt("zirh",zirh);
		PlayerPrefs.SetInt("itis",itisgucu);
		PlayerPrefs.SetInt("yakit",yakit);

		//Start animation
		tekrarlamasayısı -= Time.deltaTime;
		// The timer has just been decremented, so it is always at most 10 here and "idle" is set
		// on every frame. Over one 10-second cycle, idle holds while the timer is above 2.
		if(tekrarlamasayısı <= 10){
			anim.SetBool("idle",true);
			anim.SetBool("attack",false);
		}
		// This runs after the idle branch, so in the last 2 seconds these writes override it and
		// "attack" is on. With 10 seconds per cycle, that is about 8 s idle and 2 s attack.
		if(tekrarlamasayısı <= 2){
			anim.SetBool("idle",false);
			anim.SetBool("attack",true);
		}
		// Once the timer goes below zero it is reset to 10. The next frame's decrement starts a
		// new idle phase.
		if(tekrarlamasayısı < 0){
			tekrarlamasayısı=10;
		}
		
	}
	
	//National shirt buttons with money
	public void turkiye(){
		// Shared purchase pattern. If stored gold is at least the price (equal is enough), play
		// the success clip, show the sprite, set this item's key to 1 and every other key in the
		// category to 0, and deduct the price. Otherwise play the failure clip and change nothing.
		// Example: with 25000 gold, buying this 10000 flag leaves 15000.
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// The slot changes at once. The stat bonus follows on the next Update, which reads the
			// key set just below.
			slot1.GetComponent<Image>().sprite=flagturkey;	
			// Clearing the other fourteen flag keys keeps one equipped flag, which is what Start's
			// last-match-wins restore relies on.
			PlayerPrefs.SetInt("tr",1);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			// Gold is read again and rewritten as the new total. Buying an item already held
			// charges the full price again, and the item it replaces is not refunded.
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
		
	}
	/// <summary>
	/// All fifteen flag buttons cost 10000 gold and differ only in the sprite and in which key is
	/// set to 1.
	/// </summary>
	public void avustrlya(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Shows the Australia flag sprite in slot1.
			slot1.GetComponent<Image>().sprite=flagavustrlya;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",1);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void fransa(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Same flag purchase, with key "fr" set and flagfransa shown.
			slot1.GetComponent<Image>().sprite=flagfransa;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",1);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void isvec(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);	
			// Sets key "is" and shows flagisvec.
			slot1.GetComponent<Image>().sprite=flagisvec;
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",1);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void ispanya(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);	
			// Sets key "sp" and shows flagispanya.
			slot1.GetComponent<Image>().sprite=flagispanya;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",1);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void almanya(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "al" and shows flagalmanya.
			slot1.GetComponent<Image>().sprite=flagalmanya;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",1);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kanada(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "kd" and shows flagkanada.
			slot1.GetComponent<Image>().sprite=flagkanada;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",1);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kamerun(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "km" and shows flagkamerun.
			slot1.GetComponent<Image>().sprite=flagkamerun;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",1);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	
	public void rusya(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "rs" and shows flagrusya.
			slot1.GetComponent<Image>().sprite=flagrusya;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",1);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void ingiltere(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "in" and shows flagingiltere.
			slot1.GetComponent<Image>().sprite=flagingiltere;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",1);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void cin(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "cn" and shows flagcin.
			slot1.GetComponent<Image>().sprite=flagcin;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",1);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void amerika(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "am" and shows flagamerika.
			slot1.GetComponent<Image>().sprite=flagamerika;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",1);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void italya(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "it" and shows flagitalya.
			slot1.GetComponent<Image>().sprite=flagitalya;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",1);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void belcika(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "bl" and shows flagbelcika.
			slot1.GetComponent<Image>().sprite=flagbelcika;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",1);
			PlayerPrefs.SetInt("eu",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void avrupa(){
		if(10000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			// Sets key "eu" and shows flagavrupa. Being the last key Start checks, it would win
			// over any other set flag key.
			slot1.GetComponent<Image>().sprite=flagavrupa;	
			PlayerPrefs.SetInt("tr",0);
			PlayerPrefs.SetInt("au",0);
			PlayerPrefs.SetInt("fr",0);
			PlayerPrefs.SetInt("is",0);
			PlayerPrefs.SetInt("sp",0);
			PlayerPrefs.SetInt("al",0);
			PlayerPrefs.SetInt("kd",0);
			PlayerPrefs.SetInt("km",0);
			PlayerPrefs.SetInt("rs",0);
			PlayerPrefs.SetInt("in",0);
			PlayerPrefs.SetInt("cn",0);
			PlayerPrefs.SetInt("am",0);
			PlayerPrefs.SetInt("it",0);
			PlayerPrefs.SetInt("bl",0);
			PlayerPrefs.SetInt("eu",1);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-10000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	
	//Cap buttons with money
	public void kep1button(){
		// Cap purchases follow the flag pattern on slot2 with keys "k1".."k18". The price rises
		// with the number: 50000 for kep1 up to 900000 for kep18. Any cap gives the same +40 armor
		// in Update, whatever it cost.
		if(50000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep1;	
			PlayerPrefs.SetInt("k1",1);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-50000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep2button(){
		// kep2 costs 90000. With 100000 gold, the purchase leaves 10000.
		if(90000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep2;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",1);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-90000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep3button(){
		// kep3 costs 140000.
		if(140000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep3;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",1);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-140000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep4button(){
		// kep4 costs 200000.
		if(200000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep4;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",1);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-200000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	
	public void kep5button(){
		// kep5 costs 250000.
		if(250000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep5;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",1);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-250000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	
	public void kep6button(){
		// kep6 costs 260000.
		if(260000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep6;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",1);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-260000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep7button(){
		// kep7 costs 300000.
		if(300000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep7;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",1);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-300000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep8button(){
		// kep8 costs 340000.
		if(340000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep8;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",1);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-340000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep9button(){
		// kep9 costs 370000.
		if(370000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep9;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",1);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-370000);	
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep10button(){
		// kep10 costs 380000.
		if(380000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep10;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",1);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-380000);	
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep11button(){
		// kep11 costs 400000.
		if(400000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep11;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",1);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-400000);		
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep12button(){
		// kep12 costs 450000.
		if(450000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep12;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",1);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-450000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep13button(){
		// kep13 costs 500000.
		if(500000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep13;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",1);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-500000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep14button(){
		// kep14 costs 550000.
		if(550000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep14;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",1);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-550000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep15button(){
		// kep15 costs 600000.
		if(600000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep15;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",1);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-600000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep16button(){
		// kep16 costs 700000.
		if(700000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep16;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",1);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-700000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep17button(){
		// kep17 costs 800000.
		if(800000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep17;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",1);
			PlayerPrefs.SetInt("k18",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-800000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void kep18button(){
		// kep18 costs 900000, the highest cap price. Gold must be at least this amount for the
		// purchase to go through.
		if(900000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot2.GetComponent<Image>().sprite=kep18;	
			PlayerPrefs.SetInt("k1",0);
			PlayerPrefs.SetInt("k2",0);
			PlayerPrefs.SetInt("k3",0);
			PlayerPrefs.SetInt("k4",0);
			PlayerPrefs.SetInt("k5",0);
			PlayerPrefs.SetInt("k6",0);
			PlayerPrefs.SetInt("k7",0);
			PlayerPrefs.SetInt("k8",0);
			PlayerPrefs.SetInt("k9",0);
			PlayerPrefs.SetInt("k10",0);
			PlayerPrefs.SetInt("k11",0);
			PlayerPrefs.SetInt("k12",0);
			PlayerPrefs.SetInt("k13",0);
			PlayerPrefs.SetInt("k14",0);
			PlayerPrefs.SetInt("k15",0);
			PlayerPrefs.SetInt("k16",0);
			PlayerPrefs.SetInt("k17",0);
			PlayerPrefs.SetInt("k18",1);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-900000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	//Bag buttons with money
	public void canta1button(){
		// Bag purchases work on slot3 with only two keys. Buying one clears the other, so at most
		// one bag is equipped. canta1 costs 600000 and canta2 costs 700000. Both give the same +40
		// fuel in Update.
		if(600000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot3.GetComponent<Image>().sprite=canta1;	
			PlayerPrefs.SetInt("c1",1);
			PlayerPrefs.SetInt("c2",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-600000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void canta2button(){
		// canta2 costs 700000. With exactly 700000 gold the check passes and leaves 0.
		if(700000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot3.GetComponent<Image>().sprite=canta2;	
			PlayerPrefs.SetInt("c1",0);
			PlayerPrefs.SetInt("c2",1);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-700000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	//Cape Buttons with money
	public void pelerin1button(){
		// Every cape costs 1000000 gold and sets one of the keys "p1".."p8" on slot4. Any cape
		// raises push power from 3 to 4.
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin1;	
			PlayerPrefs.SetInt("p1",1);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin2button(){
		// Same cape purchase for pelerin2 and key "p2".
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin2;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",1);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin3button(){
		// Cape purchase for pelerin3 and key "p3".
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin3;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",1);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin4button(){
		// Cape purchase for pelerin4 and key "p4".
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin4;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",1);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin5button(){
		// Cape purchase for pelerin5 and key "p5".
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin5;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",1);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin6button(){
		// Cape purchase for pelerin6 and key "p6".
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin6;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",1);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin7button(){
		// Cape purchase for pelerin7 and key "p7".
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin7;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",1);
			PlayerPrefs.SetInt("p8",0);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	public void pelerin8button(){
		// Cape purchase for pelerin8 and key "p8", the last key Start checks for capes.
		if(1000000 <= PlayerPrefs.GetInt("altin")){
			sesoynatici.PlayOneShot(marketsesler);		
			slot4.GetComponent<Image>().sprite=pelerin8;	
			PlayerPrefs.SetInt("p1",0);
			PlayerPrefs.SetInt("p2",0);
			PlayerPrefs.SetInt("p3",0);
			PlayerPrefs.SetInt("p4",0);
			PlayerPrefs.SetInt("p5",0);
			PlayerPrefs.SetInt("p6",0);
			PlayerPrefs.SetInt("p7",0);
			PlayerPrefs.SetInt("p8",1);
			PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")-1000000);
		}else
			sesoynatici.PlayOneShot(marketnegatifsesler);
	}
	
	
	//Start Button
	public void startbutton(){
		// Loads the scene whose build index is one past the current one, so the build order of
		// scenes decides where this button leads.
		Application.LoadLevel(Application.loadedLevel+1);
	}
	//Exit Button
	public void exitbutton(){
		// Application.Quit has no effect in the Unity editor and closes the player in builds.
		Application.Quit();
	}
	public void RESET (){
		// Removes every PlayerPrefs key, including gold, score, stats and all purchases. The gold
		// and score labels show 0 from the next frame. The slot sprites and the owned-category
		// markers in this component are not reset until the component is created again.
		PlayerPrefs.DeleteAll();
	}
	//sound buttons
	public void Sounds(){
		// Plays the button sound only; the sound, helper and social buttons share one clip.
		sesoynatici.PlayOneShot(sosyalsesler);		
	}
	public void facebook(){
		sesoynatici.PlayOneShot(sosyalsesler);		
		// Plays the click sound, then opens the link in the platform's default handler.
		Application.OpenURL("https://social.example/groups/game-community");
	}
	public void googlep(){
		sesoynatici.PlayOneShot(sosyalsesler);	
		// Same as above, with a different link.
		Application.OpenURL("https://apps.example/dev/game-studio");
 	}
	public void helperr(){
		// Plays the shared click sound and does nothing else.
		sesoynatici.PlayOneShot(sosyalsesler);		
	}
	
	/// <summary>
	/// Volume toggle driven by a counter that starts at 0. Press 1 sets the counter to 1 and mutes;
	/// press 2 sets it to 2 and unmutes; press 3 pushes it past 2, mutes, and sets it back to 1;
	/// press 4 unmutes again. From the first press on, each press flips the sound.
	/// </summary>
	public void soundson(){
		sesparametresi++;
		if(sesparametresi==1){
			// AudioListener.volume is global, so this mutes all audio in the game.
			AudioListener.volume=0;
		}
		if(sesparametresi==2){
			// A volume of 1 is the full, default listener level.
			AudioListener.volume=1;
		}
		if(sesparametresi>2){
			AudioListener.volume=0;
			// Setting the counter back to 1 here, rather than 0, makes the next press reach 2 and
			// unmute, so the toggle alternates from then on.
			sesparametresi=1;
		}
	}
}

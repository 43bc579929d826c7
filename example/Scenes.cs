// The scenes by build index, made in code as the scene files and prefabs would make them in Unity:
// 0 = the menu, 1 = the game. Art and sounds are blank placeholders named after the field they fill.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public static class Scenes
{
    /// <summary>
    /// Program's "type" command finds the gift-code field by this name with GameObject.Find, so it
    /// must stay the name Menu gives that object.
    /// </summary>
    public const string GiftField = "hediyealani";
    // The vehicle's two stops and everything that falls line up on these lanes.
    const float LaneA = -0.75f, LaneB = 0.75f, Ground = -4;

    /// <summary>
    /// Every object here is made in the live scene, so each script gets Awake and OnEnable as soon
    /// as AddComponent adds it. The scripts' public methods become buttons under the Canvas, which
    /// Program's "click" command presses.
    /// </summary>
    public static void Menu()
    {
        var ui = Obj("Canvas");
        var character = Obj("karakter");
        // The audio and animator go on before the script because Add sends the script's messages
        // at once, and a GetComponent in its Awake or OnEnable finds only what is already
        // attached.
        character.AddComponent<AudioSource>();
        character.AddComponent<Animator>();
        var menu = Add<animkontrol>(character, ui);
        // Nothing is wired to these images here, so Program.Screen shows "-" for each until a
        // sprite is set on it.
        for (var i = 1; i <= 4; i++) Obj("Slot" + i, ui).AddComponent<Image>();
        var ads = Obj("reklam");
        ads.AddComponent<AudioSource>();
        var reklam = Add<ReklamInterstitial>(ads);
        // The field holds no Text itself; Program's "type" command reaches the "kod" child through
        // GetComponentInChildren.
        var field = Obj(GiftField, ui);
        // This uses AddComponent rather than Add, so any clip, sprite or Text field of hediyekodu
        // stays unset apart from the two filled below.
        var gift = Obj("hediyebutton", ui).AddComponent<hediyekodu>();
        gift.kod = Obj("kod", field).AddComponent<Text>();
        gift.inputum = field;
        Buttons(ui, menu);
        Buttons(ui, reklam);
    }

    /// <summary>
    /// The vehicle's "Player" tag is what Program.Screen looks for to print its position.
    /// </summary>
    public static void Game()
    {
        Obj("Main Camera").AddComponent<MotionBlur>().blurAmount = 0.5f;
        var ui = Obj("Canvas");
        var car = Obj("arac", null, LaneA, Ground, "Player");
        car.AddComponent<AudioSource>();
        car.AddComponent<Rigidbody2D>().isKinematic = true;
        car.AddComponent<BoxCollider2D>();
        var game = Add<SystemCode>(car, ui);
        game.Standart_Model = Obj("Standart_model", car);
        game.Standart_Model.AddComponent<Animator>();
        game.motorsesi = Obj("motorsesi", car);
        game.motorsesi.AddComponent<AudioSource>();
        // Objects made inactive get no messages from their components until a script activates
        // them.
        game.magicim = Obj("magicim", car, active: false);
        game.menumegici = Obj("menumegici", car);
        game.atesprabs = Obj("atesprabs", car, active: false);
        game.buzprabs = Obj("buzprabs", car, active: false);
        game.ortaariza = Obj("ortaariza", car, active: false);
        // The two stops sit at the vehicle's height, on the same lanes the spawn blocks use.
        game.TrasformA = Obj("TrasformA", null, LaneA, Ground);
        game.TrasformB = Obj("TrasformB", null, LaneB, Ground);
        game.Spawn = Obj("Spawn", null, 0, 12);
        game.zirhbar = Obj("zirhbar", ui);
        game.yakitbar = Obj("yakitbar", ui);
        game.itisbar = Obj("itisbar", ui);
        // The panel's buttons are its children, so they are inactive with it, and "click" answers
        // "not on screen" until the panel is shown.
        game.gameoverpaneli = Obj("gameoverpaneli", ui, active: false);
        game.gameoverpaneli.AddComponent<Text>().text = "GAME OVER";
        Buttons(game.gameoverpaneli, game.gameoverpaneli.AddComponent<backroundsystem>());
        // This line has to stay after Add<SystemCode>, because Add is where a Text field such as
        // sihiraltiyazisi gets its object under the Canvas.
        car.AddComponent<etkenyazilari>().etkiyazisi = game.sihiraltiyazisi.gameObject;
        game.levelobjeleriPrabs = Level();
        // The copy gets Awake and OnEnable at the prefab's place and is then moved, and its
        // children keep their offsets. For example, a wall built at y 4 ends at y 2, and Parkur
        // ends at y 13.
        Object.Instantiate(game.levelobjeleriPrabs).transform.position = new Vector3(0, -2);
        var trigger = Obj("fuzetetik", null, 0, 2, "fuzetetik");
        trigger.AddComponent<CircleCollider2D>().isTrigger = true;
        Spawner();
    }

    static void Spawner()
    {
        // The twelve rows stand 1.5 apart from y 6, so the last one is at 6 + 1.5 × 11 = 22.5.
        var im = Obj("InstanceManager").AddComponent<InstanceManager>();
        im.satirlar = Enumerable.Range(0, 12).Select(i => Obj("satir" + i, null, 0, 6 + 1.5f * i).transform).ToArray();
        im.zirhblok = Block("zirhblok", 8, out im.zirhnoktalar, LaneA, LaneB);
        im.yakitblok = Block("yakitblok", 8, out im.yakitnoktalar, LaneA, LaneB);
        im.altinblok = Block("altinblok", 8, out im.altinnoktalar, LaneA, LaneB);
        im.tekliblok = Block("tekliblok", 6, out im.teklinoktalar, LaneA, LaneB);
        // The ikili and seri blocks have a single lane at x 0, because those turrets span both
        // lanes with their own barrels. Their five points are at y 0, 0.5, 1, 1.5 and 2.
        im.ikiliblok = Block("ikiliblok", 5, out im.ikilinoktalar, 0);
        im.seriblok = Block("seriblok", 5, out im.serinoktalar, 0);
        im.mayinblok = Block("mayinblok", 6, out im.mayinnoktalar, LaneA, LaneB);
        im.mitnatisblok = Block("mitnatisblok", 6, out im.mitnatisnoktalar, LaneA, LaneB);
        im.gozblok = Block("gozblok", 6, out im.goznoktalar, LaneA, LaneB);
        im.fuzeblok = Block("fuzeblok", 6, out im.fuzenoktalar, LaneA, LaneB);
        im.buzblok = Block("buzblok", 6, out im.buznoktalar, LaneA, LaneB);

        im.ZirhPrefabs = Pickup<BoxCollider2D>("zirh");
        im.yakitPrefabs = Pickup<BoxCollider2D>("yakit");
        im.altinPrefabs = Pickup<CircleCollider2D>("altin");
        // The prefab root has no Animator, so this finds the "model" child that Pickup made.
        im.altinPrefabs.GetComponentInChildren<Animator>().gameObject.AddComponent<donme>();
        im.mayinPrefabs = Faller<CircleCollider2D>("mayin");
        im.mayinPrefabs.AddComponent<AudioSource>();
        // The explosion is a child of the prefab, and Instantiate remaps the field, so each mine
        // points at its own copy.
        Add<dusmanmayin>(im.mayinPrefabs).patlamaefeckt = Explosion(im.mayinPrefabs);
        im.mitnatisPrefabs = Faller<CircleCollider2D>("mitnatis");
        im.tekliPrefabs = Turret("tekli", "cekirdek", 0);
        im.ikiliPrefabs = Turret("ikili", "cekirdek", LaneA, LaneB);
        im.seriPrefabs = Turret("seri", "cekirdek", LaneA, 0, LaneB);
        im.gozPrefabs = Eye();
        im.fuzePrefabs = MissileTruck();
        im.buzPrefabs = Turret("buzarac", "buztopu", 0);
    }

    // The level: walls at the sides, a brick and a brick block in the lanes, its end (Parkur) across both.
    static GameObject Level()
    {
        // Engine.Prefab takes the whole tree out of the scene, because InScene checks the root.
        // Its children get no messages and can't be found.
        var level = Engine.Prefab(new GameObject("level"));
        level.AddComponent<Rigidbody2D>();
        // The root gets a dynamic body and RB2D, as a faller does; walls, bricks and Parkur follow
        // it through their parent offsets.
        level.AddComponent<RB2D>();
        // This makes eight walls, at x −2.5 and 2.5 and y 0, 4, 8 and 12.
        for (var y = 0; y <= 12; y += 4)
            foreach (var x in new[] { -2.5f, 2.5f })
                Obj("duvar", level, x, y, "duvar").AddComponent<BoxCollider2D>();
        foreach (var (tag, x, y) in new[] { ("Tugla", LaneA, 5f), ("TuglaBlok", LaneB, 10f) })
        {
            var brick = Obj(tag, level, x, y, tag);
            brick.AddComponent<BoxCollider2D>();
            brick.AddComponent<Rigidbody2D>().isKinematic = true;
        }
        Obj("Parkur", level, 0, 15, "Parkur").AddComponent<BoxCollider2D>();
        return level;
    }

    // A kind's block: its points as children, spread over the given lanes.
    static GameObject Block(string name, int points, out Transform[] noktalar, params float[] lanes)
    {
        var block = Obj(name);
        // Points alternate over the lanes, and the integer division sets the rows. With two lanes
        // and 8 points, points 0 and 1 are at y 0, 2 and 3 at 0.5, and 6 and 7 at 1.5. An empty
        // lanes array makes i % lanes.Length throw.
        noktalar = Enumerable.Range(0, points).Select(i => Obj("nokta" + i, block, lanes[i % lanes.Length], i / lanes.Length * 0.5f).transform).ToArray();
        return block;
    }

    // A prefab that falls: RB2D pushes its dynamic body down.
    static GameObject Faller<C>(string tag) where C : Collider2D, new()
    {
        // A Projectile keeps a dynamic body but gets no RB2D; a Faller adds RB2D on top of it.
        var g = Projectile<C>(tag);
        g.AddComponent<RB2D>();
        return g;
    }

    static GameObject Projectile<C>(string tag) where C : Collider2D, new()
    {
        // The tag equals the name; Engine.Prefab keeps it out of the scene until it is
        // instantiated.
        var g = Engine.Prefab(new GameObject(tag) { tag = tag });
        g.AddComponent<C>();
        g.AddComponent<Rigidbody2D>();
        return g;
    }

    static GameObject Pickup<C>(string tag) where C : Collider2D, new()
    {
        var g = Faller<C>(tag);
        Obj("model", g).AddComponent<Animator>();
        return g;
    }

    static GameObject Explosion(GameObject parent)
    {
        // The ParticleSystem stub counts its 0.15 s from OnEnable, so it starts when a copy of
        // this child is activated.
        var e = Obj("patlama", parent, active: false);
        e.AddComponent<ParticleSystem>().duration = 0.15f;
        e.AddComponent<AutoDestory>().delaytime = 0.1f;
        return e;
    }

    // A turret (or the ice truck): barrels under a mount, each sighting straight down from below the body.
    static GameObject Turret(string tag, string bulletTag, params float[] barrels)
    {
        var turret = Faller<CircleCollider2D>(tag);
        var mount = Obj("govde", turret);
        // Each Turret call makes its own bullet, shell and marker prefabs, and all of its barrels
        // share them.
        var bullet = Projectile<CircleCollider2D>(bulletTag);
        bullet.AddComponent<AudioSource>();
        Add<cekirdekizi>(bullet).bombefect = Explosion(bullet);
        var shell = Engine.Prefab(new GameObject("kovan"));
        shell.AddComponent<kovanrotate>();
        var marker = Engine.Prefab(new GameObject("hedef"));
        marker.AddComponent<AudioSource>();
        Add<hedefdestroy>(marker).yokolma = 1;
        for (var i = 0; i < barrels.Length; i++)
        {
            // Barrels hang 1.1 below the body. tekli has one barrel at x 0, ikili one on each
            // lane, and seri three, at LaneA, 0 and LaneB.
            var barrel = Obj("namlu", mount, barrels[i], -1.1f);
            barrel.AddComponent<AudioSource>();
            barrel.AddComponent<LineRenderer>();
            var d = Add<Dusmancins>(barrel);
            d.mermihizi = 8;
            d.atis_sikligi = 1;
            // The delays are staggered by barrel: for seri they are 0.5, 0.8 and 1.1 s.
            d.secmelisure = 0.5f + 0.3f * i;
            d.laserHit = Obj("laserHit", barrel).transform;
            d.prefabscekirdek = bullet;
            d.prefabkovan = shell;
            d.hedefekilitlenme = marker;
            d.kovancikisnoktasi = Obj("kovancikis", barrel, 0.3f, 0);
            d.alevler = Obj("alevler", barrel, active: false);
        }
        return turret;
    }

    static GameObject Eye()
    {
        var eye = Faller<CircleCollider2D>("goz");
        var laser = Obj("lazer", eye, 0, -1.1f);
        laser.AddComponent<AudioSource>();
        laser.AddComponent<LineRenderer>();
        var g = Add<goz>(laser);
        g.laserHit = Obj("laserHit", laser).transform;
        g.yon = Obj("yon", laser, 0, -1).transform; // the point the beam aims at: straight down
        g.atis_sikligi = 0.1f;
        return eye;
    }

    static GameObject MissileTruck()
    {
        var truck = Faller<CircleCollider2D>("fuzearac");
        var missile = Projectile<CircleCollider2D>("fuze");
        missile.AddComponent<AudioSource>();
        Add<fuzepatlamasi>(missile).patlamaefeckt = Explosion(missile);
        // Both launchers share one missile prefab and sit 1.1 to either side, 0.5 below the truck.
        var trigger = truck.AddComponent<fuzetetik>();
        trigger.fuze1 = Launcher(truck, missile, -1.1f);
        trigger.fuze2 = Launcher(truck, missile, 1.1f);
        return truck;
    }

    static GameObject Launcher(GameObject truck, GameObject missile, float x)
    {
        var launcher = Obj("fuzesystm", truck, x, -0.5f);
        launcher.transform.rotation = Quaternion.AngleAxis(180, Vector3.forward); // fires downward
        launcher.AddComponent<AudioSource>();
        var f = Add<fuzesystm>(launcher);
        f.FuzePreabs = missile;
        f.ateseffect = Obj("ates", launcher, active: false);
        return launcher;
    }

    // An object at an offset from its parent.
    static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged", bool active = true)
    {
        // The tag is set before activation. SetActive(false) here reaches only the Transform,
        // since no component is added yet.
        var g = new GameObject(name) { tag = tag };
        g.SetActive(active);
        // Parenting comes before any AddComponent, so components added to a prefab's child get no
        // Awake. x and y become offsets, because the position is set from the parent's world
        // position.
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.position = new Vector3(x, y) + (parent == null ? new Vector3() : parent.transform.position);
        return g;
    }

    // Adds a script, filling its clip and sprite fields with placeholders and its Text fields with texts under `ui`.
    static T Add<T>(GameObject g, GameObject ui = null) where T : Component, new()
    {
        // Awake and OnEnable run inside AddComponent, before the loop below fills the fields, so
        // they still see those fields unset.
        var c = g.AddComponent<T>();
        foreach (var f in typeof(T).GetFields())
            if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
            else if (f.FieldType == typeof(Sprite)) f.SetValue(c, new Sprite { name = f.Name });
            else if (f.FieldType == typeof(Text) && ui != null) f.SetValue(c, Obj(f.Name, ui).AddComponent<Text>());
        return c;
    }

    // One on-screen button for each public method of the script, as the scene's Buttons name them.
    static void Buttons(GameObject parent, MonoBehaviour target)
    {
        // DeclaredOnly leaves out inherited methods such as Invoke and StartCoroutine. A public
        // property's accessor, such as get_X, is a public method too and would get a button.
        foreach (var m in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            var button = Obj(m.Name, parent).AddComponent<Button>();
            button.target = target;
            button.method = m.Name;
        }
    }
}

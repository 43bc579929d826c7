/*
 * Plays the game scene through Program's typed commands and checks the vehicle, its pickups, its
 * hazards, the turrets and the spawner. The constructor starts from Play's fresh menu, clicks
 * startbutton, and keeps the vehicle arac, its SystemCode and the spawner. Most tests first call
 * Bare, so only objects they place with Drop reach the vehicle. They then advance time with
 * Run("wait …") or Until and read printed output, UI text, PlayerPrefs and object state. Placed
 * objects only react once a later Run waits.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Xunit;

// From the menu's saved stats (armor 100, thrust 3, fuel 100), startbutton loads the game.
public class GameTests : Play
{
    /// <summary>
    /// A restart loads a new scene with a new vehicle, so after it these fields point at the old
    /// one.
    /// </summary>
    readonly SystemCode game;
    readonly InstanceManager spawner;
    readonly GameObject car;

    public GameTests()
    {
        // Play's constructor has already cleared PlayerPrefs, so the game starts from the menu's
        // default stats.
        Run("click startbutton");
        car = GameObject.Find("arac");
        game = car.GetComponent<SystemCode>();
        spawner = Find<InstanceManager>("InstanceManager");
    }

    /// <summary>
    /// Tests read false as the object being switched off or gone.
    /// </summary>
    static bool Active(string name) => GameObject.Find(name) != null;

    // Clears what fell and the spawner, so that only what a test drops comes at the vehicle.
    void Bare()
    {
        // Removes anything with an RB2D component or an InstanceManager, so nothing already
        // falling and no new spawn can touch the vehicle.
        foreach (var g in Engine.Objects.Where(g => g.GetComponent<RB2D>() != null || g.GetComponent<InstanceManager>() != null)) Object.Destroy(g);
        // One frame lets the destructions take effect before the test places its own objects.
        Run("wait 0.02");
    }

    /// <summary>
    /// Places a copy offset by (dx, dy) from the vehicle, so (0, 0) puts it on the vehicle and it
    /// touches on the next frame. Held makes the Rigidbody2D kinematic, so the copy stays where it
    /// was placed instead of falling.
    /// </summary>
    GameObject Drop(GameObject prefab, float dx, float dy, bool held = false)
    {
        var g = Object.Instantiate(prefab);
        g.transform.position = car.transform.position + new Vector3(dx, dy);
        g.GetComponent<Rigidbody2D>().isKinematic = held;
        return g;
    }

    /// <summary>
    /// The projectile prefab held by the turret's Dusmancins. Dropping it directly tests a hit
    /// without waiting for the turret to aim and fire.
    /// </summary>
    GameObject Bullet(GameObject turret) => turret.GetComponentInChildren<Dusmancins>().prefabscekirdek;
    GameObject Missile => spawner.fuzePrefabs.GetComponentInChildren<fuzesystm>().FuzePreabs;

    /// <summary>
    /// Takes one 0.02 s wait per step and collects what is printed. It stops once done accepts the
    /// output, checked before each step, or once seconds have been counted. Each step counts
    /// Program.Frame toward the limit. The result includes the step that satisfied done.
    /// </summary>
    string Until(System.Func<string, bool> done, float seconds = 10)
    {
        var said = "";
        for (var t = 0f; t < seconds && !done(said); t += Program.Frame) said += Run("wait 0.02");
        return said;
    }

    [Fact]
    public void G1_holding_slides_the_vehicle_to_B_at_its_thrust_and_releasing_back_to_A()
    {
        Bare();
        var engine = Find<AudioSource>("motorsesi");
        var model = Find<Animator>("Standart_model");
        // Holding moves the vehicle toward +x at thrust 3 per second, so after 0.2 s it is at
        // -0.75 + 0.6 = -0.15. The engine pitch is then 2, the model attacks and the scale x is 1.
        Run("hold", "wait 0.2");
        Assert.Equal(-0.75f + 3 * 0.2f, car.transform.position.x, 3);
        Assert.Equal((2f, true, 1f), (engine.pitch, model.GetBool("attack"), car.transform.localScale.x));
        // Another 0.4 s would carry it to 1.05, so it must stop at 0.75. The pitch falls back to
        // 1, the model idles and the scale flips to -1.
        Run("wait 0.4");
        Assert.Equal(0.75f, car.transform.position.x, 3);
        Assert.Equal((1f, true, -1f), (engine.pitch, model.GetBool("idle"), car.transform.localScale.x));
        // Releasing moves it back at pitch 2, still facing -1. After 0.6 s it rests at -0.75 with
        // pitch 1, facing 1 again.
        Run("release", "wait 0.2");
        Assert.Equal((2f, -1f), (engine.pitch, car.transform.localScale.x));
        Run("wait 0.4");
        Assert.Equal((-0.75f, 1f, 1f), (car.transform.position.x, engine.pitch, car.transform.localScale.x));
    }

    [Fact]
    public void G2_fuel_burns_1_at_a_stop_and_3_moving_and_the_bars_smoke_and_game_over_follow()
    {
        Bare();
        // Nothing burns before about four seconds: the shown value is 100 at 3.8 s and 99 at 4.1 s
        // while standing.
        Run("wait 3.8");
        Assert.Equal("100", Shown("yakittext"));
        Run("wait 0.3");
        Assert.Equal("99", Shown("yakittext"));
        // The next burn happens while the hold moves the vehicle and takes 3, from 99 to 96. The
        // bar's x scale is the value over 100.
        Run("wait 1.1", "hold", "wait 0.3");
        Assert.Equal("96", Shown("yakittext"));
        Assert.Equal(0.96f, GameObject.Find("yakitbar").transform.localScale.x, 3);

        // A zirh set directly shows within a frame. At 49, ortaariza is on. At 0, the game-over
        // panel opens and timeScale drops to 0.
        game.zirh = 49;
        Run("wait 0.02");
        Assert.Equal(("49", 0.49f), (Shown("zirhtext"), GameObject.Find("zirhbar").transform.localScale.x));
        Assert.True(Active("ortaariza"));
        Assert.False(Active("gameoverpaneli"));
        game.zirh = 0;
        Run("wait 0.02");
        Assert.True(Active("gameoverpaneli"));
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void G2_zero_fuel_ends_the_game_as_zero_armor_does()
    {
        // Load reruns level 1 so the game reads the lowered yakit. That single unit is burned by
        // 4.1 s, which ends the game as zirh 0 does.
        PlayerPrefs.SetInt("yakit", 1);
        Load(1);
        Bare();
        Run("wait 4.1");
        Assert.Equal("0", Shown("yakittext"));
        Assert.True(Active("gameoverpaneli"));
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void G3_pickups_give_armor_fuel_and_gold_with_their_popup_magic_and_animation()
    {
        Bare();
        // 30 + 60 = 90 stays under the 100 cap, so the full gain shows.
        game.zirh = 30;
        var kit = Drop(spawner.ZirhPrefabs, 0, 0);
        var said = Run("wait 0.04");
        Assert.Contains("[sound] tamirsesi", said);
        Assert.Equal(90, game.zirh);
        Assert.Equal(("+60 ZIRH", Color.green), (Shown("etkenyazisi"), Find<Text>("etkenyazisi").color));
        Assert.True(Active("magicim") && !Active("menumegici"));
        // The collected kit is not destroyed at once: its animator flag is set and its collider
        // turned off, and it is gone only after about 3 s.
        Assert.True(kit.GetComponentInChildren<Animator>().GetBool("anahtar"));
        Assert.False(kit.GetComponent<BoxCollider2D>().enabled);

        Drop(spawner.yakitPrefabs, 0, 0);
        Assert.Contains("[sound] benzinsesi", Run("wait 0.04"));
        Assert.Equal(("+50 YAKIT", Color.blue), (Shown("etkenyazisi"), Find<Text>("etkenyazisi").color));

        Drop(spawner.altinPrefabs, 0, 0);
        Assert.Contains("[sound] altinsesi", Run("wait 0.04"));
        Assert.Equal(("+1 ALTIN", "1", "1"), (Shown("etkenyazisi"), Shown("Altinyazisi"), Shown("Skoryazisi")));
        // Gold is saved to PlayerPrefs on pickup, and skor grows with it.
        Assert.Equal((1, 1), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("skor")));

        // After 3 s the kit is destroyed and the popup cleared. magicim stays on until about 6 s.
        Run("wait 3");
        Assert.True(kit == null);
        Assert.Equal("", Shown("etkenyazisi"));
        Run("wait 3");
        Assert.True(!Active("magicim") && Active("menumegici"));
    }

    [Fact]
    public void G3_pickups_stop_at_the_maximum()
    {
        Bare();
        // 90 + 60 and 100 + 50 both pass the cap, so both stop at 100.
        game.zirh = 90;
        Drop(spawner.ZirhPrefabs, 0, 0);
        Drop(spawner.yakitPrefabs, 0, 0);
        Run("wait 0.1");
        Assert.Equal(("100", "100"), (Shown("zirhtext"), Shown("yakittext")));
    }

    [Fact]
    public void G4_hazards_take_armor_and_set_fire_rams_give_gold_and_bricks_fall()
    {
        Bare();
        // Each entry gives a hazard, the zirh it takes, and whether atesprabs is on afterwards.
        var hits = new[] { (Bullet(spawner.tekliPrefabs), 10, false), (Missile, 40, false), (spawner.mayinPrefabs, 50, true), (spawner.mitnatisPrefabs, 60, true) };
        foreach (var (hazard, damage, fire) in hits)
        {
            Run("wait 5.1");
            // Every round starts from zirh 100, so one hit's loss is measured alone.
            game.zirh = 100;
            Drop(hazard, 0, 0);
            Run("wait 0.04");
            Assert.Equal((100 - damage, $"-{damage} ZIRH", fire), (game.zirh, Shown("zararyazisi"), Active("atesprabs")));
        }

        // Ramming an enemy itself gives gold. Gold starts at 0, so the running sums are 15, 35,
        // 65, 80, 105 and 145, and Skoryazisi shows the same total.
        var rams = new[] { (spawner.tekliPrefabs, 15), (spawner.ikiliPrefabs, 20), (spawner.seriPrefabs, 30), (spawner.gozPrefabs, 15), (spawner.fuzePrefabs, 25), (spawner.buzPrefabs, 40) };
        var gold = 0;
        foreach (var (enemy, reward) in rams)
        {
            var rammed = Drop(enemy, 0, 0);
            Run("wait 0.04");
            gold += reward;
            Assert.Equal(($"+{reward} ALTIN", gold, $"{gold}"), (Shown("etkenyazisi"), PlayerPrefs.GetInt("altin"), Shown("Skoryazisi")));
            // Removed so it can't touch the vehicle again in the next round.
            Object.Destroy(rammed);
        }

        // The two level pieces sit at dy -5 and dy -10. Within 0.04 s the first piece's Tugla
        // stops being kinematic, and zirh goes from 100 to 66.
        game.zirh = 100;
        var brick = Drop(game.levelobjeleriPrabs, 0.75f, -5);
        var block = Drop(game.levelobjeleriPrabs, -0.75f, -10);
        Run("wait 0.04");
        var tugla = Engine.Objects.Single(g => g.tag == "Tugla" && g.transform.root == brick.transform);
        Assert.False(tugla.GetComponent<Rigidbody2D>().isKinematic);
        Assert.Equal(66, game.zirh);
        Run("wait 15");
        Assert.True(tugla == null);
    }

    [Fact]
    public void G4_an_ice_ball_drops_thrust_to_2_for_5_seconds()
    {
        Bare();
        // The ice ball lowers thrust from 3 to 2 and turns buzprabs on. Both are restored by 5.1
        // s.
        Drop(Bullet(spawner.buzPrefabs), 0, 0);
        Assert.Contains("[sound] buzsesi", Run("wait 0.04"));
        Assert.Equal("2", Shown("itistext"));
        Assert.True(Active("buzprabs"));
        Run("wait 5.1");
        Assert.Equal("3", Shown("itistext"));
        Assert.False(Active("buzprabs"));
    }

    [Fact]
    public void G5_a_level_end_spawns_the_next_level_at_Spawn_and_all_that_falls_is_pushed_down()
    {
        Bare();
        // Single asserts that there is exactly one Parkur-tagged end, the one belonging to the
        // placed level.
        var level = Drop(game.levelobjeleriPrabs, 0.75f, -15);
        var end = Engine.Objects.Single(g => g.tag == "Parkur");
        Run("wait 0.02");
        // Within a frame a second object named level appears, placed at Spawn to within 0.01.
        var next = Engine.Objects.Single(g => g.name == "level" && g != level);
        Assert.Equal(0f, (next.transform.position - GameObject.Find("Spawn").transform.position).magnitude, 2);
        // The end lives about 4 s: it is present at 3.92 s and destroyed by 4.06 s.
        Run("wait 3.9");
        Assert.False(end == null);
        Run("wait 0.14");
        Assert.True(end == null);

        // While standing, the new level's velocity y changes by -2.5 in 0.5 s, and the camera's
        // blur amount grows.
        var body = next.GetComponent<Rigidbody2D>();
        var blur = Find<MotionBlur>("Main Camera");
        float speed = body.velocity.y, amount = blur.blurAmount;
        Run("wait 0.5");
        Assert.Equal(-2.5f, body.velocity.y - speed, 1);
        Assert.True(blur.blurAmount > amount);
        // After four hold-and-release trips, a 0.2 s hold changes velocity y by only -0.2, and the
        // blur amount shrinks.
        for (var trip = 0; trip < 4; trip++) Run("hold", "wait 0.5", "release", "wait 0.5");
        (speed, amount) = (body.velocity.y, blur.blurAmount);
        Run("hold", "wait 0.2");
        Assert.Equal(-0.2f, body.velocity.y - speed, 1);
        Assert.True(blur.blurAmount < amount);
    }

    [Fact]
    public void G6_the_spawner_places_each_kind_on_a_row_at_one_of_its_points_at_once_and_every_10_seconds()
    {
        // Each spawner kind with the tag its object carries. The fuze and buz kinds carry fuzearac
        // and buzarac.
        var kinds = new[] { ("zirh", "zirh"), ("yakit", "yakit"), ("altin", "altin"), ("tekli", "tekli"), ("ikili", "ikili"), ("seri", "seri"), ("mayin", "mayin"), ("mitnatis", "mitnatis"), ("goz", "goz"), ("fuze", "fuzearac"), ("buz", "buzarac") };
        // Reads a spawner int field by name, following each kind's pattern: kind plus
        // varlikolasiligi, satir or nokta.
        int Field(string name) => (int)typeof(InstanceManager).GetField(name).GetValue(spawner);
        Assert.Equal(19, spawner.rangeparametresi);
        foreach (var (kind, tag) in kinds)
        {
            var spawned = Engine.Objects.Where(g => g.tag == tag).ToList();
            // A kind whose varlikolasiligi is 1 has exactly one object out. Any other value means
            // none.
            Assert.Equal(Field(kind + "varlikolasiligi") == 1 ? 1 : 0, spawned.Count);
            if (spawned.Count == 0) continue;
            var block = (GameObject)typeof(InstanceManager).GetField(kind + "blok").GetValue(spawner);
            var points = (Transform[])typeof(InstanceManager).GetField(kind + "noktalar").GetValue(spawner);
            // The kind's block sits on row satirlar[satir], and its object sits on
            // noktalar[nokta].
            Assert.True(block.transform.position == spawner.satirlar[Field(kind + "satir")].position);
            Assert.True(spawned[0].transform.position == points[Field(kind + "nokta")].position);
        }
        // With Play's seed 1 at least one kind spawns, so the position checks run at least once.
        Assert.Contains(kinds, k => Field(k.Item1 + "varlikolasiligi") == 1);
        car.GetComponent<BoxCollider2D>().enabled = false; // nothing that falls ends the game
        // Rounds come every 10 s: the value is still 19 at 9.9 s and 18 at 10.1 s.
        Run("wait 9.9");
        Assert.Equal(19, spawner.rangeparametresi);
        Run("wait 0.2");
        Assert.Equal(18, spawner.rangeparametresi);
    }

    [Fact]
    public void G6_the_odds_narrow_by_one_a_round_down_to_one_in_two()
    {
        car.GetComponent<BoxCollider2D>().enabled = false;
        // One round takes 3 to 2, and a further round leaves it at 2.
        spawner.rangeparametresi = 3;
        Run("wait 10.1");
        Assert.Equal(2, spawner.rangeparametresi);
        Run("wait 10");
        Assert.Equal(2, spawner.rangeparametresi);
    }

    [Fact]
    public void G7_a_turret_locks_on_when_its_laser_meets_the_player_and_fires_at_its_rate()
    {
        Bare();
        // Held turrets stay where placed: one 5 straight above the vehicle, and one 3 to the side
        // whose downward laser misses.
        var turret = Drop(spawner.tekliPrefabs, 0, 5, held: true);
        var barrel = turret.GetComponentInChildren<Dusmancins>();
        var idle = Drop(spawner.tekliPrefabs, 3, 5, held: true).GetComponentInChildren<Dusmancins>();
        var said = Run("wait 0.04");
        Assert.True(barrel.hedeftem);
        Assert.False(idle.hedeftem); // its laser meets nothing and runs on down
        // A laser that meets nothing ends directly below its turret, lower than the vehicle.
        Assert.Equal(idle.transform.position.x, idle.laserHit.position.x, 3);
        Assert.True(idle.laserHit.position.y < car.transform.position.y);
        // The locked laser stops at y -3.5, and a hedef marker is placed on the vehicle.
        Assert.Equal(-3.5f, barrel.laserHit.position.y, 3);
        Assert.Contains("[sound] hedefses", said);
        var marker = Engine.Objects.Single(g => g.name == "hedef");
        Assert.True(marker.transform.position == car.transform.position);

        // Waits up to 10 s for the first shot. alevler shows for under 0.14 s, and a kovan object
        // is left behind.
        said = Until(s => s.Contains("[sound] mermiatesleme"));
        Assert.True(Active("alevler"));
        var shell = Engine.Objects.Single(g => g.name == "kovan");
        Run("wait 0.14");
        Assert.False(Active("alevler"));
        // The bullet's hit takes 10, from 100 to 90, and the bullet is gone within 0.1 s.
        Assert.Contains("[sound] cekirdeksesi", Until(s => s.Contains("[sound] cekirdeksesi")));
        Assert.Equal(90, game.zirh);
        Run("wait 0.1");
        Assert.DoesNotContain(Engine.Objects, g => g.tag == "cekirdek");
        Run("wait 1.8");
        // The shell and the marker are destroyed about 2 s after the shot.
        Assert.True(shell == null && marker == null);
        // Two more shots in the next 2 s show the firing rate.
        Assert.Equal(2, Count(Run("wait 2"), "[sound] mermiatesleme"));

        Run("hold", "wait 1");
        // After the vehicle moves, the turret's -up points at it, so the turret turns to follow
        // its target.
        var aim = (car.transform.position - turret.transform.position).normalized;
        Assert.True(-turret.transform.up == aim);
    }

    [Fact]
    public void G8_the_eye_laser_aimed_at_its_direction_takes_1_armor_at_its_rate_while_it_meets_the_player()
    {
        Bare();
        // Held 5 above, the eye takes 1 zirh every 0.1 s (100 to 99 to 98) and prints gozlazeer
        // once in the first 0.1 s.
        var eye = Drop(spawner.gozPrefabs, 0, 5, held: true).GetComponentInChildren<goz>();
        var said = Run("wait 0.1");
        Assert.Equal(99, game.zirh);
        Assert.Equal(1, Count(said, "[sound] gozlazeer"));
        Run("wait 0.1");
        Assert.Equal(98, game.zirh);
        // Moving for 1 s takes the vehicle out of the beam, after which zirh stays the same for
        // 0.5 s.
        Run("hold", "wait 1");
        var armor = game.zirh;
        Run("wait 0.5");
        Assert.Equal(armor, game.zirh);
        // It meets nothing now: the beam runs on down, past where the vehicle was.
        Assert.Equal(eye.transform.position.x, eye.laserHit.position.x, 3);
        Assert.True(eye.laserHit.position.y < car.transform.position.y);
    }

    [Fact]
    public void G9_a_missile_truck_fires_in_the_trigger_again_2_seconds_later_and_every_6_seconds()
    {
        Bare();
        // Held 9 above and 0.75 to the side, away from the trigger, the truck stays silent for 0.1
        // s.
        var truck = Drop(spawner.fuzePrefabs, 0.75f, 9, held: true);
        Assert.DoesNotContain("fuzeses", Run("wait 0.1"));
        // Placed 0.5 above fuzetetik, the truck fires at once, printing fuzeses twice per volley.
        // Its missiles fall at velocity y -1.
        truck.transform.position = GameObject.Find("fuzetetik").transform.position + new Vector3(0, 0.5f);
        var said = Run("wait 0.06");
        Assert.Equal(2, Count(said, "[sound] fuzeses"));
        var missiles = Engine.Objects.Where(g => g.tag == "fuze").ToList();
        Assert.True(missiles.All(m => m.GetComponent<Rigidbody2D>().velocity.y == -1));
        // Volleys follow 2 s after the first and then 6 s later. By then one missile has exploded
        // on the vehicle and taken 40, leaving 60.
        Assert.Equal(2, Count(Run("wait 2"), "[sound] fuzeses"));
        said = Run("wait 4");
        Assert.Equal(2, Count(said, "[sound] fuzeses"));
        Assert.Contains("[sound] mayinpatlamasesi", said);
        Assert.Equal(60, game.zirh);
    }

    [Fact]
    public void G9_a_missile_vanishes_on_a_wall_and_destroys_anything_else()
    {
        Bare();
        // Held at x +10, the level piece's walls are away from the vehicle.
        var level = Drop(game.levelobjeleriPrabs, 10, 0, held: true);
        var wall = Engine.Objects.First(g => g.tag == "duvar");
        // A missile on a wall disappears without an explosion and leaves the wall standing.
        Object.Instantiate(Missile).transform.position = wall.transform.position + new Vector3(0, 0.5f);
        var said = Run("wait 0.04");
        Assert.DoesNotContain("mayinpatlamasesi", said);
        Assert.False(wall == null);
        Assert.DoesNotContain(Engine.Objects, g => g.tag == "fuze");

        // On a mine, a missile explodes and destroys the mine, and no missile is left 0.3 s later.
        var mine = Drop(spawner.mayinPrefabs, 20, 0, held: true);
        Object.Instantiate(Missile).transform.position = mine.transform.position + new Vector3(0, 0.5f);
        Assert.Contains("[sound] mayinpatlamasesi", Run("wait 0.04"));
        Assert.True(mine == null);
        Run("wait 0.3");
        Assert.DoesNotContain(Engine.Objects, g => g.tag == "fuze");
    }

    [Fact]
    public void G10_a_mine_explodes_on_the_player_turns_its_collider_off_and_is_gone_in_0_3_seconds()
    {
        Bare();
        // Within a frame on the vehicle, the mine plays its explosion sound, turns its
        // CircleCollider2D off and switches patlamaefeckt on. It still exists at 0.28 s and is
        // gone by 0.34 s.
        var mine = Drop(spawner.mayinPrefabs, 0, 0);
        Assert.Contains("[sound] mayinpatlamasesi", Run("wait 0.02"));
        Assert.False(mine.GetComponent<CircleCollider2D>().enabled);
        Assert.True(mine.GetComponent<dusmanmayin>().patlamaefeckt.activeSelf);
        Run("wait 0.26");
        Assert.False(mine == null);
        Run("wait 0.06");
        Assert.True(mine == null);
    }

    [Fact]
    public void G11_the_game_over_panel_restarts_the_game_or_returns_to_the_menu_with_the_gold_kept()
    {
        Bare();
        // geri can't be clicked before the game-over panel appears.
        Assert.Contains("geri is not on screen", Run("click geri"));
        Drop(spawner.altinPrefabs, 0, 0);
        Run("wait 0.04");
        game.zirh = 0;
        Run("wait 0.02");
        // restart reloads level 1 with zirh back at 100, time running and the panel off.
        Assert.Contains("[level] 1", Run("click restart"));
        Assert.Equal(("100", 1f), (Shown("zirhtext"), Time.timeScale));
        Assert.False(Active("gameoverpaneli"));

        // The reload made a new vehicle, so arac is found again instead of using the game field.
        GameObject.Find("arac").GetComponent<SystemCode>().zirh = 0;
        Run("wait 0.02");
        // geri loads the menu, where the coin collected before the restart still counts, since
        // gold lives in PlayerPrefs.
        Assert.Contains("[level] 0", Run("click geri"));
        Assert.Equal("1", Shown("Altin"));
    }

    [Fact]
    public void G12_explosions_switch_off_when_done_coins_spin_and_the_popup_text_follows_the_vehicle()
    {
        Bare();
        // The explosion effect is on at 0.02 s and off at 0.24 s, while the mine still exists.
        var mine = Drop(spawner.mayinPrefabs, 0, 0);
        var explosion = mine.GetComponent<dusmanmayin>().patlamaefeckt;
        Run("wait 0.02");
        Assert.True(explosion.activeSelf);
        Run("wait 0.22");
        Assert.False(mine == null || explosion.activeSelf);

        // The coin turns about x at 10 degrees per second. After 0.5 s the angle is 5 degrees, so
        // the quaternion's x is sin(2.5 degrees), about 0.044.
        var coin = Drop(spawner.altinPrefabs, 3, 0, held: true).GetComponentInChildren<donme>().transform;
        Run("wait 0.5");
        Assert.Equal(System.MathF.Sin(10 * 0.5f / 2 * Mathf.Deg2Rad), coin.rotation.x, 2);

        // sihiraltiyazisi follows the vehicle while it moves.
        Run("hold", "wait 0.3");
        Assert.True(GameObject.Find("sihiraltiyazisi").transform.position == car.transform.position);
    }
}

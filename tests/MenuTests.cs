/*
 * Drives the menu scene by typed commands. It checks the stats derived from owned items, the
 * shop's prices and slots, the menu buttons, the rewarded and interstitial ads, and the gift code.
 * Each test starts from Play's fresh menu with cleared PlayerPrefs. Saved values are set directly,
 * with Load(0) where the menu must read them as it starts.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
    /// <summary>
    /// Null when the slot shows no sprite.
    /// </summary>
    static string Slot(int i) => Find<Image>("Slot" + i).sprite?.name;

    [Fact]
    public void M1_shows_gold_score_equipped_items_and_the_stats_each_mix_of_kinds_gives()
    {
        // Bit k of mix sets items[k], so the 16 values cover every combination of the four.
        var items = new[] { "tr", "k3", "c2", "p8" };
        for (var mix = 0; mix < 16; mix++)
        {
            PlayerPrefs.DeleteAll();
            for (var kind = 0; kind < 4; kind++) PlayerPrefs.SetInt(items[kind], (mix >> kind) & 1);
            Load(0);
            // tr adds 10 armor, k3 adds 40 armor, c2 adds 40 fuel and p8 adds 1 thrust. For
            // example, mix 5 (tr and c2) gives 110, 3 and 140.
            int armor = 100 + (mix & 1) * 10 + (mix >> 1 & 1) * 40, thrust = 3 + (mix >> 3 & 1), fuel = 100 + (mix >> 2 & 1) * 40;
            Assert.Equal($"{armor} {thrust} {fuel}", $"{Shown("zirhtext")} {Shown("itistext")} {Shown("yakittext")}");
            // The menu also saves these to zirh, itis and yakit, which the game starts from.
            Assert.Equal((armor, thrust, fuel), (PlayerPrefs.GetInt("zirh"), PlayerPrefs.GetInt("itis"), PlayerPrefs.GetInt("yakit")));
        }
        // The last mix, 15, owns all four, so every slot shows its item.
        Assert.Equal(new[] { "flagturkey", "kep3", "canta2", "pelerin8" }, Enumerable.Range(1, 4).Select(Slot));

        PlayerPrefs.SetInt("altin", 1234);
        PlayerPrefs.SetInt("skor", 56);
        // Shown gold and score follow PlayerPrefs within a frame, without a reload.
        Run("wait 0.02");
        Assert.Equal(("1234", "56"), (Shown("Altin"), Shown("Skor")));
        var animator = Find<Animator>("karakter");
        Assert.True(animator.GetBool("idle"));
        // The character switches to attack by 8.1 s and idles again 2 s later.
        Run("wait 8.1");
        Assert.True(animator.GetBool("attack") && !animator.GetBool("idle"));
        Run("wait 2");
        Assert.True(animator.GetBool("idle"));
    }

    [Fact]
    public void M2_a_purchase_with_enough_gold_equips_the_item_and_takes_its_price_and_without_is_refused()
    {
        PlayerPrefs.SetInt("altin", 60000);
        // au shares slot 1 with tr, so buying tr must clear it.
        PlayerPrefs.SetInt("au", 1);
        Assert.Contains("[sound] marketsesler", Run("click turkiye"));
        Assert.Equal("flagturkey", Slot(1));
        Assert.Equal((1, 0, 50000), (PlayerPrefs.GetInt("tr"), PlayerPrefs.GetInt("au"), PlayerPrefs.GetInt("altin")));
        Assert.Equal("50000", Shown("Altin"));

        // kep2's 90000 is more than the 50000 left, so the purchase is refused and nothing
        // changes.
        Assert.Contains("[sound] marketnegatifsesler", Run("click kep2button"));
        Assert.Null(Slot(2));
        Assert.Equal((0, 50000), (PlayerPrefs.GetInt("k2"), PlayerPrefs.GetInt("altin")));
    }

    [Fact]
    public void M2_every_item_costs_its_price_goes_in_its_slot_and_is_the_only_one_of_its_kind()
    {
        // Cap prices in thousands, for kep1 to kep18.
        var caps = new[] { 50, 90, 140, 200, 250, 260, 300, 340, 370, 380, 400, 450, 500, 550, 600, 700, 800, 900 };
        var flags = "turkiye tr flagturkey,avustrlya au flagavustrlya,fransa fr flagfransa,isvec is flagisvec,ispanya sp flagispanya,almanya al flagalmanya,kanada kd flagkanada,kamerun km flagkamerun,rusya rs flagrusya,ingiltere in flagingiltere,cin cn flagcin,amerika am flagamerika,italya it flagitalya,belcika bl flagbelcika,avrupa eu flagavrupa";
        // The shop holds 15 flags at 10000 in slot 1, 18 caps in slot 2, 2 bags in slot 3 and 8
        // capes at 1000000 in slot 4.
        var shop = flags.Split(',').Select(f => f.Split(' ')).Select(f => (button: f[0], key: f[1], sprite: f[2], slot: 1, price: 10000))
            .Concat(caps.Select((p, i) => (button: $"kep{i + 1}button", key: $"k{i + 1}", sprite: $"kep{i + 1}", slot: 2, price: p * 1000)))
            .Concat(new[] { 600000, 700000 }.Select((p, i) => (button: $"canta{i + 1}button", key: $"c{i + 1}", sprite: $"canta{i + 1}", slot: 3, price: p)))
            .Concat(Enumerable.Range(1, 8).Select(i => (button: $"pelerin{i}button", key: $"p{i}", sprite: $"pelerin{i}", slot: 4, price: 1000000)))
            .ToList();
        foreach (var item in shop)
        {
            // One gold short must be refused. The exact price must succeed and leave 0.
            PlayerPrefs.SetInt("altin", item.price - 1);
            Assert.Contains("marketnegatifsesler", Run("click " + item.button));
            PlayerPrefs.SetInt("altin", item.price);
            Run("click " + item.button);
            Assert.Equal((0, 1, item.sprite), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt(item.key), Slot(item.slot)));
            // A purchase clears every other key in its slot, including the one bought the round
            // before.
            Assert.All(shop.Where(other => other.slot == item.slot && other.key != item.key), other => Assert.Equal(0, PlayerPrefs.GetInt(other.key)));
        }
    }

    [Fact]
    public void M3_menu_buttons_start_quit_reset_sound_and_addresses()
    {
        // All four buttons play sosyalsesler, and the two social buttons also open their
        // addresses.
        var said = Run("click facebook", "click googlep", "click Sounds", "click helperr");
        Assert.Contains("[open] https://social.example/groups/game-community", said);
        Assert.Contains("[open] https://apps.example/dev/game-studio", said);
        Assert.Equal(4, Count(said, "[sound] sosyalsesler"));

        // Each soundson click toggles sound: off, then on, then off again, with off meaning
        // AudioListener.volume 0.
        Run("click soundson");
        Assert.DoesNotContain("[sound]", Run("click Sounds"));
        Run("click soundson");
        Assert.Contains("[sound]", Run("click Sounds"));
        Run("click soundson");
        Assert.Equal(0, AudioListener.volume);

        PlayerPrefs.SetInt("altin", 500);
        PlayerPrefs.SetInt("tr", 1);
        // RESET clears saved gold and owned items.
        Run("click RESET");
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("tr")));

        Assert.Contains("[level] 1", Run("click startbutton"));
        Assert.Equal(1, Application.loadedLevel);
        Assert.NotNull(GameObject.Find("arac"));

        Load(0);
        // exitbutton prints [quit] and sets Engine.Quit.
        Assert.Contains("[quit]", Run("click exitbutton"));
        Assert.True(Engine.Quit);
    }

    [Fact]
    public void M4_the_rewarded_video_watched_to_its_end_adds_3000_gold_and_each_ad_shows_again()
    {
        PlayerPrefs.SetInt("altin", 100);
        Assert.Contains("[ad] rewarded video YOUR_REWARDED_AD_UNIT_ID shown", Run("click startbaslavideoya"));
        // Closing before the end pays nothing. Watching to the end adds 3000.
        Run("close");
        Assert.Equal(100, PlayerPrefs.GetInt("altin"));
        Assert.Contains("[ad] rewarded video YOUR_REWARDED_AD_UNIT_ID shown", Run("click startbaslavideoya"));
        Run("watch");
        Assert.Equal(3100, PlayerPrefs.GetInt("altin"));
        Load(0); // a menu loaded again rewards once
        // RewardBasedVideoAd.Instance is static, so its handlers outlive a scene. 6100 rather than
        // 9100 shows that only one reward is counted after the reload.
        Run("click startbaslavideoya", "watch");
        Assert.Equal(6100, PlayerPrefs.GetInt("altin"));
        // Both clicks show an interstitial, so the ad is loaded again after each show, and
        // interstitials pay no gold.
        var said = Run("click startbaslareklama", "click startbaslareklama");
        Assert.Equal(2, Count(said, "[ad] interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown"));
        Assert.Equal(6100, PlayerPrefs.GetInt("altin"));
    }

    [Fact]
    public void M5_the_gift_code_gives_9000000_gold_once_and_a_wrong_code_nothing()
    {
        // The wrong code does nothing even after 0.1 s, and the gift button stays.
        Run("type 3201381", "wait 0.1");
        Assert.Equal(0, PlayerPrefs.GetInt("altin"));
        Assert.NotNull(GameObject.Find("hediyebutton"));

        // The right code pays 9000000 and removes the gift button, so a second entry has nowhere
        // to go.
        Run("type 3201380", "wait 0.04");
        Assert.Equal(9000000, PlayerPrefs.GetInt("altin"));
        Assert.Null(GameObject.Find("hediyebutton"));
        Assert.Contains("not on screen", Run("type 3201380"));

        // After a reload, the button and hediyealani stay gone and gold is unchanged, so the code
        // works only once across loads.
        PlayerPrefs.SetInt("altin", 5);
        Load(0);
        Assert.Null(GameObject.Find("hediyebutton"));
        Assert.Null(GameObject.Find("hediyealani"));
        Assert.Equal(5, PlayerPrefs.GetInt("altin"));
    }
}

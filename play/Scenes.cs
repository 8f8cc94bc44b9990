using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.SceneUtils;

/// <summary>
/// Builds the two scenes the way the engine's scene files would: scene 0 loads, scene 1 is the
/// game, with every inspector field of GameManager filled by reflection.
/// </summary>
public static class Scenes
{
    const string Fighter = "(goku|gohan|trunks|vegeta|black)";
    /// <summary>
    /// gokuHeroBase and vegetaHeSSJ1 both match. gokuHeroSSJ1 does not, because the letter after He
    /// must be a capital.
    /// </summary>
    static readonly Regex HeroForm = new Regex($"^{Fighter}(HeroBase|He[A-Z]\\w*)$");
    /// <summary>
    /// A field that matches neither pattern, such as gokuHBase, becomes a plain object.
    /// </summary>
    static readonly Regex Opponent = new Regex($"^{Fighter}E[A-Z]\\w*$|^(jiren|android17|beerus|broly|buu|cabba|cabbaSSJ1|cell|frieza|friezaGolden|frost|piccolo|zamasu)$");

    // Which screen (or widget) each widget sits under, so hiding a screen hides it.
    static readonly (string parent, Regex children)[] Layout =
    {
        ("levelSelectScreen", new Regex("^(levelSButton\\d+|backButton|nextButton|levelSelectButtons|levelSBackground)$")),
        ("shopScreen", new Regex($"^(notEnoughCoins|upgradeSuccess|coinText|buyButton|coinImage|costText|selectedLevelText|\\w+GemImage|\\w+Frame|\\w+CollectedIm|{Fighter}Hero(?!Base)[A-Z]\\w*)$")),
        ("playingGameUI", new Regex("^(PlayerHealth|EnemyHealth|bulletButton|kamehaButton|coinUIText|\\w+GemUIText|playerLifeText|enemyLifeText)$")),
        ("startScreenUI", new Regex("^(playButton|continueButton|shopButton|gameOverPanel|largeGoku|largeVegeta)$")),
        ("gameOverPanel", new Regex("^gameOverText$")),
        ("bulletButton", new Regex("^bulletBtnText$")),
        ("kamehaButton", new Regex("^kamehaBtnText$")),
    };

    /// <summary>Scene 0: a camera and the loading screen.</summary>
    public static void BuildLoading()
    {
        Camera();
        var slider = new GameObject("slider").AddComponent<Slider>();
        new GameObject("LoadingManager").AddComponent<LoadingManager>().slider = slider;
    }

    // The prefabs: children of an inactive holder, so they take no part in frames.
    static GameObject prefabs, heroBullet, heroKameha, heroHurt, enemyBullet, enemyKameha, enemyHurt;

    /// <summary>Scene 1: the game.</summary>
    public static void BuildGame()
    {
        // All prefabs are built before the field loop below. Hero and Enemy copy heroBullet,
        // enemyBullet and the hurt effects into each fighter as it is made, so those must already
        // exist.
        prefabs = new GameObject("prefabs");
        prefabs.SetActive(false);
        // Shots are triggers 0.3 high: 0.2 wide for bullets and 0.4 wide for beams.
        heroBullet = Shot("heroBullet", 0.2f);
        heroBullet.AddComponent<BulletController>();
        heroKameha = Shot("heroKameha", 0.4f);
        heroKameha.tag = "HKameha";
        var beam = heroKameha.AddComponent<KamehaController>();
        beam.startTimeBetweenSpawns = 0.1f;
        beam.kamehaEcho = Prefab("heroKamehaEcho");
        beam.kamehaEcho.AddComponent<KamehaEchoController>();
        beam.kamehaStart = Effect("heroKamehaStart");
        heroHurt = Effect("heroHurt");

        enemyBullet = Shot("enemyBullet", 0.2f);
        enemyBullet.AddComponent<EnemyBulletController>();
        enemyKameha = Shot("enemyKameha", 0.4f);
        enemyKameha.tag = "EKameha";
        var enemyBeam = enemyKameha.AddComponent<EnemyKamehaController>();
        enemyBeam.startTimeBetweenSpawns = 0.1f;
        enemyBeam.kamehaEcho = Prefab("enemyKamehaEcho");
        enemyBeam.kamehaEcho.AddComponent<KamehaEchoControllerE>();
        enemyBeam.kamehaStart = Effect("enemyKamehaStart");
        enemyHurt = Effect("enemyHurt");

        var gm = new GameObject("GameManager").AddComponent<GameManager>();
        var objects = new System.Collections.Generic.Dictionary<string, GameObject>();

        foreach (var field in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            string name = field.Name;
            var t = field.FieldType;
            GameObject go;
            if (t == typeof(GameObject))
            {
                go = HeroForm.IsMatch(name) ? Hero(name) : Opponent.IsMatch(name) ? Enemy(name) : new GameObject(name);
                // The rule goes by name: any GameObject field ending in Button gets a Button,
                // which Click finds and the wiring below sets onClick on.
                if (name.EndsWith("Button")) go.AddComponent<Button>();
                field.SetValue(gm, go);
            }
            else if (t == typeof(Text) || t == typeof(Image) || t == typeof(Button) || t == typeof(Slider) || t == typeof(AudioSource))
            {
                go = new GameObject(name);
                var add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t);
                // The component added has the field's own type, so SetValue gets a value that
                // matches the field.
                field.SetValue(gm, add.Invoke(go, null));
            }
            else continue;
            // Only the fields handled above are recorded. The wiring below looks names up here and
            // throws on any name missing from this map.
            objects[name] = go;
        }

        // Parenting waits for this second loop because reflection may list a child's field before
        // its parent's.
        foreach (var (name, go) in objects)
        {
            var m = Regex.Match(name, "^lvlSButton(\\d+)(Text|Lock)$");
            // lvlSButton7Text and lvlSButton7Lock go under levelSButton7. Other names take the
            // first Layout entry that matches. If none matches, the default tuple has a null
            // parent and the object stays at the root. In the shop pattern, Hero(?!Base) keeps
            // gokuHeroBase out of shopScreen.
            string parent = m.Success ? "levelSButton" + m.Groups[1].Value : Layout.FirstOrDefault(l => l.children.IsMatch(name)).parent;
            // Throws if the parent name has no field of a handled type.
            if (parent != null) go.transform.SetParent(objects[parent].transform);
        }

        // The shop's own buttons, which GameManager has no field for.
        string[] fighters = { "goku", "gohan", "trunks", "vegeta", "black" };
        for (int i = 0; i < fighters.Length; i++)
        {
            // Copied on each pass because the lambda would otherwise capture the shared i, and
            // after the loop every button would select 6. Here goku selects 1 and black selects 5.
            int character = i + 1;
            Clickable(fighters[i] + "Button", () => gm.SelectChangeChar(character)).transform.SetParent(objects["shopScreen"].transform);
        }
        Clickable("closeButton", gm.CloseShopScreen).transform.SetParent(objects["shopScreen"].transform);

        // The scene's OnClick entries.
        for (int n = 1; n <= 21; n++)
        {
            // Without this copy every level button would call GoToLevel(22).
            int level = n;
            objects["levelSButton" + n].GetComponent<Button>().onClick = () => gm.GoToLevel(level);
            // Levels start locked, their button showing its number.
            objects["levelSButton" + n].GetComponent<Button>().interactable = false;
            objects["lvlSButton" + n + "Text"].GetComponent<Text>().text = n.ToString();
            // Show skips disabled text, so these numbers stay out of its listing until something
            // enables them.
            objects["lvlSButton" + n + "Text"].GetComponent<Text>().enabled = false;
        }
        objects["backButton"].GetComponent<Button>().onClick = () => gm.LevelSNextBack(1);
        objects["nextButton"].GetComponent<Button>().onClick = () => gm.LevelSNextBack(2);
        objects["playButton"].GetComponent<Button>().onClick = gm.OpenLevelSelectScreen;
        objects["continueButton"].GetComponent<Button>().onClick = gm.OpenLevelSelectScreen;
        objects["shopButton"].GetComponent<Button>().onClick = gm.OpenShopScreen;
        objects["buyButton"].GetComponent<Button>().onClick = gm.UpgradePressed;

        // Start state: the start screen with play and shop; everything else hidden.
        foreach (var hidden in new[] { "levelSelectScreen", "shopScreen", "playingGameUI", "continueButton", "gameOverPanel", "largeGoku", "largeVegeta", "backgroundTop" })
            objects[hidden].SetActive(false);

        var spawner = new GameObject("SpawnCoins").AddComponent<SpawnCoins>();
        spawner.smallCoin = Pickup("smallCoin");
        spawner.smallBlueGem = Pickup("smallBlueGem");
        spawner.smallRedGem = Pickup("smallRedGem");
        spawner.smallPurpleGem = Pickup("smallPurpleGem");
        spawner.smallGreenGem = Pickup("smallGreenGem");
        // y = -1.06 is the same height both fighters start at.
        spawner.coinSpawnPosition = Child(spawner.gameObject, "coinSpawnPosition", 0, -1.06f);

        // The mouse target: a marker and one box surface in front of the camera.
        Camera();
        var surface = new GameObject("surface");
        // The camera sits at z = -10 and the fighters at z = 0. At z = 5 the surface lies behind
        // the fighters along the camera's line of sight.
        surface.transform.position = new Vector3(0, 0, 5);
        surface.AddComponent<BoxCollider>().size = new Vector3(4, 2, 2);
        var marker = new GameObject("marker");
        marker.transform.position = new Vector3(0, 3, 0);
        marker.AddComponent<PlaceTargetWithMouse>();
    }

    static void Camera()
    {
        // Unity's Camera.main finds the camera by this tag.
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
    }

    static GameObject Clickable(string name, Action click)
    {
        var go = new GameObject(name);
        go.AddComponent<Button>().onClick = click;
        return go;
    }

    static GameObject Child(GameObject parent, string name, float x, float y)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        child.transform.localPosition = new Vector3(x, y, 0);
        return child;
    }

    static Collider2D Box(GameObject go, float width, float height, bool trigger)
    {
        var box = go.AddComponent<Collider2D>();
        box.size = new Vector2(width, height);
        box.isTrigger = trigger;
        return box;
    }

    static GameObject Prefab(string name, float seconds = 0)
    {
        var go = new GameObject(name);
        go.transform.SetParent(prefabs.transform);
        // With zero seconds, the default, the prefab is a plain holder with no particles. Effect
        // passes 0.5.
        if (seconds > 0)
        {
            go.AddComponent<ParticleSystem>().duration = seconds;
            go.AddComponent<DestroyParticles>();
        }
        return go;
    }

    static GameObject Effect(string name) => Prefab(name, 0.5f);

    static GameObject Shot(string name, float width)
    {
        var shot = Prefab(name);
        shot.AddComponent<Rigidbody2D>();
        Box(shot, width, 0.3f, true);
        return shot;
    }

    static GameObject Pickup(string name)
    {
        var pickup = Prefab(name);
        Box(pickup, 0.4f, 0.4f, true);
        // Each pickup gets its own effect prefab named after it. For example, smallCoin uses
        // smallCoinEffect.
        pickup.AddComponent<CoinController>().coinEffect = Effect(name + "Effect");
        return pickup;
    }

    /// <summary>A hero form: it moves, punches with a hitbox and shoots from two start points.</summary>
    static GameObject Hero(string name)
    {
        var hero = new GameObject(name) { tag = "Hero" };
        hero.transform.position = new Vector3(-1.299f, -1.06f, 0);
        hero.AddComponent<Rigidbody2D>();
        // Fighter bodies are solid. Hitboxes, shots and pickups are triggers.
        Box(hero, 0.6f, 1.2f, false);
        // The hero's hitbox and shot points sit at +x, and the opponent's mirror them at -x. The
        // two start facing each other at x = -1.299 and x = 1.299.
        var hitbox = Child(hero, "punchHitbox", 0.4f, 0);
        Box(hitbox, 0.4f, 0.4f, true);
        hitbox.AddComponent<PlayerAttack>();
        var animator = hero.AddComponent<Animator>();
        animator.AddState("heroIdle", 0, new StateMachineBehaviour[0]);
        animator.AddState("heroAttack", 0.2f, new StateMachineBehaviour[0], hitbox);

        var controller = hero.AddComponent<PlayerController>();
        controller.bulletStart = Child(hero, "bulletStart", 0.5f, 0).transform;
        controller.kamehaStart = Child(hero, "kamehaStart", 0.5f, 0).transform;
        controller.bullet = heroBullet;
        controller.kameha = heroKameha;
        controller.heroTransformSet = hero.transform;
        controller.hurtEffect = heroHurt;
        // Every form is built hidden, the same state DeactivateCharacters leaves it in.
        hero.SetActive(false);
        return hero;
    }

    /// <summary>An opponent and its state machine.</summary>
    static GameObject Enemy(string name)
    {
        var enemy = new GameObject(name) { tag = "Enemy" };
        enemy.transform.position = new Vector3(1.299f, -1.06f, 0);
        // Only opponents get a SpriteRenderer, so Show can print only them as grey.
        enemy.AddComponent<SpriteRenderer>();
        Box(enemy, 0.6f, 1.2f, false);
        var hitbox = Child(enemy, "punchHitbox", -0.4f, 0);
        Box(hitbox, 0.4f, 0.4f, true);
        hitbox.AddComponent<EnemyAttack>();
        var animator = enemy.AddComponent<Animator>();
        animator.AddState("idle", 0, new StateMachineBehaviour[] { new IdleBehavior() });
        animator.AddState("follow", 0, new StateMachineBehaviour[] { new FollowBehavior() });
        animator.AddState("punch", 0.3f, new StateMachineBehaviour[] { new PunchBehavior() }, hitbox);
        animator.AddState("bullet", 0.3f, new StateMachineBehaviour[] { new BulletBehavior() });
        animator.AddState("kameha", 0.5f, new StateMachineBehaviour[] { new KamehaBehavior() });
        animator.AddState("flyback", 0, new StateMachineBehaviour[0]);

        var controller = enemy.AddComponent<EnemyController>();
        controller.bulletObjectSet = enemyBullet;
        controller.kamehaObjectSet = enemyKameha;
        controller.eBulletStartSet = Child(enemy, "eBulletStart", -0.5f, 0);
        controller.eKamehaStartSet = Child(enemy, "eKamehaStart", -0.5f, 0);
        controller.bulletStartSet = controller.eBulletStartSet.transform;
        controller.kamehaStartSet = controller.eKamehaStartSet.transform;
        controller.enemyObjectSet = enemy;
        controller.enemyHurtEffect = enemyHurt;
        enemy.SetActive(false);
        return enemy;
    }
}

/*
 * Runs the game's main screen flow: it loads saved progress from PlayerPrefs, keeps the fight UI
 * in sync each frame, and handles what happens once a fight ends. Awake starts the mobile ads SDK,
 * loads a banner at the top and requests an interstitial, all before Start runs. Start reads
 * unlocked levels, each hero's form level, coin counts, collected-coin flags, pass counters and
 * the selected character, then hands off to level-select and character-selection methods. Update
 * mirrors life values and currencies into the UI, plays one-shot sounds whose flags are raised
 * elsewhere, and runs the end-of-fight countdown. LockLevels resets all 21 level-select buttons to
 * their locked look.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public partial class GameManager : MonoBehaviour {

    public Text playerLifeText, enemyLifeText;

    /// <summary>
    /// Static, so its value is shared by every GameManager and reachable without an instance.
    /// </summary>
    public static int attackAfterFlyBack;

    public static bool setAttackAfterFlyBack;

    // LEVEL SELECT BUTTONS 1-21
    public Button levelSButton1;
    public Button levelSButton2;
    public Button levelSButton3;
    public Button levelSButton4;
    public Button levelSButton5;
    public Button levelSButton6;
    public Button levelSButton7;
    public Button levelSButton8;
    public Button levelSButton9;
    public Button levelSButton10;
    public Button levelSButton11;
    public Button levelSButton12;
    public Button levelSButton13;
    public Button levelSButton14;
    public Button levelSButton15;
    public Button levelSButton16;
    public Button levelSButton17;
    public Button levelSButton18;
    public Button levelSButton19;
    public Button levelSButton20;
    public Button levelSButton21;

    // TEXT FOR LEVEL SELECT BUTTONS 1-21
    public Text lvlSButton1Text;
    public Image lvlSButton1Lock;
    public Text lvlSButton2Text;
    public Image lvlSButton2Lock;
    public Text lvlSButton3Text;
    public Image lvlSButton3Lock;
    public Text lvlSButton4Text;
    public Image lvlSButton4Lock;
    public Text lvlSButton5Text;
    public Image lvlSButton5Lock;
    public Text lvlSButton6Text;
    public Image lvlSButton6Lock;
    public Text lvlSButton7Text;
    public Image lvlSButton7Lock;
    public Text lvlSButton8Text;
    public Image lvlSButton8Lock;
    public Text lvlSButton9Text;
    public Image lvlSButton9Lock;
    public Text lvlSButton10Text;
    public Image lvlSButton10Lock;
    public Text lvlSButton11Text;
    public Image lvlSButton11Lock;
    public Text lvlSButton12Text;
    public Image lvlSButton12Lock;
    public Text lvlSButton13Text;
    public Image lvlSButton13Lock;
    public Text lvlSButton14Text;
    public Image lvlSButton14Lock;
    public Text lvlSButton15Text;
    public Image lvlSButton15Lock;
    public Text lvlSButton16Text;
    public Image lvlSButton16Lock;
    public Text lvlSButton17Text;
    public Image lvlSButton17Lock;
    public Text lvlSButton18Text;
    public Image lvlSButton18Lock;
    public Text lvlSButton19Text;
    public Image lvlSButton19Lock;
    public Text lvlSButton20Text;
    public Image lvlSButton20Lock;
    public Text lvlSButton21Text;
    public Image lvlSButton21Lock;

    public GameObject levelSelectButtons;

    public GameObject levelSBackground;

    public GameObject backButton;

    public GameObject nextButton;

    /// <summary>
    /// Static, so the chosen level number outlives any single GameManager instance and can be read
    /// through the class.
    /// </summary>
    public static int levelNumber;

    /// <summary>
    /// Selects which block of 21 levels the level-select screen shows, from 1 to 6. Start may raise
    /// it from the saved unlock count.
    /// </summary>
    private int levelSelectPage = 1;

    /// <summary>
    /// Count of unlocked levels, persisted under the key "levelsunlocked". It defaults to 1 when
    /// nothing has been saved.
    /// </summary>
    private int levelsUnlocked = 1;

    public GameObject levelSelectScreen;

    // CHARACTERS
    public GameObject jiren, android17, beerus, broly, buu, cabba, cabbaSSJ1, cell, frieza, friezaGolden, frost, piccolo, zamasu;

    // BLACK
    public GameObject blackEBase, blackESSJ1, blackESSJ2, blackESSJ3, blackESSJ4, blackEGod, blackERose, blackESign, blackEUltra;

    // GOHAN
    public GameObject gohanEBase, gohanESSJ1, gohanESSJ2, gohanESSJ3, gohanESSJ4, gohanEGod, gohanEBlue, gohanESign, gohanEUltra;

    // GOKU
    public GameObject gokuEBase, gokuESSJ1, gokuESSJ2, gokuESSJ3, gokuESSJ4, gokuEGod, gokuEBlue, gokuESign, gokuEUltra;

    // TRUNKS
    public GameObject trunksEBase, trunksESSJ1, trunksESSJ2, trunksESSJ3, trunksESSJ4, trunksEGod, trunksEBlue, trunksEUltra;

    // VEGETA
    public GameObject vegetaEBase, vegetaESSJ1, vegetaESSJ2, vegetaESSJ3, vegetaESSJ4, vegetaEGod, vegetaEBlue, vegetaEPerfect, vegetaESign, vegetaEUltra;

    /// <summary>
    /// Static and persisted under "thecharacter". Start falls back to the goku value when the key
    /// is absent.
    /// </summary>
    public static int selectedCharacter;

    /// <summary>
    /// Per-hero counters that default to 1. Start replaces each one only if its
    /// "&lt;hero&gt;passnum" key exists in PlayerPrefs.
    /// </summary>
    private int gokuLevelPassNum = 1;
    private int gohanLevelPassNum = 1;
    private int trunksLevelPassNum = 1;
    private int vegetaLevelPassNum = 1;
    private int blackLevelPassNum = 1;

    public Image gokuFrame;
    public Image gohanFrame;
    public Image trunksFrame;
    public Image vegetaFrame;
    public Image blackFrame;

    /// <summary>
    /// Each holds one of the global form ids declared below, not an index within the hero. For
    /// example, Gohan in his base form stores 10, not 1.
    /// </summary>
    private int currentGokuLevel;
    private int currentGohanLevel;
    private int currentTrunksLevel;
    private int currentVegetaLevel;
    private int currentBlackLevel;

    /// <summary>
    /// Form ids that are unique across all heroes and contiguous per hero: Goku 1–9, Gohan 10–18,
    /// Trunks 19–26 (eight forms), Vegeta 27–36 (ten, including Perfect) and Black 37–45. A stored
    /// level therefore identifies both the hero and the form.
    /// </summary>
    private int gokuHBase = 1, gokuHSSJ1 = 2, gokuHSSJ2 = 3, gokuHSSJ3 = 4, gokuHSSJ4 = 5, gokuHGod = 6, gokuHBlue = 7, gokuHSign = 8,
        gokuHUltra = 9, gohanHBase = 10, gohanHSSJ1 = 11, gohanHSSJ2 = 12, gohanHSSJ3 = 13, gohanHSSJ4 = 14, gohanHGod = 15, gohanHBlue = 16,
        gohanHSign = 17, gohanHUltra = 18, trunksHBase = 19, trunksHSSJ1 = 20, trunksHSSJ2 = 21, trunksHSSJ3 = 22, trunksHSSJ4 = 23,
        trunksHGod = 24, trunksHBlue = 25, trunksHUltra = 26, vegetaHBase = 27, vegetaHSSJ1 = 28, vegetaHSSJ2 = 29, vegetaHSSJ3 = 30, 
        vegetaHSSJ4 = 31, vegetaHGod = 32, vegetaHBlue = 33, vegetaHPerfect = 34, vegetaHSign = 35, vegetaHUltra = 36, blackHBase = 37,
        blackHSSJ1 = 38, blackHSSJ2 = 39, blackHSSJ3 = 40, blackHSSJ4 = 41, blackHGod = 42, blackHRose = 43, blackHSign = 44, blackHUltra = 45;

    // HERO CHARACTERS: the base forms fight, the upgraded forms are the shop's previews
    public GameObject gokuHeroBase, gokuHeroSSJ1, gokuHeroSSJ2, gokuHeroSSJ3, gokuHeroSSJ4, gokuHeroGod, gokuHeroBlue, gokuHeroSign, gokuHeroUltra;

    public GameObject gohanHeroBase, gohanHeroSSJ1, gohanHeroSSJ2, gohanHeroSSJ3, gohanHeroSSJ4, gohanHeroGod, gohanHeroBlue, gohanHeroSign, gohanHeroUltra;

    public GameObject trunksHeroBase, trunksHeroSSJ1, trunksHeroSSJ2, trunksHeroSSJ3, trunksHeroSSJ4, trunksHeroGod, trunksHeroBlue, trunksHeroUltra;

    public GameObject vegetaHeroBase, vegetaHeroSSJ1, vegetaHeroSSJ2, vegetaHeroSSJ3, vegetaHeroSSJ4, vegetaHeroGod, vegetaHeroBlue, vegetaHeroPerfect, vegetaHeroSign, vegetaHeroUltra;

    public GameObject blackHeroBase, blackHeroSSJ1, blackHeroSSJ2, blackHeroSSJ3, blackHeroSSJ4, blackHeroGod, blackHeroRose, blackHeroSign, blackHeroUltra;

    // HERO CHARACTERS THAT FIGHT IN THEIR UPGRADED FORMS
    public GameObject gokuHeSSJ1, gokuHeSSJ2, gokuHeSSJ3, gokuHeSSJ4, gokuHeGod, gokuHeBlue, gokuHeSign, gokuHeUltra;

    public GameObject gohanHeSSJ1, gohanHeSSJ2, gohanHeSSJ3, gohanHeSSJ4, gohanHeGod, gohanHeBlue, gohanHeSign, gohanHeUltra;

    public GameObject trunksHeSSJ1, trunksHeSSJ2, trunksHeSSJ3, trunksHeSSJ4, trunksHeGod, trunksHeBlue, trunksHeUltra;

    public GameObject vegetaHeSSJ1, vegetaHeSSJ2, vegetaHeSSJ3, vegetaHeSSJ4, vegetaHeGod, vegetaHeBlue, vegetaHeSign, vegetaHeUltra;

    public GameObject blackHeSSJ1, blackHeSSJ2, blackHeSSJ3, blackHeSSJ4, blackHeGod, blackHeRose, blackHeSign, blackHeUltra;

    public Text selectedLevelText;

    private bool backgroundOn = true;

    public GameObject shopScreen;
    public Text notEnoughCoins;
    public Text upgradeSuccess;

    public Text coinText;
    public GameObject buyButton;

    public Image coinImage;

    public Image blueGemImage;
    public Image redGemImage;
    public Image purpleGemImage;
    public Image greenGemImage;

    public Text costText;

    /// <summary>
    /// Update overwrites their values every frame from playerLife and enemyLife, so anything else
    /// written to these sliders is lost on the next frame.
    /// </summary>
    public Slider PlayerHealth;
    public Slider EnemyHealth;

    public Text coinUIText;

    public Text blueGemUIText;
    public Text redGemUIText;
    public Text purpleGemUIText;
    public Text greenGemUIText;

    public Image coinsCollectedIm;

    public Image blueCollectedIm;
    public Image redCollectedIm;
    public Image purpleCollectedIm;
    public Image greenCollectedIm;

    public AudioSource coinSound;
    public AudioSource gotHit;
    public AudioSource punchSound;
    public AudioSource bulletSound;
    public AudioSource kamehaSound;
    public AudioSource buttonSound;

    public GameObject playingGameUI;

    public GameObject startScreenUI;

    private int levelHold;

    public GameObject backgroundTop;

    /// <summary>
    /// Latches once a fight ends, so the end-of-fight check in Update calls StopGameScreen only
    /// once per fight.
    /// </summary>
    private bool gameStopped;

    public GameObject playButton;
    public GameObject continueButton;

    public Text gameOverText;

    public GameObject gameOverPanel;

    public GameObject shopButton;

    public Button bulletButton, kamehaButton;

    /// <summary>
    /// Static copies of the inspector buttons and their texts, filled in Start. They hold whichever
    /// instance's references were assigned by the most recent Start call.
    /// </summary>
    public static Button bulletSetBtn, kamehaSetBtn;

    public Text bulletBtnText, kamehaBtnText;

    public static Text bulletSetBtnText, kamehaSetBtnText;

    // Just to delay before showing game over screen
    private float startTimeAfterStop = 2f;
    /// <summary>
    /// Countdown in seconds, reset to startTimeAfterStop at the end of Start. Update decrements it
    /// only while gameStopped and waitingAfterStop are both true.
    /// </summary>
    private float timeAfterStop;
    private bool waitingAfterStop;

    bool levelPass = true;

    public BannerView bannerView;

    public InterstitialAd interstitial;

    public GameObject largeGoku;
    public GameObject largeVegeta;

    /// <summary>
    /// Cleared right after the first ShowInter call in Update. Nothing in this code sets it back,
    /// so the interstitial appears at most once per instance.
    /// </summary>
    private bool canShowInter = true;

    /// <summary>
    /// Runs before Start, so the banner request and the interstitial request have both been issued
    /// before any gameplay code runs.
    /// </summary>
    private void Awake()
    {
        MobileAds.Initialize("ID app");
        bannerView = new BannerView("ID banner", AdSize.Banner, AdPosition.Top);

        // A default request with no extra options, used to load the banner.
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);

        // Requests the interstitial up front so that ShowInter, called later from Update's
        // countdown, has an ad to work with.
        RequestInterstitial();
    }


    // Use this for initialization
    void Start () {

        // The levelsUnlocked field keeps its default of 1 when the key is absent.
        if (PlayerPrefs.HasKey("levelsunlocked"))
        {
            levelsUnlocked = PlayerPrefs.GetInt("levelsunlocked");
        }

        // Maps the unlock count to a page of 21 levels. For example, 50 unlocked fails the >105,
        // >84 and >63 tests, passes >42, and gives page 3. A count of 21 or less leaves page 1,
        // and SetLevelSelectNums is not called.
        if (levelsUnlocked > 105)
        {
            levelSelectPage = 6;
            SetLevelSelectNums();
        }
        else if (levelsUnlocked > 84)
        {
            levelSelectPage = 5;
            SetLevelSelectNums();
        }
        else if (levelsUnlocked > 63)
        {
            levelSelectPage = 4;
            SetLevelSelectNums();
        }
        else if (levelsUnlocked > 42)
        {
            levelSelectPage = 3;
            SetLevelSelectNums();
        }
        else if (levelsUnlocked > 21)
        {
            levelSelectPage = 2;
            SetLevelSelectNums();
        }

        // A hero with no saved level starts at the base-form id of that hero, so Goku starts at 1
        // and Black at 37.
        if (PlayerPrefs.HasKey("gokulevel"))
        {
            currentGokuLevel = PlayerPrefs.GetInt("gokulevel");
        }
        else
        {
            currentGokuLevel = gokuHBase;
        }

        if (PlayerPrefs.HasKey("gohanlevel"))
        {
            currentGohanLevel = PlayerPrefs.GetInt("gohanlevel");
        }
        else
        {
            currentGohanLevel = gohanHBase;
        }

        if (PlayerPrefs.HasKey("trunkslevel"))
        {
            currentTrunksLevel = PlayerPrefs.GetInt("trunkslevel");
        }
        else
        {
            currentTrunksLevel = trunksHBase;
        }

        if (PlayerPrefs.HasKey("vegetalevel"))
        {
            currentVegetaLevel = PlayerPrefs.GetInt("vegetalevel");
        }
        else
        {
            currentVegetaLevel = vegetaHBase;
        }

        if (PlayerPrefs.HasKey("blacklevel"))
        {
            currentBlackLevel = PlayerPrefs.GetInt("blacklevel");
        }
        else
        {
            currentBlackLevel = blackHBase;
        }

        // Called after levelsUnlocked and the hero levels are loaded, so it sees saved progress
        // instead of the field defaults.
        UnlockLevels();

        // Each coin total is overwritten only when its key exists. Otherwise the field keeps the
        // value it already had.
        if (PlayerPrefs.HasKey("gokucoins"))
        {
            playerCoinsGoku = PlayerPrefs.GetInt("gokucoins");
        }

        if (PlayerPrefs.HasKey("gohancoins"))
        {
            playerCoinsGohan = PlayerPrefs.GetInt("gohancoins");
        }

        if (PlayerPrefs.HasKey("trunkscoins"))
        {
            playerCoinsTrunks = PlayerPrefs.GetInt("trunkscoins");
        }

        if (PlayerPrefs.HasKey("vegetacoins"))
        {
            playerCoinsVegeta = PlayerPrefs.GetInt("vegetacoins");
        }

        if (PlayerPrefs.HasKey("blackcoins"))
        {
            playerCoinsBlack = PlayerPrefs.GetInt("blackcoins");
        }

        if (PlayerPrefs.HasKey("thecharacter"))
        {
            selectedCharacter = PlayerPrefs.GetInt("thecharacter");
        }
        else
        {
            selectedCharacter = goku;
        }

        // Applies the loaded or default character selection.
        SelectChangeChar(selectedCharacter);

        coinText.text = "Collected: " + playerCoinsGoku;
        
        // Rebuilds the collected-coin flags for indices 0 to 115, so each of the five arrays needs
        // at least 116 elements. A flag is set by the key's presence alone, for example
        // "coincollectedgoku7" for index 7, and the stored value is never read.
        for(int cc=0; cc < 116; cc++)
        {
            if (PlayerPrefs.HasKey("coincollectedgoku" + cc))
            {
                coinCollectedGoku[cc] = true;
            }
            else
            {
                coinCollectedGoku[cc] = false;
            }

            if (PlayerPrefs.HasKey("coincollectedgohan" + cc))
            {
                coinCollectedGohan[cc] = true;
            }
            else
            {
                coinCollectedGohan[cc] = false;
            }

            if (PlayerPrefs.HasKey("coincollectedtrunks" + cc))
            {
                coinCollectedTrunks[cc] = true;
            }
            else
            {
                coinCollectedTrunks[cc] = false;
            }

            if (PlayerPrefs.HasKey("coincollectedvegeta" + cc))
            {
                coinCollectedVegeta[cc] = true;
            }
            else
            {
                coinCollectedVegeta[cc] = false;
            }

            if (PlayerPrefs.HasKey("coincollectedblack" + cc))
            {
                coinCollectedBlack[cc] = true;
            }
            else
            {
                coinCollectedBlack[cc] = false;
            }
        }

        if (PlayerPrefs.HasKey("gokupassnum"))
        {
            gokuLevelPassNum = PlayerPrefs.GetInt("gokupassnum");
        }

        if (PlayerPrefs.HasKey("gohanpassnum"))
        {
            gohanLevelPassNum = PlayerPrefs.GetInt("gohanpassnum");
        }

        if (PlayerPrefs.HasKey("trunkspassnum"))
        {
            trunksLevelPassNum = PlayerPrefs.GetInt("trunkspassnum");
        }

        if (PlayerPrefs.HasKey("vegetapassnum"))
        {
            vegetaLevelPassNum = PlayerPrefs.GetInt("vegetapassnum");
        }

        if (PlayerPrefs.HasKey("blackpassnum"))
        {
            blackLevelPassNum = PlayerPrefs.GetInt("blackpassnum");
        }

        // Copies the inspector references into the static fields declared above.
        bulletSetBtn = bulletButton;
        kamehaSetBtn = kamehaButton;

        bulletSetBtnText = bulletBtnText;
        kamehaSetBtnText = kamehaBtnText;

        // Arms the end-of-fight delay with its full 2 seconds before the first Update.
        timeAfterStop = startTimeAfterStop;
    }

    /// <summary>
    /// Runs every frame. It syncs the UI, consumes the sound flags, detects the end of a fight and
    /// advances the post-fight countdown.
    /// </summary>
    void Update()
    {
        PlayerHealth.value = playerLife;
        EnemyHealth.value = enemyLife;

        coinUIText.text = "X " + playerCoinsGoku;

        blueGemUIText.text = "X " + playerCoinsGohan;

        redGemUIText.text = "X " + playerCoinsTrunks;

        purpleGemUIText.text = "X " + playerCoinsVegeta;

        greenGemUIText.text = "X " + playerCoinsBlack;

        // Re-evaluated every frame rather than only when the page changes.
        EnableBackNextButtons();

        // Each flag works as a one-shot request: it is played and cleared in the same frame.
        // Setting a flag several times before the next Update still yields a single play.
        if(playCoinSound == true)
        {
            coinSound.Play();
            playCoinSound = false;
        }

        if (playGotHitSound == true)
        {
            gotHit.Play();
            playGotHitSound = false;
        }

        if (playPunchSound == true)
        {
            punchSound.Play();
            playPunchSound = false;
        }

        if (playBulletSound == true)
        {
            bulletSound.Play();
            playBulletSound = false;
        }

        if (playKamehaSound == true)
        {
            kamehaSound.Play();
            playKamehaSound = false;
        }

        // Because && binds tighter than ||, this reads as (playerLife <= 0 and not stopped) or
        // (enemyLife <= 0 and not stopped). Either side's life reaching zero ends the fight.
        // StopGameScreen runs before gameStopped is set, and the latch then keeps it from running
        // again on later frames.
        if (playerLife <= 0 && !gameStopped || enemyLife <= 0 && !gameStopped)
        {
            StopGameScreen();
            gameStopped = true;
        }

        // Two-stage delay starting from 2 seconds. On the first frame where the timer is at or
        // below 0.5, roughly 1.5 seconds in, the interstitial is shown. Once the timer reaches 0
        // or less, the continue and shop buttons appear and the countdown stops.
        if (gameStopped && waitingAfterStop)
        {
            if (timeAfterStop <= 0f)
            {
                continueButton.SetActive(true);
                shopButton.SetActive(true);
                waitingAfterStop = false;
            }
            else if(timeAfterStop <= 0.5f)
            {
                // The timer still decrements in this branch, so the buttons appear on schedule
                // after the interstitial call.
                if(canShowInter)
                {
                    ShowInter();
                    canShowInter = false;
                }

                timeAfterStop -= Time.deltaTime;
            }
            else
            {
                timeAfterStop -= Time.deltaTime;
            }
        }

    }

    /// <summary>
    /// Puts all 21 level-select buttons into their locked state: not clickable, number text hidden,
    /// lock image shown.
    /// </summary>
    private void LockLevels()
    {
        levelSButton1.interactable = false;
        lvlSButton1Text.enabled = false;
        lvlSButton1Lock.enabled = true;

        levelSButton2.interactable = false;
        lvlSButton2Text.enabled = false;
        lvlSButton2Lock.enabled = true;

        levelSButton3.interactable = false;
        lvlSButton3Text.enabled = false;
        lvlSButton3Lock.enabled = true;

        levelSButton4.interactable = false;
        lvlSButton4Text.enabled = false;
        lvlSButton4Lock.enabled = true;

        levelSButton5.interactable = false;
        lvlSButton5Text.enabled = false;
        lvlSButton5Lock.enabled = true;

        levelSButton6.interactable = false;
        lvlSButton6Text.enabled = false;
        lvlSButton6Lock.enabled = true;

        levelSButton7.interactable = false;
        lvlSButton7Text.enabled = false;
        lvlSButton7Lock.enabled = true;

        levelSButton8.interactable = false;
        lvlSButton8Text.enabled = false;
        lvlSButton8Lock.enabled = true;

        levelSButton9.interactable = false;
        lvlSButton9Text.enabled = false;
        lvlSButton9Lock.enabled = true;

        levelSButton10.interactable = false;
        lvlSButton10Text.enabled = false;
        lvlSButton10Lock.enabled = true;

        levelSButton11.interactable = false;
        lvlSButton11Text.enabled = false;
        lvlSButton11Lock.enabled = true;

        levelSButton12.interactable = false;
        lvlSButton12Text.enabled = false;
        lvlSButton12Lock.enabled = true;

        levelSButton13.interactable = false;
        lvlSButton13Text.enabled = false;
        lvlSButton13Lock.enabled = true;

        levelSButton14.interactable = false;
        lvlSButton14Text.enabled = false;
        lvlSButton14Lock.enabled = true;

        levelSButton15.interactable = false;
        lvlSButton15Text.enabled = false;
        lvlSButton15Lock.enabled = true;

        levelSButton16.interactable = false;
        lvlSButton16Text.enabled = false;
        lvlSButton16Lock.enabled = true;

        levelSButton17.interactable = false;
        lvlSButton17Text.enabled = false;
        lvlSButton17Lock.enabled = true;

        levelSButton18.interactable = false;
        lvlSButton18Text.enabled = false;
        lvlSButton18Lock.enabled = true;

        levelSButton19.interactable = false;
        lvlSButton19Text.enabled = false;
        lvlSButton19Lock.enabled = true;

        levelSButton20.interactable = false;
        lvlSButton20Text.enabled = false;
        lvlSButton20Lock.enabled = true;

        levelSButton21.interactable = false;
        lvlSButton21Text.enabled = false;
        lvlSButton21Lock.enabled = true;
    }
}

/*
 * Holds the match state that the player, enemy, projectile and coin scripts share through static
 * fields: life totals, damage per attack, movement and knock-back flags, sound request flags and
 * per-character coin records. It also runs one interstitial ad. Each close destroys the ad and
 * requests a new one, so an ad is normally loading or ready. Static fields belong to the class, so
 * their values outlive any single GameManager instance and scene.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Attacks subtract the damage values below directly; for example, one player punch takes
    /// enemyLife from 100 to 88.
    /// </summary>
    public static int playerLife = 100;
    public static int enemyLife = 100;

    public static int playerPunch = 12;
    public static int playerBullet = 14;
    public static int playerKameha = 17;

    public static int enemyPunch = 5;
    public static int enemyBullet = 5;
    public static int enemyKameha = 10;

    /// <summary>
    /// Hit handlers raise the flyback flags, and the fly-back routine clears them when its timer
    /// runs out. While a CanMove flag is false, that side's input is ignored.
    /// </summary>
    public static bool enemyFlyback = false;
    public static bool enemyCanMove = true;
    public static bool playerFlyback = false;
    public static bool playerCanMove = true;

    public static int levelDifficulty = 9;

    /// <summary>
    /// Character ids, compared against selectedCharacter to choose coin records and prefabs.
    /// </summary>
    public static int goku = 1;
    public static int gohan = 2;
    public static int trunks = 3;
    public static int vegeta = 4;
    public static int black = 5;

    public static int playerCoinsGoku = 0;
    public static int playerCoinsGohan = 0;
    public static int playerCoinsTrunks = 0;
    public static int playerCoinsVegeta = 0;
    public static int playerCoinsBlack = 0;

    /// <summary>
    /// Gameplay scripts raise these to ask for a sound; for example, a punch sets playPunchSound.
    /// </summary>
    public static bool playCoinSound = false;
    public static bool playGotHitSound = false;
    public static bool playPunchSound = false;
    public static bool playBulletSound = false;
    public static bool playKamehaSound = false;

    /// <summary>
    /// Indexed by levelNumber, so the valid levels are 0 through 115.
    /// </summary>
    public static bool[] coinCollectedGoku = new bool[116];
    public static bool[] coinCollectedGohan = new bool[116];
    public static bool[] coinCollectedTrunks = new bool[116];
    public static bool[] coinCollectedVegeta = new bool[116];
    public static bool[] coinCollectedBlack = new bool[116];

    
    public static bool sameCharacter = false;




    /// <summary>
    /// Each call builds a new ad object, starts its load and attaches the close handler to that new
    /// object.
    /// </summary>
    public void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();

        if (interstitial.IsLoaded())
        {

        } else
        {
            interstitial.LoadAd(request);
        }
        
        interstitial.OnAdClosed += HandleOnAdClosed;
    }

    public void HandleOnAdClosed(object sender, System.EventArgs args)
    {
        // The closed ad is destroyed before the next request replaces the field.
        interstitial.Destroy();
        RequestInterstitial();
    }

    /// <summary>
    /// If the ad has not finished loading, the call does nothing and no ad is shown.
    /// </summary>
    public void ShowInter()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

}

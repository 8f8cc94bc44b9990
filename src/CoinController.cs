/*
 * When the hero touches this coin, it plays the pickup feedback, removes the coin, and records the
 * pickup for whichever of five characters is selected. The pickup is stored in two ways. A
 * per-level collected flag is kept in a GameManager array and mirrored to PlayerPrefs. That
 * character's coin total is raised by an amount that depends on the level band, then saved. All of
 * this state lives in GameManager static fields, so selectedCharacter and levelNumber must already
 * be set for the current level. A static destroyCoin flag lets other code remove every live coin
 * at once.
 */
using UnityEngine;

public class CoinController : MonoBehaviour
{
    /// <summary>
    /// Shared by every coin instance: while it is true, each coin destroys itself in its next
    /// Update.
    /// </summary>
    public static bool destroyCoin = false;

    /// <summary>
    /// Prefab instantiated at the coin's own position and rotation when it is picked up; it must be
    /// assigned in the inspector.
    /// </summary>
    public GameObject coinEffect;

    // Use this for initialization
    void Start()
    {
        // Cleared in each coin's Start because a leftover true value would make this coin destroy
        // itself on its first frame; this also clears the flag for every other coin.
        destroyCoin = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (destroyCoin)
        {
            // Removes only this coin's GameObject; the flag stays set, so every other coin does
            // the same on its own Update until some Start clears it.
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Only colliders tagged Hero collect the coin; any other trigger contact is ignored.
        if (other.tag == "Hero")
        {
            // Raises the shared playCoinSound flag instead of playing audio here.
            GameManager.playCoinSound = true;
            Instantiate(coinEffect, transform.position, transform.rotation);
            // Destroy takes effect at the end of the frame, so the bookkeeping below still runs in
            // this same call.
            Destroy(gameObject);

            // Each character has its own collected array and its own PlayerPrefs key, built from
            // the character name plus the level number, so with gohan on level 7 the key
            // coincollectedgohan7 is set to 1. If selectedCharacter matches none of the five, this
            // chain, the reward chain and the save chain all do nothing.
            if (GameManager.selectedCharacter == GameManager.goku)
            {
                // levelNumber is used directly as the array index, so each coinCollected array
                // must be longer than the highest level number in use.
                GameManager.coinCollectedGoku[GameManager.levelNumber] = true;
                PlayerPrefs.SetInt("coincollectedgoku" + GameManager.levelNumber, 1);
            }
            else if (GameManager.selectedCharacter == GameManager.gohan)
            {
                GameManager.coinCollectedGohan[GameManager.levelNumber] = true;
                PlayerPrefs.SetInt("coincollectedgohan" + GameManager.levelNumber, 1);
            }
            else if (GameManager.selectedCharacter == GameManager.trunks)
            {
                GameManager.coinCollectedTrunks[GameManager.levelNumber] = true;
                PlayerPrefs.SetInt("coincollectedtrunks" + GameManager.levelNumber, 1);
            }
            else if (GameManager.selectedCharacter == GameManager.vegeta)
            {
                GameManager.coinCollectedVegeta[GameManager.levelNumber] = true;
                PlayerPrefs.SetInt("coincollectedvegeta" + GameManager.levelNumber, 1);
            }
            else if (GameManager.selectedCharacter == GameManager.black)
            {
                GameManager.coinCollectedBlack[GameManager.levelNumber] = true;
                PlayerPrefs.SetInt("coincollectedblack" + GameManager.levelNumber, 1);
            }

            //DETERMINE COINS TO BE ADDED TO WALLET

            if (GameManager.levelNumber >= 1 && GameManager.levelNumber <= 10)
            {
                // The reward equals the number of the ten-level band: levels 1 to 10 give 1, 11 to
                // 20 give 2, and so on up to 71 to 80 giving 8. For example, level 23 falls in 21
                // to 30 and adds 3, and a level below 1 or above 80 matches no band and adds
                // nothing.
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 1;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 1;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 1;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 1;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 1;
                }
            }
            else if (GameManager.levelNumber >= 11 && GameManager.levelNumber <= 20)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 2;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 2;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 2;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 2;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 2;
                }
            }
            else if (GameManager.levelNumber >= 21 && GameManager.levelNumber <= 30)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 3;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 3;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 3;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 3;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 3;
                }
            }
            else if (GameManager.levelNumber >= 31 && GameManager.levelNumber <= 40)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 4;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 4;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 4;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 4;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 4;
                }
            }
            else if (GameManager.levelNumber >= 41 && GameManager.levelNumber <= 50)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 5;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 5;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 5;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 5;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 5;
                }
            }
            else if (GameManager.levelNumber >= 51 && GameManager.levelNumber <= 60)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 6;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 6;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 6;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 6;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 6;
                }
            }
            else if (GameManager.levelNumber >= 61 && GameManager.levelNumber <= 70)
            {
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 7;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 7;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 7;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 7;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 7;
                }
            }
            else if (GameManager.levelNumber >= 71 && GameManager.levelNumber <= 80)
            {
                // Last band checked; from level 81 upward the coin still marks the level as
                // collected and the total is still saved, but the wallet does not grow.
                if (GameManager.selectedCharacter == GameManager.goku)
                {
                    GameManager.playerCoinsGoku += 8;
                }
                else if (GameManager.selectedCharacter == GameManager.gohan)
                {
                    GameManager.playerCoinsGohan += 8;
                }
                else if (GameManager.selectedCharacter == GameManager.trunks)
                {
                    GameManager.playerCoinsTrunks += 8;
                }
                else if (GameManager.selectedCharacter == GameManager.vegeta)
                {
                    GameManager.playerCoinsVegeta += 8;
                }
                else if (GameManager.selectedCharacter == GameManager.black)
                {
                    GameManager.playerCoinsBlack += 8;
                }
            }

            //ADD COINS TO WALLET

            if (GameManager.selectedCharacter == GameManager.goku)
            {
                // Each branch saves the whole in-memory total rather than the increment, so a
                // gohan total of 10 raised by 3 writes 13 under gohancoins. This also runs when no
                // band matched, rewriting the unchanged total.
                PlayerPrefs.SetInt("gokucoins", GameManager.playerCoinsGoku);
            }
            else if (GameManager.selectedCharacter == GameManager.gohan)
            {
                PlayerPrefs.SetInt("gohancoins", GameManager.playerCoinsGohan);
            }
            else if (GameManager.selectedCharacter == GameManager.trunks)
            {
                PlayerPrefs.SetInt("trunkscoins", GameManager.playerCoinsTrunks);
            }
            else if (GameManager.selectedCharacter == GameManager.vegeta)
            {
                PlayerPrefs.SetInt("vegetacoins", GameManager.playerCoinsVegeta);
            }
            else if (GameManager.selectedCharacter == GameManager.black)
            {
                PlayerPrefs.SetInt("blackcoins", GameManager.playerCoinsBlack);
            }
        }
    }
}

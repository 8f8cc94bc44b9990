/*
 * Handles a press of the upgrade button for whichever of five characters is selected. It checks
 * that character's own coin balance against the price of its current tier. On success it spends
 * the coins, advances the tier, swaps the visible hero object, refreshes the shop text and writes
 * level, coins and pass number to PlayerPrefs. Control runs through two nested else-if ladders,
 * first on selectedCharacter and then on that character's current level, so at most one tier is
 * bought per press. All state read and written here lives in fields shared across the partial
 * GameManager class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    // UPGRADE CODE

    public void UpgradePressed()
    {
        // The click sound plays before any check. It is heard on every press, including presses
        // that fail for lack of coins and presses that match no branch below.
        buttonSound.Play();
        // Both status messages are hidden before the purchase logic runs, so only this press's
        // outcome can be visible afterwards. When neither the character nor the level matches a
        // branch, both stay hidden and the sound is the only effect.
        upgradeSuccess.enabled = false;
        notEnoughCoins.enabled = false;

        // The selected character is compared with goku, gohan, trunks, vegeta and black in that
        // order, and only the first equal one runs. Each branch reads and writes only its own coin
        // field, level field and PlayerPrefs keys, so one press spends only the selected
        // character's coins and balances are never pooled. The buyButton and costText fields, by
        // contrast, are the same in every branch.
        if (selectedCharacter == goku)
        {
            // The current level is compared with each tier constant in order, and only the first
            // equal one runs. A level equal to none of them falls through every test and leaves
            // only the sound and hidden messages. That is the state after the last step assigns
            // gokuHUltra, as long as its value differs from the eight constants tested here.
            if (currentGokuLevel == gokuHBase)
            {
                // The price test is inclusive, so an exact balance is enough and can reach zero.
                // With 25 coins at gokuHBase the test passes and 15 remain. With 9 coins it fails,
                // and only notEnoughCoins changes. Subtraction happens only after this check, so
                // no branch can drive the balance below zero.
                if (playerCoinsGoku >= 10)
                {
                    playerCoinsGoku = playerCoinsGoku - 10;
                    // The level moves to the next tier constant. Because the ladder is else-if,
                    // the new value is not tested again in this press, so one press buys exactly
                    // one tier even when the balance would cover several.
                    currentGokuLevel = gokuHSSJ1;
                    upgradeSuccess.enabled = true;
                    // Each step hides the object the previous step showed and activates the next
                    // one. The visible object therefore runs one stage ahead of the level
                    // constant: at gokuHSSJ1 the shown object is gokuHeroSSJ2. If the chain starts
                    // with one active object, it keeps exactly one.
                    gokuHeroSSJ1.SetActive(false);
                    gokuHeroSSJ2.SetActive(true);
                    // The counter text is rebuilt from the new balance. For example, 25 minus 10
                    // gives "Collected: 15".
                    coinText.text = "Collected: " + playerCoinsGoku;
                    // The label and cost text describe the next purchase, not the one just made.
                    // "x 20" matches the threshold that the gokuHSSJ1 branch will test on the next
                    // press. Price and string are separate literals, so changing a price means
                    // editing both the threshold and the cost string set one branch earlier.
                    selectedLevelText.text = "Super 2";
                    costText.text = "x 20";
                    // The pass number rises by one per purchase, from 2 after the first to 9 after
                    // the last, and is saved next to the level.
                    gokuLevelPassNum = 2;
                    // All three keys are written after the in-memory fields change, so the saved
                    // level, balance and pass number describe the same tier. SetInt updates
                    // Unity's preference store, and this method makes no PlayerPrefs.Save call, so
                    // writing to disk follows Unity's own timing.
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    // On failure only the message changes. Level, balance, hero objects, shop text
                    // and saved keys all stay as they were, so pressing again after collecting
                    // more coins retries the same tier.
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHSSJ1)
            {
                // The second tier costs 20. Tracing the 15 coins left from the first step, this
                // test fails. At 35 coins it passes, leaves 15, sets gokuHSSJ2 and shows "Super 3"
                // with "x 30".
                if (playerCoinsGoku >= 20)
                {
                    playerCoinsGoku = playerCoinsGoku - 20;
                    currentGokuLevel = gokuHSSJ2;
                    upgradeSuccess.enabled = true;
                    gokuHeroSSJ2.SetActive(false);
                    gokuHeroSSJ3.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Super 3";
                    costText.text = "x 30";
                    gokuLevelPassNum = 3;
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHSSJ2)
            {
                // Prices climb by 10 per tier, from 10 up to 80. In this ladder each success sets
                // the cost string to this branch's price plus 10, so the displayed price equals
                // the threshold the next branch tests.
                if (playerCoinsGoku >= 30)
                {
                    playerCoinsGoku = playerCoinsGoku - 30;
                    currentGokuLevel = gokuHSSJ3;
                    upgradeSuccess.enabled = true;
                    gokuHeroSSJ3.SetActive(false);
                    gokuHeroSSJ4.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Super 4";
                    costText.text = "x 40";
                    gokuLevelPassNum = 4;
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHSSJ3)
            {
                // The label names the object just shown, not the level constant assigned. Here the
                // level becomes gokuHSSJ4 while gokuHeroGod appears with "Super God".
                if (playerCoinsGoku >= 40)
                {
                    playerCoinsGoku = playerCoinsGoku - 40;
                    currentGokuLevel = gokuHSSJ4;
                    upgradeSuccess.enabled = true;
                    gokuHeroSSJ4.SetActive(false);
                    gokuHeroGod.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Super God";
                    costText.text = "x 50";
                    gokuLevelPassNum = 5;
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHSSJ4)
            {
                // The one-stage offset holds here too: paying 50 sets gokuHGod and shows
                // gokuHeroBlue under "Super Blue", and the next price becomes 60.
                if (playerCoinsGoku >= 50)
                {
                    playerCoinsGoku = playerCoinsGoku - 50;
                    currentGokuLevel = gokuHGod;
                    upgradeSuccess.enabled = true;
                    gokuHeroGod.SetActive(false);
                    gokuHeroBlue.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Super Blue";
                    costText.text = "x 60";
                    gokuLevelPassNum = 6;
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHGod)
            {
                // Paying 60 sets gokuHBlue and shows gokuHeroSign. The level constant again names
                // the stage before the object that appears.
                if (playerCoinsGoku >= 60)
                {
                    playerCoinsGoku = playerCoinsGoku - 60;
                    currentGokuLevel = gokuHBlue;
                    upgradeSuccess.enabled = true;
                    gokuHeroBlue.SetActive(false);
                    gokuHeroSign.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Ultra Sign";
                    costText.text = "x 70";
                    gokuLevelPassNum = 7;
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHBlue)
            {
                // In the second-to-last step the level becomes gokuHSign and gokuHeroUltra is
                // shown with "x 80", the highest price in this ladder.
                if (playerCoinsGoku >= 70)
                {
                    playerCoinsGoku = playerCoinsGoku - 70;
                    currentGokuLevel = gokuHSign;
                    upgradeSuccess.enabled = true;
                    gokuHeroSign.SetActive(false);
                    gokuHeroUltra.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Ultra Mastered";
                    costText.text = "x 80";
                    gokuLevelPassNum = 8;
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGokuLevel == gokuHSign)
            {
                // In the final purchase no new object is activated; gokuHeroUltra is only hidden.
                // The whole ladder costs 10+20+30+40+50+60+70+80 = 360 coins.
                if (playerCoinsGoku >= 80)
                {
                    playerCoinsGoku = playerCoinsGoku - 80;
                    currentGokuLevel = gokuHUltra;
                    upgradeSuccess.enabled = true;
                    gokuHeroUltra.SetActive(false);
                    // Hiding buyButton removes the on-screen way to press again in this state.
                    // Nothing in this method turns buyButton, coinImage or costText back on.
                    buyButton.SetActive(false);
                    coinText.text = "Collected: " + playerCoinsGoku;
                    selectedLevelText.text = "Fully Upgraded!";
                    // The icon hidden at the end differs by character. Goku's step hides
                    // coinImage, while the other characters hide a gem image.
                    coinImage.gameObject.SetActive(false);
                    costText.enabled = false;
                    // Goku upgraded to max

                    gokuLevelPassNum = 9;
                    // The terminal state is saved as level gokuHUltra, the remaining balance and
                    // pass number 9. Reloading these values restores the fully upgraded tier,
                    // which no branch here will match again.
                    PlayerPrefs.SetInt("gokulevel", currentGokuLevel);
                    PlayerPrefs.SetInt("gokucoins", playerCoinsGoku);
                    PlayerPrefs.SetInt("gokupassnum", gokuLevelPassNum);
                }
                else
                {
                    // A failed final purchase leaves the buy button, icon and "x 80" cost visible,
                    // so the player can retry.
                    notEnoughCoins.enabled = true;
                }
            }
        }
        else if (selectedCharacter == gohan)
        {
            // Gohan's ladder mirrors Goku's step for step, with the same eight prices, labels,
            // cost strings and pass numbers. It uses its own level constants, hero objects, coin
            // field and "gohan" PlayerPrefs keys.
            if (currentGohanLevel == gohanHBase)
            {
                // For example, 40 Gohan coins buy this tier and leave 30. That also covers the
                // next 20-coin tier, but buying it takes a second press, which leaves 10.
                if (playerCoinsGohan >= 10)
                {
                    playerCoinsGohan = playerCoinsGohan - 10;
                    currentGohanLevel = gohanHSSJ1;
                    upgradeSuccess.enabled = true;
                    gohanHeroSSJ1.SetActive(false);
                    gohanHeroSSJ2.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Super 2";
                    costText.text = "x 20";
                    gohanLevelPassNum = 2;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHSSJ1)
            {
                if (playerCoinsGohan >= 20)
                {
                    // From 35 Gohan coins this step leaves 15. That is short of the 30 the next
                    // press needs, so notEnoughCoins would show there.
                    playerCoinsGohan = playerCoinsGohan - 20;
                    currentGohanLevel = gohanHSSJ2;
                    upgradeSuccess.enabled = true;
                    gohanHeroSSJ2.SetActive(false);
                    gohanHeroSSJ3.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Super 3";
                    costText.text = "x 30";
                    gohanLevelPassNum = 3;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHSSJ2)
            {
                if (playerCoinsGohan >= 30)
                {
                    playerCoinsGohan = playerCoinsGohan - 30;
                    currentGohanLevel = gohanHSSJ3;
                    upgradeSuccess.enabled = true;
                    gohanHeroSSJ3.SetActive(false);
                    gohanHeroSSJ4.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Super 4";
                    costText.text = "x 40";
                    gohanLevelPassNum = 4;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHSSJ3)
            {
                if (playerCoinsGohan >= 40)
                {
                    playerCoinsGohan = playerCoinsGohan - 40;
                    currentGohanLevel = gohanHSSJ4;
                    upgradeSuccess.enabled = true;
                    gohanHeroSSJ4.SetActive(false);
                    gohanHeroGod.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Super God";
                    costText.text = "x 50";
                    gohanLevelPassNum = 5;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHSSJ4)
            {
                if (playerCoinsGohan >= 50)
                {
                    playerCoinsGohan = playerCoinsGohan - 50;
                    currentGohanLevel = gohanHGod;
                    upgradeSuccess.enabled = true;
                    gohanHeroGod.SetActive(false);
                    gohanHeroBlue.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Super Blue";
                    costText.text = "x 60";
                    gohanLevelPassNum = 6;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHGod)
            {
                if (playerCoinsGohan >= 60)
                {
                    playerCoinsGohan = playerCoinsGohan - 60;
                    currentGohanLevel = gohanHBlue;
                    upgradeSuccess.enabled = true;
                    gohanHeroBlue.SetActive(false);
                    gohanHeroSign.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Ultra Sign";
                    costText.text = "x 70";
                    gohanLevelPassNum = 7;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHBlue)
            {
                if (playerCoinsGohan >= 70)
                {
                    playerCoinsGohan = playerCoinsGohan - 70;
                    currentGohanLevel = gohanHSign;
                    upgradeSuccess.enabled = true;
                    gohanHeroSign.SetActive(false);
                    // Gohan's seventh purchase shows gohanHeroUltra and advertises "x 80". It is
                    // the last step that activates a new object.
                    gohanHeroUltra.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Ultra Mastered";
                    costText.text = "x 80";
                    gohanLevelPassNum = 8;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentGohanLevel == gohanHSign)
            {
                if (playerCoinsGohan >= 80)
                {
                    playerCoinsGohan = playerCoinsGohan - 80;
                    currentGohanLevel = gohanHUltra;
                    upgradeSuccess.enabled = true;
                    gohanHeroUltra.SetActive(false);
                    buyButton.SetActive(false);
                    coinText.text = "Collected: " + playerCoinsGohan;
                    selectedLevelText.text = "Fully Upgraded!";
                    // Compared with Goku's final step, the only difference is the icon:
                    // blueGemImage is hidden instead of coinImage.
                    blueGemImage.gameObject.SetActive(false);
                    costText.enabled = false;
                    // Gohan upgraded to max

                    gohanLevelPassNum = 9;
                    PlayerPrefs.SetInt("gohanlevel", currentGohanLevel);
                    PlayerPrefs.SetInt("gohancoins", playerCoinsGohan);
                    PlayerPrefs.SetInt("gohanpassnum", gohanLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
        }
        else if (selectedCharacter == trunks)
        {
            // Trunks has a shorter ladder of seven purchases. The first six prices match the
            // others, but no Sign stage exists, so the sixth purchase shows trunksHeroUltra
            // directly and the last costs 150. The total is still 10+20+30+40+50+60+150 = 360
            // coins.
            if (currentTrunksLevel == trunksHBase)
            {
                if (playerCoinsTrunks >= 10)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 10;
                    currentTrunksLevel = trunksHSSJ1;
                    upgradeSuccess.enabled = true;
                    trunksHeroSSJ1.SetActive(false);
                    trunksHeroSSJ2.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Super 2";
                    costText.text = "x 20";
                    trunksLevelPassNum = 2;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentTrunksLevel == trunksHSSJ1)
            {
                if (playerCoinsTrunks >= 20)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 20;
                    currentTrunksLevel = trunksHSSJ2;
                    upgradeSuccess.enabled = true;
                    trunksHeroSSJ2.SetActive(false);
                    trunksHeroSSJ3.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Super 3";
                    costText.text = "x 30";
                    trunksLevelPassNum = 3;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentTrunksLevel == trunksHSSJ2)
            {
                if (playerCoinsTrunks >= 30)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 30;
                    currentTrunksLevel = trunksHSSJ3;
                    upgradeSuccess.enabled = true;
                    trunksHeroSSJ3.SetActive(false);
                    trunksHeroSSJ4.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Super 4";
                    costText.text = "x 40";
                    trunksLevelPassNum = 4;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentTrunksLevel == trunksHSSJ3)
            {
                if (playerCoinsTrunks >= 40)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 40;
                    currentTrunksLevel = trunksHSSJ4;
                    upgradeSuccess.enabled = true;
                    trunksHeroSSJ4.SetActive(false);
                    trunksHeroGod.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Super God";
                    costText.text = "x 50";
                    trunksLevelPassNum = 5;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentTrunksLevel == trunksHSSJ4)
            {
                if (playerCoinsTrunks >= 50)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 50;
                    currentTrunksLevel = trunksHGod;
                    upgradeSuccess.enabled = true;
                    trunksHeroGod.SetActive(false);
                    trunksHeroBlue.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Super Blue";
                    costText.text = "x 60";
                    trunksLevelPassNum = 6;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentTrunksLevel == trunksHGod)
            {
                // Here Trunks diverges. Paying 60 sets trunksHBlue, hides trunksHeroBlue and shows
                // trunksHeroUltra under "Ultra Mastered", and the advertised next cost jumps to "x
                // 150". No branch in this ladder touches trunksHeroSign or assigns trunksHSign.
                if (playerCoinsTrunks >= 60)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 60;
                    currentTrunksLevel = trunksHBlue;
                    upgradeSuccess.enabled = true;
                    trunksHeroBlue.SetActive(false);
                    trunksHeroUltra.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Ultra Mastered";
                    costText.text = "x 150";
                    trunksLevelPassNum = 7;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentTrunksLevel == trunksHBlue)
            {
                // The final Trunks step tests trunksHBlue against 150 coins, which matches the "x
                // 150" set one step earlier. The pass number goes from 7 straight to 9, so Trunks
                // never stores 8.
                if (playerCoinsTrunks >= 150)
                {
                    playerCoinsTrunks = playerCoinsTrunks - 150;
                    currentTrunksLevel = trunksHUltra;
                    upgradeSuccess.enabled = true;
                    trunksHeroUltra.SetActive(false);
                    buyButton.SetActive(false);
                    coinText.text = "Collected: " + playerCoinsTrunks;
                    selectedLevelText.text = "Fully Upgraded!";
                    // Trunks hides redGemImage at full upgrade. The shared buyButton and costText
                    // are hidden exactly as in the other ladders.
                    redGemImage.gameObject.SetActive(false);
                    costText.enabled = false;
                    trunksLevelPassNum = 9;
                    PlayerPrefs.SetInt("trunkslevel", currentTrunksLevel);
                    PlayerPrefs.SetInt("trunkscoins", playerCoinsTrunks);
                    PlayerPrefs.SetInt("trunkspassnum", trunksLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
        }
        else if (selectedCharacter == vegeta)
        {
            // Vegeta's ladder repeats Goku's eight prices, labels, cost strings and pass numbers
            // with its own fields and "vegeta" PlayerPrefs keys.
            if (currentVegetaLevel == vegetaHBase)
            {
                if (playerCoinsVegeta >= 10)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 10;
                    currentVegetaLevel = vegetaHSSJ1;
                    upgradeSuccess.enabled = true;
                    vegetaHeroSSJ1.SetActive(false);
                    vegetaHeroSSJ2.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Super 2";
                    costText.text = "x 20";
                    vegetaLevelPassNum = 2;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHSSJ1)
            {
                // With 20 Vegeta coins at vegetaHSSJ1 the inclusive test passes and the balance
                // drops to 0, which matches the "Collected: 0" text.
                if (playerCoinsVegeta >= 20)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 20;
                    currentVegetaLevel = vegetaHSSJ2;
                    upgradeSuccess.enabled = true;
                    vegetaHeroSSJ2.SetActive(false);
                    vegetaHeroSSJ3.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Super 3";
                    costText.text = "x 30";
                    vegetaLevelPassNum = 3;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHSSJ2)
            {
                if (playerCoinsVegeta >= 30)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 30;
                    currentVegetaLevel = vegetaHSSJ3;
                    upgradeSuccess.enabled = true;
                    vegetaHeroSSJ3.SetActive(false);
                    vegetaHeroSSJ4.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Super 4";
                    costText.text = "x 40";
                    vegetaLevelPassNum = 4;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHSSJ3)
            {
                if (playerCoinsVegeta >= 40)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 40;
                    currentVegetaLevel = vegetaHSSJ4;
                    upgradeSuccess.enabled = true;
                    vegetaHeroSSJ4.SetActive(false);
                    vegetaHeroGod.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Super God";
                    costText.text = "x 50";
                    vegetaLevelPassNum = 5;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHSSJ4)
            {
                if (playerCoinsVegeta >= 50)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 50;
                    currentVegetaLevel = vegetaHGod;
                    upgradeSuccess.enabled = true;
                    vegetaHeroGod.SetActive(false);
                    vegetaHeroBlue.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Super Blue";
                    costText.text = "x 60";
                    vegetaLevelPassNum = 6;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHGod)
            {
                if (playerCoinsVegeta >= 60)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 60;
                    currentVegetaLevel = vegetaHBlue;
                    upgradeSuccess.enabled = true;
                    vegetaHeroBlue.SetActive(false);
                    vegetaHeroSign.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Ultra Sign";
                    costText.text = "x 70";
                    vegetaLevelPassNum = 7;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHBlue)
            {
                if (playerCoinsVegeta >= 70)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 70;
                    currentVegetaLevel = vegetaHSign;
                    upgradeSuccess.enabled = true;
                    vegetaHeroSign.SetActive(false);
                    // As in Goku's ladder, the seventh purchase shows vegetaHeroUltra and
                    // advertises the final price of 80.
                    vegetaHeroUltra.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Ultra Mastered";
                    costText.text = "x 80";
                    vegetaLevelPassNum = 8;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentVegetaLevel == vegetaHSign)
            {
                if (playerCoinsVegeta >= 80)
                {
                    playerCoinsVegeta = playerCoinsVegeta - 80;
                    currentVegetaLevel = vegetaHUltra;
                    upgradeSuccess.enabled = true;
                    vegetaHeroUltra.SetActive(false);
                    buyButton.SetActive(false);
                    coinText.text = "Collected: " + playerCoinsVegeta;
                    selectedLevelText.text = "Fully Upgraded!";
                    // Vegeta hides purpleGemImage at full upgrade.
                    purpleGemImage.gameObject.SetActive(false);
                    costText.enabled = false;

                    vegetaLevelPassNum = 9;
                    PlayerPrefs.SetInt("vegetalevel", currentVegetaLevel);
                    PlayerPrefs.SetInt("vegetacoins", playerCoinsVegeta);
                    PlayerPrefs.SetInt("vegetapassnum", vegetaLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
        }
        else if (selectedCharacter == black)
        {
            // Black keeps the same eight prices and pass numbers but uses a different order. Its
            // level constants run blackHBase, HSSJ1, HSSJ2, HSSJ4, HGod, HRose, HSSJ3, HSign,
            // HUltra. The objects shown run SSJ2, SSJ4, God, Rose, SSJ3, Sign, Ultra. Each branch
            // hides the object the previous one showed, so only this sequence holds, not the
            // numbering in the names.
            if (currentBlackLevel == blackHBase)
            {
                if (playerCoinsBlack >= 10)
                {
                    playerCoinsBlack = playerCoinsBlack - 10;
                    currentBlackLevel = blackHSSJ1;
                    upgradeSuccess.enabled = true;
                    blackHeroSSJ1.SetActive(false);
                    blackHeroSSJ2.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Super 2";
                    costText.text = "x 20";
                    blackLevelPassNum = 2;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHSSJ1)
            {
                // The second step hides blackHeroSSJ2 and shows blackHeroSSJ4 labelled "Super 4".
                // blackHeroSSJ3 does not appear until the fifth purchase.
                if (playerCoinsBlack >= 20)
                {
                    playerCoinsBlack = playerCoinsBlack - 20;
                    currentBlackLevel = blackHSSJ2;
                    upgradeSuccess.enabled = true;
                    blackHeroSSJ2.SetActive(false);
                    blackHeroSSJ4.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Super 4";
                    costText.text = "x 30";
                    blackLevelPassNum = 3;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHSSJ2)
            {
                // The level constant jumps from blackHSSJ2 to blackHSSJ4, so the next press is
                // matched by the blackHSSJ4 branch further down. Reordering these constants would
                // break the chain, because each branch's assignment must equal a later branch's
                // test.
                if (playerCoinsBlack >= 30)
                {
                    playerCoinsBlack = playerCoinsBlack - 30;
                    currentBlackLevel = blackHSSJ4;
                    upgradeSuccess.enabled = true;
                    blackHeroSSJ4.SetActive(false);
                    blackHeroGod.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Super God";
                    costText.text = "x 40";
                    blackLevelPassNum = 4;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHSSJ4)
            {
                // Paying 40 sets blackHGod and shows blackHeroRose labelled "Super Rose". The next
                // price is 50.
                if (playerCoinsBlack >= 40)
                {
                    playerCoinsBlack = playerCoinsBlack - 40;
                    currentBlackLevel = blackHGod;
                    upgradeSuccess.enabled = true;
                    blackHeroGod.SetActive(false);
                    blackHeroRose.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Super Rose";
                    costText.text = "x 50";
                    blackLevelPassNum = 5;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHGod)
            {
                // Paying 50 sets blackHRose and brings out blackHeroSSJ3 labelled "Super Rose 3".
                if (playerCoinsBlack >= 50)
                {
                    playerCoinsBlack = playerCoinsBlack - 50;
                    currentBlackLevel = blackHRose;
                    upgradeSuccess.enabled = true;
                    blackHeroRose.SetActive(false);
                    blackHeroSSJ3.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Super Rose 3";
                    costText.text = "x 60";
                    blackLevelPassNum = 6;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHRose)
            {
                // Only at this sixth purchase does the level become blackHSSJ3, after the 60-coin
                // test. The object shown moves on to blackHeroSign.
                if (playerCoinsBlack >= 60)
                {
                    playerCoinsBlack = playerCoinsBlack - 60;
                    currentBlackLevel = blackHSSJ3;
                    upgradeSuccess.enabled = true;
                    blackHeroSSJ3.SetActive(false);
                    blackHeroSign.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Ultra Sign";
                    costText.text = "x 70";
                    blackLevelPassNum = 7;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHSSJ3)
            {
                // The seventh purchase tests blackHSSJ3 against 70 and shows blackHeroUltra with
                // "x 80", the same price step as the other eight-step ladders.
                if (playerCoinsBlack >= 70)
                {
                    playerCoinsBlack = playerCoinsBlack - 70;
                    currentBlackLevel = blackHSign;
                    upgradeSuccess.enabled = true;
                    blackHeroSign.SetActive(false);
                    blackHeroUltra.SetActive(true);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Ultra Mastered";
                    costText.text = "x 80";
                    blackLevelPassNum = 8;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    notEnoughCoins.enabled = true;
                }
            }
            else if (currentBlackLevel == blackHSign)
            {
                // The final Black step hides blackHeroUltra, the buy button, costText and
                // greenGemImage, and saves blackHUltra with pass number 9.
                if (playerCoinsBlack >= 80)
                {
                    playerCoinsBlack = playerCoinsBlack - 80;
                    currentBlackLevel = blackHUltra;
                    upgradeSuccess.enabled = true;
                    blackHeroUltra.SetActive(false);
                    buyButton.SetActive(false);
                    coinText.text = "Collected: " + playerCoinsBlack;
                    selectedLevelText.text = "Fully Upgraded!";
                    greenGemImage.gameObject.SetActive(false);
                    costText.enabled = false;
                    blackLevelPassNum = 9;
                    PlayerPrefs.SetInt("blacklevel", currentBlackLevel);
                    PlayerPrefs.SetInt("blackcoins", playerCoinsBlack);
                    PlayerPrefs.SetInt("blackpassnum", blackLevelPassNum);
                }
                else
                {
                    // A failed last purchase keeps Black at blackHSign with the previous screen
                    // intact and only notEnoughCoins shown. Reaching full upgrade for Black still
                    // costs 360 coins in total.
                    notEnoughCoins.enabled = true;
                }
            }
        }

        // END CODE UPGRADE
    }
}

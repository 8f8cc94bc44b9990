/*
 * Drives the character upgrade panel. When a character is picked, the method clears every frame,
 * upgrade preview and status message, saves the pick in PlayerPrefs, then rebuilds the panel for
 * that one character. Each character branch shows a single currency icon pair and that character's
 * own balance. It then walks a chain of equality checks on that character's current level to
 * choose which next-form preview, label and price to show. At the last level the buy controls are
 * hidden instead of a preview being shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// theCharacter is compared against the goku, gohan, trunks, vegeta and black fields, and the
    /// first match wins. A value that matches none still runs the reset and the PlayerPrefs write,
    /// but no frame or preview is turned on and selectedCharacter keeps its old value.
    /// </summary>
    public void SelectChangeChar(int theCharacter)
    {
		// Shared reset. The buy button and cost text must be turned back on here because the fully
		// upgraded case of every branch turns them off. Without this, switching from a maxed
		// character to another one would leave the purchase controls hidden.
		upgradeSuccess.enabled = false;
		notEnoughCoins.enabled = false;
		buyButton.SetActive (true);
		costText.enabled = true;

        // Every frame is turned off so that, after the branch enables one, at most one character
        // shows as selected.
        gokuFrame.enabled = false;
		gohanFrame.enabled = false;
		trunksFrame.enabled = false;
		vegetaFrame.enabled = false;
		blackFrame.enabled = false;

		// All preview objects for all characters are deactivated before any branch runs, so at
		// most one next-form preview is visible afterwards. The fully upgraded case relies on
		// this, since it activates nothing.
		gokuHeroSSJ1.SetActive (false);
		gokuHeroSSJ2.SetActive (false);
		gokuHeroSSJ3.SetActive (false);
		gokuHeroSSJ4.SetActive (false);
		gokuHeroGod.SetActive (false);
		gokuHeroBlue.SetActive (false);
		gokuHeroSign.SetActive (false);
		gokuHeroUltra.SetActive (false);

		gohanHeroSSJ1.SetActive (false);
		gohanHeroSSJ2.SetActive (false);
		gohanHeroSSJ3.SetActive (false);
		gohanHeroSSJ4.SetActive (false);
		gohanHeroGod.SetActive (false);
		gohanHeroBlue.SetActive (false);
		gohanHeroSign.SetActive (false);
		gohanHeroUltra.SetActive (false);

		trunksHeroSSJ1.SetActive (false);
		trunksHeroSSJ2.SetActive (false);
		trunksHeroSSJ3.SetActive (false);
		trunksHeroSSJ4.SetActive (false);
		trunksHeroGod.SetActive (false);
		trunksHeroBlue.SetActive (false);
		trunksHeroUltra.SetActive (false);

		vegetaHeroSSJ1.SetActive (false);
		vegetaHeroSSJ2.SetActive (false);
		vegetaHeroSSJ3.SetActive (false);
		vegetaHeroSSJ4.SetActive (false);
		vegetaHeroGod.SetActive (false);
		vegetaHeroBlue.SetActive (false);
		vegetaHeroPerfect.SetActive (false);
		vegetaHeroSign.SetActive (false);
		vegetaHeroUltra.SetActive (false);

		blackHeroSSJ1.SetActive (false);
		blackHeroSSJ2.SetActive (false);
		blackHeroSSJ3.SetActive (false);
		blackHeroSSJ4.SetActive (false);
		blackHeroGod.SetActive (false);
		blackHeroRose.SetActive (false);
		blackHeroSign.SetActive (false);
		blackHeroUltra.SetActive (false);

		// The pick is saved before any matching is done, so even an unmatched value is stored
		// under "thecharacter".
		PlayerPrefs.SetInt ("thecharacter", theCharacter);

		// Each branch has the same shape. It enables the frame and sets selectedCharacter, shows
		// one currency icon and one collected icon, writes that character's balance, and then
		// picks a preview by level.
		if (theCharacter == goku) {

			gokuFrame.enabled = true;
			selectedCharacter = goku;

			// Goku is the only character priced in coins; the other branches show a gem icon of
			// one colour instead.
			coinImage.gameObject.SetActive (true);
			blueGemImage.gameObject.SetActive (false);
			redGemImage.gameObject.SetActive (false);
			purpleGemImage.gameObject.SetActive (false);
			greenGemImage.gameObject.SetActive (false);

			// The collected-icon row mirrors the currency-icon row above, so the balance shown
			// next to it matches the currency in use.
			coinsCollectedIm.gameObject.SetActive (true);
			blueCollectedIm.gameObject.SetActive (false);
			redCollectedIm.gameObject.SetActive (false);
			purpleCollectedIm.gameObject.SetActive (false);
			greenCollectedIm.gameObject.SetActive (false);

			// The balance comes from this character's own field, so each character's currency is
			// kept separately.
			coinText.text = "Collected: " + playerCoinsGoku;
			notEnoughCoins.text = "Not Enough Coins!";

			// The preview is the next form to buy, not the current one. For example, a level of
			// gokuHSSJ2 shows gokuHeroSSJ3, "Super 3" and "x 30". Prices rise by 10 per step, from
			// 10 up to 80. If the level equals none of these constants, no preview is shown and
			// the label and cost keep their previous text.
			if (currentGokuLevel == gokuHBase) {
				gokuHeroSSJ1.SetActive (true);
				selectedLevelText.text = "Super 1";
				costText.text = "x 10";
			} else if (currentGokuLevel == gokuHSSJ1) {
				gokuHeroSSJ2.SetActive (true);
				selectedLevelText.text = "Super 2";
				costText.text = "x 20";
			} else if (currentGokuLevel == gokuHSSJ2) {
				gokuHeroSSJ3.SetActive (true);
				selectedLevelText.text = "Super 3";
				costText.text = "x 30";
			} else if (currentGokuLevel == gokuHSSJ3) {
				gokuHeroSSJ4.SetActive (true);
				selectedLevelText.text = "Super 4";
				costText.text = "x 40";
			} else if (currentGokuLevel == gokuHSSJ4) {
				gokuHeroGod.SetActive (true);
				selectedLevelText.text = "Super God";
				costText.text = "x 50";
			} else if (currentGokuLevel == gokuHGod) {
				gokuHeroBlue.SetActive (true);
				selectedLevelText.text = "Super Blue";
				costText.text = "x 60";
			} else if (currentGokuLevel == gokuHBlue) {
				gokuHeroSign.SetActive (true);
				selectedLevelText.text = "Ultra Sign";
				costText.text = "x 70";
			} else if (currentGokuLevel == gokuHSign) {
				gokuHeroUltra.SetActive (true);
				selectedLevelText.text = "Ultra Mastered";
				costText.text = "x 80";
			} else if (currentGokuLevel == gokuHUltra) {
				selectedLevelText.text = "Fully Upgraded!";
				buyButton.SetActive (false);
				coinImage.gameObject.SetActive (false);
				costText.enabled = false;
			}
		}

		else if (theCharacter == gohan) {
		
			// The gohan, trunks, vegeta and black branches differ only in gem colour, balance
			// field, level ladder and message text.
			gohanFrame.enabled = true;
			selectedCharacter = gohan;

			coinImage.gameObject.SetActive (false);
			blueGemImage.gameObject.SetActive (true);
			redGemImage.gameObject.SetActive (false);
			purpleGemImage.gameObject.SetActive (false);
			greenGemImage.gameObject.SetActive (false);

			coinsCollectedIm.gameObject.SetActive (false);
			blueCollectedIm.gameObject.SetActive (true);
			redCollectedIm.gameObject.SetActive (false);
			purpleCollectedIm.gameObject.SetActive (false);
			greenCollectedIm.gameObject.SetActive (false);

			coinText.text = "Collected: " + playerCoinsGohan;
			// Every gem branch sets the same "Not Enough Gems!" wording. Only the goku branch uses
			// the coins wording.
			notEnoughCoins.text = "Not Enough Gems!";

			// Same ten-step ladder as goku: a level of gohanHBase previews gohanHeroSSJ1 for "x
			// 10".
			if (currentGohanLevel == gohanHBase) {
				gohanHeroSSJ1.SetActive (true);
				selectedLevelText.text = "Super 1";
				costText.text = "x 10";
			} else if (currentGohanLevel == gohanHSSJ1) {
				gohanHeroSSJ2.SetActive (true);
				selectedLevelText.text = "Super 2";
				costText.text = "x 20";
			} else if (currentGohanLevel == gohanHSSJ2) {
				gohanHeroSSJ3.SetActive (true);
				selectedLevelText.text = "Super 3";
				costText.text = "x 30";
			} else if (currentGohanLevel == gohanHSSJ3) {
				gohanHeroSSJ4.SetActive (true);
				selectedLevelText.text = "Super 4";
				costText.text = "x 40";
			} else if (currentGohanLevel == gohanHSSJ4) {
				gohanHeroGod.SetActive (true);
				selectedLevelText.text = "Super God";
				costText.text = "x 50";
			} else if (currentGohanLevel == gohanHGod) {
				gohanHeroBlue.SetActive (true);
				selectedLevelText.text = "Super Blue";
				costText.text = "x 60";
			} else if (currentGohanLevel == gohanHBlue) {
				gohanHeroSign.SetActive (true);
				selectedLevelText.text = "Ultra Sign";
				costText.text = "x 70";
			} else if (currentGohanLevel == gohanHSign) {
				gohanHeroUltra.SetActive (true);
				selectedLevelText.text = "Ultra Mastered";
				costText.text = "x 80";
			} else if (currentGohanLevel == gohanHUltra) {
				selectedLevelText.text = "Fully Upgraded!";
				buyButton.SetActive (false);
				blueGemImage.gameObject.SetActive (false);
				costText.enabled = false;
			}
		}

		else if (theCharacter == trunks) {
		
			trunksFrame.enabled = true;
			selectedCharacter = trunks;

			coinImage.gameObject.SetActive (false);
			blueGemImage.gameObject.SetActive (false);
			redGemImage.gameObject.SetActive (true);
			purpleGemImage.gameObject.SetActive (false);
			greenGemImage.gameObject.SetActive (false);

			coinsCollectedIm.gameObject.SetActive (false);
			blueCollectedIm.gameObject.SetActive (false);
			redCollectedIm.gameObject.SetActive (true);
			purpleCollectedIm.gameObject.SetActive (false);
			greenCollectedIm.gameObject.SetActive (false);

			coinText.text = "Collected: " + playerCoinsTrunks;
			notEnoughCoins.text = "Not Enough Gems!";

			// The trunks ladder has no Sign step, so it has one fewer preview than goku.
			if (currentTrunksLevel == trunksHBase) {
				trunksHeroSSJ1.SetActive (true);
				selectedLevelText.text = "Super 1";
				costText.text = "x 10";
			} else if (currentTrunksLevel == trunksHSSJ1) {
				trunksHeroSSJ2.SetActive (true);
				selectedLevelText.text = "Super 2";
				costText.text = "x 20";
			} else if (currentTrunksLevel == trunksHSSJ2) {
				trunksHeroSSJ3.SetActive (true);
				selectedLevelText.text = "Super 3";
				costText.text = "x 30";
			} else if (currentTrunksLevel == trunksHSSJ3) {
				trunksHeroSSJ4.SetActive (true);
				selectedLevelText.text = "Super 4";
				costText.text = "x 40";
			} else if (currentTrunksLevel == trunksHSSJ4) {
				trunksHeroGod.SetActive (true);
				selectedLevelText.text = "Super God";
				costText.text = "x 50";
			} else if (currentTrunksLevel == trunksHGod) {
				trunksHeroBlue.SetActive (true);
				selectedLevelText.text = "Super Blue";
				costText.text = "x 60";
			} else if (currentTrunksLevel == trunksHBlue) {
				trunksHeroUltra.SetActive (true);
				selectedLevelText.text = "Ultra Mastered";
				costText.text = "x 80";
			} else if (currentTrunksLevel == trunksHUltra) {
				selectedLevelText.text = "Fully Upgraded!";
				buyButton.SetActive (false);
				redGemImage.gameObject.SetActive (false);
				costText.enabled = false;
			}
		}

		else if (theCharacter == vegeta) {

			vegetaFrame.enabled = true;
			selectedCharacter = vegeta;

			coinImage.gameObject.SetActive (false);
			blueGemImage.gameObject.SetActive (false);
			redGemImage.gameObject.SetActive (false);
			purpleGemImage.gameObject.SetActive (true);
			greenGemImage.gameObject.SetActive (false);

			coinsCollectedIm.gameObject.SetActive (false);
			blueCollectedIm.gameObject.SetActive (false);
			redCollectedIm.gameObject.SetActive (false);
			purpleCollectedIm.gameObject.SetActive (true);
			greenCollectedIm.gameObject.SetActive (false);

			coinText.text = "Collected: " + playerCoinsVegeta;
			notEnoughCoins.text = "Not Enough Gems!";

			// Vegeta follows the goku ladder step for step, Sign included, with purple gems.
			if (currentVegetaLevel == vegetaHBase) {
				vegetaHeroSSJ1.SetActive (true);
				selectedLevelText.text = "Super 1";
				costText.text = "x 10";
			} else if (currentVegetaLevel == vegetaHSSJ1) {
				vegetaHeroSSJ2.SetActive (true);
				selectedLevelText.text = "Super 2";
				costText.text = "x 20";
			} else if (currentVegetaLevel == vegetaHSSJ2) {
				vegetaHeroSSJ3.SetActive (true);
				selectedLevelText.text = "Super 3";
				costText.text = "x 30";
			} else if (currentVegetaLevel == vegetaHSSJ3) {
				vegetaHeroSSJ4.SetActive (true);
				selectedLevelText.text = "Super 4";
				costText.text = "x 40";
			} else if (currentVegetaLevel == vegetaHSSJ4) {
				vegetaHeroGod.SetActive (true);
				selectedLevelText.text = "Super God";
				costText.text = "x 50";
			} else if (currentVegetaLevel == vegetaHGod) {
				vegetaHeroBlue.SetActive (true);
				selectedLevelText.text = "Super Blue";
				costText.text = "x 60";
			} else if (currentVegetaLevel == vegetaHBlue) {
				vegetaHeroSign.SetActive (true);
				selectedLevelText.text = "Ultra Sign";
				costText.text = "x 70";
			} else if (currentVegetaLevel == vegetaHSign) {
				vegetaHeroUltra.SetActive (true);
				selectedLevelText.text = "Ultra Mastered";
				costText.text = "x 80";
			} else if (currentVegetaLevel == vegetaHUltra) {
				selectedLevelText.text = "Fully Upgraded!";
				buyButton.SetActive (false);
				purpleGemImage.gameObject.SetActive (false);
				costText.enabled = false;
			}
		}

		else if (theCharacter == black) {
		
			blackFrame.enabled = true;
			selectedCharacter = black;

			coinImage.gameObject.SetActive (false);
			blueGemImage.gameObject.SetActive (false);
			redGemImage.gameObject.SetActive (false);
			purpleGemImage.gameObject.SetActive (false);
			greenGemImage.gameObject.SetActive (true);

			coinsCollectedIm.gameObject.SetActive (false);
			blueCollectedIm.gameObject.SetActive (false);
			redCollectedIm.gameObject.SetActive (false);
			purpleCollectedIm.gameObject.SetActive (false);
			greenCollectedIm.gameObject.SetActive (true);

			coinText.text = "Collected: " + playerCoinsBlack;
			notEnoughCoins.text = "Not Enough Gems!";

			// The black ladder runs in its own order: Base, SSJ1, SSJ2, SSJ4, God, Rose, SSJ3,
			// Sign, Ultra. Its labels and prices follow that order rather than the object names.
			if (currentBlackLevel == blackHBase) {
				blackHeroSSJ1.SetActive (true);
				selectedLevelText.text = "Super 1";
				costText.text = "x 10";
			} else if (currentBlackLevel == blackHSSJ1) {
				blackHeroSSJ2.SetActive (true);
				selectedLevelText.text = "Super 2";
				costText.text = "x 20";
			} else if (currentBlackLevel == blackHSSJ2) {
				blackHeroSSJ4.SetActive (true);
				selectedLevelText.text = "Super 4";
				costText.text = "x 30";
			} else if (currentBlackLevel == blackHSSJ4) {
				blackHeroGod.SetActive (true);
				selectedLevelText.text = "Super God";
				costText.text = "x 40";
			} else if (currentBlackLevel == blackHGod) {
				blackHeroRose.SetActive (true);
				selectedLevelText.text = "Super Rose";
				costText.text = "x 50";
			} else if (currentBlackLevel == blackHRose) {
				blackHeroSSJ3.SetActive (true);
				selectedLevelText.text = "Super Rose 3";
				costText.text = "x 60";
			} else if (currentBlackLevel == blackHSSJ3) {
				blackHeroSign.SetActive (true);
				selectedLevelText.text = "Ultra Sign";
				costText.text = "x 70";
			} else if (currentBlackLevel == blackHSign) {
				blackHeroUltra.SetActive (true);
				selectedLevelText.text = "Ultra Mastered";
				costText.text = "x 80";
			} else if (currentBlackLevel == blackHUltra) {
				selectedLevelText.text = "Fully Upgraded!";
				buyButton.SetActive (false);
				greenGemImage.gameObject.SetActive (false);
				costText.enabled = false;
			}
		}
    }
}

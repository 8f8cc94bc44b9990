using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	//For the shop button
	public void CloseShopScreen()
	{
		buttonSound.Play();
        upgradeSuccess.enabled = false;
		notEnoughCoins.enabled = false;

		shopScreen.SetActive(false);
		startScreenUI.SetActive(true);
	}


	//For the shop button
	public void OpenShopScreen()
	{
		buttonSound.Play();
		// A fighter still flying back from the last round is removed before the overlay opens.
		if (PlayerController.isDeathFly == true) {
			DeactivateCharacters ();
		}

		startScreenUI.SetActive(false); //Turn off whole back screen

		// If the selected fighter matches none of these, the coin text keeps its previous value.
		if (selectedCharacter == goku) {
			coinText.text = "Collected: " + playerCoinsGoku;
		} else if (selectedCharacter == gohan) {
			coinText.text = "Collected: " + playerCoinsGohan;
		} else if (selectedCharacter == trunks) {
			coinText.text = "Collected: " + playerCoinsTrunks;
		} else if (selectedCharacter == vegeta) {
			coinText.text = "Collected: " + playerCoinsVegeta;
		} else if (selectedCharacter == black) {
			coinText.text = "Collected: " + playerCoinsBlack;
		}

		shopScreen.SetActive(true); //Enable shop screen last, as a screen overlay.
	}


	//For the Levels button
	public void OpenLevelSelectScreen()
	{
		buttonSound.Play();

		if (largeGoku.activeSelf == true) {
			largeGoku.SetActive (false);
		}

		if (largeVegeta.activeSelf == true) {
			largeVegeta.SetActive (false);
		}

		if (PlayerController.isDeathFly == true) {
			DeactivateCharacters ();
		}

		startScreenUI.SetActive(false);	//Turn off whole back screen

		levelSelectScreen.SetActive(true); //Enable level select screen last, as a screen overlay.
	}


	//Called at the end of a set, both win and lose.
	public void StopGameScreen()
	{
		waitingAfterStop = true;

		// Unlocks only on a win that reaches past the current unlock count, so replaying an
		// earlier level never lowers levelsUnlocked. E.g. level 2 won with 2 unlocked gives 3;
		// level 1 won gives nothing.
		if (levelNumber + 1 > levelsUnlocked && enemyLife <= 0)
		{
			levelsUnlocked = levelNumber + 1;
			// Persisted at once so the unlock survives a restart even if the round is quit now.
			PlayerPrefs.SetInt("levelsunlocked", levelsUnlocked);

			UnlockLevels();	 // Show next level selection board.
		}

		playingGameUI.SetActive(false); // So you can see title screen.
		playButton.SetActive(false); // Make room for game over message.
		continueButton.SetActive(false);
		shopButton.SetActive(false);
		// Checked before the enemy's life, so a double knockout shows a loss even though the level
		// was unlocked above.
		if(playerLife <= 0) {
			gameOverText.text = "You Lose!";
		} else {
			gameOverText.text = "Level Complete!";
		}
		gameOverPanel.SetActive(true); // Shows game over text (Player Wins/Loses)
		startScreenUI.SetActive(true);

		//Return variables to defaults:

		playerFlyback = false;//for next game board (not enemyFlyback)
		playerCanMove = true; //for next game board.
		enemyFlyback = false;	//for next game board (not playerFlyback)
		enemyCanMove = true;	//for next game board.
		setAttackAfterFlyBack = false;		//For next board
		KamehaController.kamehaDestroyed = true;		//Needs to be re-initialized for next game board.
		BulletController.destroyBullet = true;	//attackA
		EnemyKamehaController.kamehaEDestroyed = true;
		EnemyBulletController.destroyEBullet = true;	//attackE
		CoinController.destroyCoin = true;
		DestroyParticles.destroyParticles = true;
		PlayerController.playerFaceRight = true;
		EnemyController.setFlyDirection = true;		//attackA

		//Whole game resets
		PlayerController.playerHit = false;	//attackA, attackE
		EnemyController.enemyHit = false;		//attackA, attackE

		// Overrides the true set above, so both fighters stay frozen on the end screen until the
		// next board enables movement.
		playerCanMove = false;
		enemyCanMove = false;

		//The defeated fighter flies back.
		if (playerLife <= 0) {
			PlayerController.isDeathFly = true;
			playerFlyback = true;
			PlayerController.heroSetFlyVars = true;
		} 
		if (enemyLife <= 0) {
			PlayerController.isDeathFly = true; //Even though the name says player, it means any character.
			enemyFlyback = true;
			EnemyController.setFlyVars = true;
		}
	}//End StopGameScreen

} //End Class(bottom)

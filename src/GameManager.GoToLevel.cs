/*
 * Turns a level-select button press into a started level. GoToLevel plays the button sound, sets
 * canShowInter and hides the level select screen. It then uses buttonNum (the button's slot, 1 to
 * 21) and levelSelectPage (1 to 6) to pick one enemy object to activate and a levelNumber to
 * store, and finally calls StartLevel. Some enemy fields begin with gohan, vegeta, goku, trunks or
 * black; for those, sameCharacter is first set to true when selectedCharacter is that same
 * character. Every branch assigns these GameManager fields before calling StartLevel, so the
 * values are already in place when it runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Wherever levelNumber is assigned, it follows (levelSelectPage - 1) * 21 + buttonNum. For
	/// example, button 5 on page 3 gives 2 * 21 + 5 = 47. Each enemy object covers two consecutive
	/// levels, 2k - 1 and 2k, so a pair can cross a page boundary. Level 21 (page 1, button 21) and
	/// level 22 (page 2, button 1) both use vegetaESSJ1.
	/// </summary>
	public void GoToLevel(int buttonNum)
	{
		// The sound and canShowInter come before the lookup, so they apply on every press
		// whichever branch runs below.
		buttonSound.Play();
		// This method sets canShowInter to true on each press and never sets it back to false.
		canShowInter = true;

		// The screen is hidden before the lookup, so it is also hidden in branches that only call
		// StartLevel.
		levelSelectScreen.SetActive(false);
		// First Row
		if(buttonNum == 1)
		{
			// Within one button branch, the page picks one of six levels spaced 21 apart. Button 1
			// maps to 1, 22, 43, 64, 85 and 106 on pages 1 through 6.
			switch (levelSelectPage)
			{
				case 1:
					// The enemy activated below is a gohan form, so a gohan selection raises
					// sameCharacter. This method only ever raises the flag and never lowers it, so
					// a true value held before the call stays true.
					if(selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// The enemy is activated before StartLevel, so it is already active when that
					// call runs with the new levelNumber.
					gohanEBase.SetActive(true);
					// On page 1 the level equals buttonNum, since (1 - 1) * 21 adds nothing.
					levelNumber = 1;
					StartLevel();
					break;
				case 2:
					// Page 2, button 1 is level 22. It closes the pair opened by level 21 on page
					// 1, button 21, which also activates vegetaESSJ1 and tests against vegeta.
					if(selectedCharacter == vegeta)
						sameCharacter = true;
					vegetaESSJ1.SetActive(true);
					levelNumber = 22;
					StartLevel();
					break;
				case 3:
					// cabbaSSJ1 has no character test, so sameCharacter keeps its prior value. The
					// same holds for piccolo, cabba, cell, frieza, buu, frost, android17,
					// friezaGolden, zamasu, beerus, broly and jiren in the branches below.
					cabbaSSJ1.SetActive(true);
					levelNumber = 43;
					StartLevel();
					break;
				case 4:
					if(selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// Level 64 = 3 * 21 + 1 closes the pair begun at level 63 (page 3, button 21),
					// which uses the same gohanEGod object.
					gohanEGod.SetActive(true);
					levelNumber = 64;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuEBlue.SetActive(true);
					levelNumber = 85;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanEUltra.SetActive(true);
					levelNumber = 106;
					StartLevel();
					break;
				// A page outside 1 to 6 reaches here. StartLevel runs with no enemy activated and
				// levelNumber left as it was.
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 2)
		{
			// Page parity decides whether button 2 pairs with button 1 or button 3. Pages 1, 3 and
			// 5 start on odd levels (1, 43, 85), so buttons 1 and 2 share an enemy. Pages 2, 4 and
			// 6 start on even levels (22, 64, 106), so button 2 pairs with button 3 and button 1
			// closes the previous page's pair.
			switch (levelSelectPage)
			{
				case 1:
					if(selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanEBase.SetActive(true);
					levelNumber = 2;
					StartLevel();
					break;
				case 2:
					if(selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ1.SetActive(true);
					levelNumber = 23;
					StartLevel();
					break;
				case 3:
					cabbaSSJ1.SetActive(true);
					levelNumber = 44;
					StartLevel();
					break;
				case 4:
					// Level 65 = 3 * 21 + 2 opens the trunksEGod pair that level 66 under button 3
					// closes.
					if(selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEGod.SetActive(true);
					levelNumber = 65;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuEBlue.SetActive(true);
					levelNumber = 86;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESign.SetActive(true);
					levelNumber = 107;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 3)
		{
			switch (levelSelectPage)
			{
				case 1:
					// Levels 3 and 4 both use piccolo. Because there is no check, a repeat of
					// either leaves sameCharacter untouched.
					piccolo.SetActive(true);
					levelNumber = 3;
					StartLevel();
					break;
				case 2:
					if(selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ1.SetActive(true);
					levelNumber = 24;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESSJ3.SetActive(true);
					levelNumber = 45;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEGod.SetActive(true);
					levelNumber = 66;
					StartLevel();
					break;
				case 5:
					// Level 87 = 4 * 21 + 3. Broly is shared with button 4 on the same page, level
					// 88.
					broly.SetActive(true);
					levelNumber = 87;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESign.SetActive(true);
					levelNumber = 108;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 4)
		{
			switch (levelSelectPage)
			{
				case 1:
					piccolo.SetActive(true);
					levelNumber = 4;
					StartLevel();
					break;
				case 2:
					buu.SetActive(true);
					levelNumber = 25;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESSJ3.SetActive(true);
					levelNumber = 46;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					// For the black forms the test is against the black field. Selecting black
					// before level 67 or 68 therefore sets sameCharacter.
					blackESSJ1.SetActive(true);
					levelNumber = 67;
					StartLevel();
					break;
				case 5:
					broly.SetActive(true);
					levelNumber = 88;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEUltra.SetActive(true);
					levelNumber = 109;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 5)
		{
			switch (levelSelectPage)
			{
				case 1:
					cabba.SetActive(true);
					levelNumber = 5;
					StartLevel();
					break;
				case 2:
					buu.SetActive(true);
					levelNumber = 26;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					// Page 3 starts at level 43, an odd number, so buttons 5 and 6 share gokuESSJ3
					// as levels 47 and 48.
					gokuESSJ3.SetActive(true);
					levelNumber = 47;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESSJ1.SetActive(true);
					levelNumber = 68;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackEGod.SetActive(true);
					levelNumber = 89;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEUltra.SetActive(true);
					levelNumber = 110;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 6)
		{
			switch (levelSelectPage)
			{
				case 1:
					cabba.SetActive(true);
					levelNumber = 6;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESSJ2.SetActive(true);
					levelNumber = 27;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ3.SetActive(true);
					levelNumber = 48;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					// On even page 4, buttons 6 and 7 share vegetaEGod as levels 69 and 70, one
					// button later than the odd-page pattern.
					vegetaEGod.SetActive(true);
					levelNumber = 69;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackEGod.SetActive(true);
					levelNumber = 90;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					// Level 111 = 5 * 21 + 6 opens the blackEUltra pair, and button 7 closes it
					// with level 112.
					blackEUltra.SetActive(true);
					levelNumber = 111;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 7)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEBase.SetActive(true);
					levelNumber = 7;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESSJ2.SetActive(true);
					levelNumber = 28;
					StartLevel();
					break;
				case 3:
					friezaGolden.SetActive(true);
					levelNumber = 49;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEGod.SetActive(true);
					levelNumber = 70;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEBlue.SetActive(true);
					levelNumber = 91;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackEUltra.SetActive(true);
					levelNumber = 112;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 8)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEBase.SetActive(true);
					levelNumber = 8;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ2.SetActive(true);
					levelNumber = 29;
					StartLevel();
					break;
				case 3:
					friezaGolden.SetActive(true);
					levelNumber = 50;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					// Levels 71 and 72 (page 4, buttons 8 and 9) use gokuEGod and test
					// selectedCharacter against goku.
					gokuEGod.SetActive(true);
					levelNumber = 71;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEBlue.SetActive(true);
					levelNumber = 92;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					// Level 113 = 5 * 21 + 8 is the gokuEUltra pair with button 9 (level 114), the
					// highest level number assigned in this method.
					gokuEUltra.SetActive(true);
					levelNumber = 113;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 9)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEBase.SetActive(true);
					levelNumber = 9;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ2.SetActive(true);
					levelNumber = 30;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// Page 3, buttons 9 and 10 give 2 * 21 + 9 = 51 and 52. Both activate
					// gohanESSJ4.
					gohanESSJ4.SetActive(true);
					levelNumber = 51;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuEGod.SetActive(true);
					levelNumber = 72;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESign.SetActive(true);
					levelNumber = 93;
					StartLevel();
					break;
				case 6:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuEUltra.SetActive(true);
					levelNumber = 114;
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 10)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEBase.SetActive(true);
					levelNumber = 10;
					StartLevel();
					break;
				case 2:
					// Level 31 = 21 + 10 opens the frost pair closed by button 11 at level 32.
					// There is no character test.
					frost.SetActive(true);
					levelNumber = 31;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESSJ4.SetActive(true);
					levelNumber = 52;
					StartLevel();
					break;
				case 4:
					// Beerus covers levels 73 and 74 on page 4, buttons 10 and 11.
					beerus.SetActive(true);
					levelNumber = 73;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESign.SetActive(true);
					levelNumber = 94;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 11)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuEBase.SetActive(true);
					levelNumber = 11;
					StartLevel();
					break;
				case 2:
					frost.SetActive(true);
					levelNumber = 32;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ4.SetActive(true);
					levelNumber = 53;
					StartLevel();
					break;
				case 4:
					beerus.SetActive(true);
					levelNumber = 74;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					// Level 95 = 4 * 21 + 11. Buttons 11 and 12 on page 5 share blackERose.
					blackERose.SetActive(true);
					levelNumber = 95;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 12)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuEBase.SetActive(true);
					levelNumber = 12;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESSJ2.SetActive(true);
					levelNumber = 33;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ4.SetActive(true);
					levelNumber = 54;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					// vegetaEBlue serves levels 75 and 76 under buttons 12 and 13 of page 4.
					vegetaEBlue.SetActive(true);
					levelNumber = 75;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackERose.SetActive(true);
					levelNumber = 96;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 13)
		{
			switch (levelSelectPage)
			{
				case 1:
					// Cell covers levels 13 and 14 on page 1, the odd-page pattern where buttons
					// 13 and 14 share an enemy.
					cell.SetActive(true);
					levelNumber = 13;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESSJ2.SetActive(true);
					levelNumber = 34;
					StartLevel();
					break;
				case 3:
					// Zamasu covers levels 55 = 2 * 21 + 13 and 56.
					zamasu.SetActive(true);
					levelNumber = 55;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEBlue.SetActive(true);
					levelNumber = 76;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					// vegetaESign serves levels 97 and 98 under buttons 13 and 14 of page 5.
					vegetaESign.SetActive(true);
					levelNumber = 97;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 14)
		{
			switch (levelSelectPage)
			{
				case 1:
					cell.SetActive(true);
					levelNumber = 14;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ2.SetActive(true);
					levelNumber = 35;
					StartLevel();
					break;
				case 3:
					zamasu.SetActive(true);
					levelNumber = 56;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESSJ2.SetActive(true);
					levelNumber = 77;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESign.SetActive(true);
					levelNumber = 98;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 15)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// gohanESSJ1 serves levels 15 and 16 and raises sameCharacter for a gohan
					// selection.
					gohanESSJ1.SetActive(true);
					levelNumber = 15;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ2.SetActive(true);
					levelNumber = 36;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESSJ4.SetActive(true);
					levelNumber = 57;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESSJ2.SetActive(true);
					levelNumber = 78;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					// Level 99 = 4 * 21 + 15 and level 100 under button 16 both use blackESSJ3.
					blackESSJ3.SetActive(true);
					levelNumber = 99;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 16)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESSJ1.SetActive(true);
					levelNumber = 16;
					StartLevel();
					break;
				case 2:
					android17.SetActive(true);
					levelNumber = 37;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaESSJ4.SetActive(true);
					levelNumber = 58;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// gohanEBlue serves levels 79 and 80 under buttons 16 and 17 of even page 4.
					gohanEBlue.SetActive(true);
					levelNumber = 79;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESSJ3.SetActive(true);
					levelNumber = 100;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 17)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					// trunksESSJ1 serves levels 17 and 18 under buttons 17 and 18 of page 1.
					trunksESSJ1.SetActive(true);
					levelNumber = 17;
					StartLevel();
					break;
				case 2:
					android17.SetActive(true);
					levelNumber = 38;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ4.SetActive(true);
					levelNumber = 59;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanEBlue.SetActive(true);
					levelNumber = 80;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					// Level 101 = 4 * 21 + 17 opens the trunksEUltra pair closed at level 102.
					trunksEUltra.SetActive(true);
					levelNumber = 101;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 18)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ1.SetActive(true);
					levelNumber = 18;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// gohanESSJ3 serves levels 39 = 21 + 18 and 40 under buttons 18 and 19 of even
					// page 2.
					gohanESSJ3.SetActive(true);
					levelNumber = 39;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == goku)
					{
						sameCharacter = true;
					}
					gokuESSJ4.SetActive(true);
					levelNumber = 60;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					// blackESSJ4 serves levels 81 and 82 under buttons 18 and 19 of page 4.
					blackESSJ4.SetActive(true);
					levelNumber = 81;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksEUltra.SetActive(true);
					levelNumber = 102;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 19)
		{
			switch (levelSelectPage)
			{
				case 1:
					// Frieza serves levels 19 and 20. There is no character test.
					frieza.SetActive(true);
					levelNumber = 19;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					gohanESSJ3.SetActive(true);
					levelNumber = 40;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					// blackEBase serves levels 61 = 2 * 21 + 19 and 62.
					blackEBase.SetActive(true);
					levelNumber = 61;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackESSJ4.SetActive(true);
					levelNumber = 82;
					StartLevel();
					break;
				case 5:
					// Jiren serves levels 103 and 104 under buttons 19 and 20 of page 5.
					jiren.SetActive(true);
					levelNumber = 103;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 20)
		{
			switch (levelSelectPage)
			{
				case 1:
					frieza.SetActive(true);
					levelNumber = 20;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ3.SetActive(true);
					levelNumber = 41;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == black)
					{
						sameCharacter = true;
					}
					blackEBase.SetActive(true);
					levelNumber = 62;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					// vegetaEPerfect serves levels 83 and 84, the last pair that fits wholly on
					// page 4.
					vegetaEPerfect.SetActive(true);
					levelNumber = 83;
					StartLevel();
					break;
				case 5:
					jiren.SetActive(true);
					levelNumber = 104;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
		else if(buttonNum == 21)
		{
			switch (levelSelectPage)
			{
				case 1:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					// Button 21 on an odd page opens a pair that continues on the next page. Level
					// 21 here pairs with level 22 on page 2, button 1.
					vegetaESSJ1.SetActive(true);
					levelNumber = 21;
					StartLevel();
					break;
				case 2:
					if (selectedCharacter == trunks)
					{
						sameCharacter = true;
					}
					trunksESSJ3.SetActive(true);
					levelNumber = 42;
					StartLevel();
					break;
				case 3:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// Level 63 = 2 * 21 + 21 pairs with level 64 on page 4, button 1.
					gohanEGod.SetActive(true);
					levelNumber = 63;
					StartLevel();
					break;
				case 4:
					if (selectedCharacter == vegeta)
					{
						sameCharacter = true;
					}
					vegetaEPerfect.SetActive(true);
					levelNumber = 84;
					StartLevel();
					break;
				case 5:
					if (selectedCharacter == gohan)
					{
						sameCharacter = true;
					}
					// Level 105 = 4 * 21 + 21 pairs with level 106 on page 6, button 1, which also
					// uses gohanEUltra.
					gohanEUltra.SetActive(true);
					levelNumber = 105;
					StartLevel();
					break;
				case 6:
					StartLevel();
					break;
				default:
					StartLevel();
					break;
			}
		}
	}
}

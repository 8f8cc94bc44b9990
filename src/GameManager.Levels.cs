/*
 * Decides how hard a level is and starts it, and drives the paged level-select screen.
 * SetLevelDifficulty first checks the level against the selected character's pass counter, then
 * looks up a difficulty by level number and turns it into the playerPunch, playerBullet and
 * playerKameha values. StartLevel resets lives and stop state, calls SetLevelDifficulty, flips the
 * top background when the level differs from the last one started, and shows the hero object for
 * the selected character's current form. LevelSNextBack moves levelSelectPage one step within
 * pages 1 to 6 and relabels 21 buttons through SetLevelSelectNums, while EnableBackNextButtons
 * shows or hides the paging buttons from that same page number.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Works in passes over shared fields. First it sets levelPass from levelNumber,
    /// selectedCharacter and that character's pass counter. Then it picks levelDifficulty from a
    /// per-level table when levelPass is true, or uses 10 when it is false. Last it maps
    /// levelDifficulty to playerPunch, playerBullet and playerKameha. The method returns nothing
    /// and writes only fields, so levelNumber and selectedCharacter must already hold the level and
    /// character to be played when it is called, as StartLevel does.
    /// </summary>
    private void SetLevelDifficulty()
    {
        // The first ten levels pass for every character without looking at any counter. This range
        // also catches zero and negative level numbers.
        if (levelNumber <= 10)
        {
            levelPass = true;
        }
        else if (levelNumber > 10 && levelNumber <= 20)
        {
            // Levels 11 to 20 pass only when the selected character's own counter is above 1. Each
            // branch tests both the counter and the character, so another character's counter
            // never opens a level. For example, goku selected with gokuLevelPassNum 2 passes level
            // 15, while gokuLevelPassNum 1 fails even if gohanLevelPassNum is 5.
            if(gokuLevelPassNum > 1 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if(gohanLevelPassNum > 1 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 1 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 1 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 1 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                // Reached both when the counter is too low and when selectedCharacter matches none
                // of the five characters.
                levelPass = false;
            }
        }
        else if (levelNumber > 20 && levelNumber <= 30)
        {
            // From here each band of ten raises the threshold by one: 21 to 30 needs a counter
            // above 2, 31 to 40 above 3, and so on up to 71 to 80, which needs above 7.
            if (gokuLevelPassNum > 2 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 2 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 2 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 2 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 2 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }
        else if (levelNumber > 30 && levelNumber <= 40)
        {
            if (gokuLevelPassNum > 3 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 3 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 3 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 3 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 3 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }
        else if (levelNumber > 40 && levelNumber <= 50)
        {
            if (gokuLevelPassNum > 4 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 4 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 4 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 4 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 4 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }
        else if (levelNumber > 50 && levelNumber <= 60)
        {
            if (gokuLevelPassNum > 5 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 5 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 5 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 5 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 5 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }
        else if (levelNumber > 60 && levelNumber <= 70)
        {
            if (gokuLevelPassNum > 6 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 6 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 6 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 6 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 6 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }
        else if (levelNumber > 70 && levelNumber <= 80)
        {
            if (gokuLevelPassNum > 7 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 7 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 7 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 7 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 7 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }
        else if (levelNumber > 80)
        {
            // Every level above 80, including the 91 to 120 part of the table below, shares a
            // single threshold. A counter of 9 or more therefore opens all of them at once.
            if (gokuLevelPassNum > 8 && selectedCharacter == goku)
            {
                levelPass = true;
            }
            else if (gohanLevelPassNum > 8 && selectedCharacter == gohan)
            {
                levelPass = true;
            }
            else if (trunksLevelPassNum > 8 && selectedCharacter == trunks)
            {
                levelPass = true;
            }
            else if (vegetaLevelPassNum > 8 && selectedCharacter == vegeta)
            {
                levelPass = true;
            }
            else if (blackLevelPassNum > 8 && selectedCharacter == black)
            {
                levelPass = true;
            }
            else
            {
                levelPass = false;
            }
        }

        // Passing levels get a difficulty that depends on the exact level number. Each of the
        // chains below covers the levels with one last digit.
        if (levelPass)
        {
            // Levels ending in 1 get 3 up to level 81, then 6, 7 and 9 for 91, 101 and 111.
            if (levelNumber == 1)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 11)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 21)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 31)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 41)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 51)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 61)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 71)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 81)
            {
                levelDifficulty = 3;
            }
            else if (levelNumber == 91)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 101)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 111)
            {
                levelDifficulty = 9;
            }

            // The chains are separate if statements rather than one else-if ladder, and this works
            // because a level number matches at most one chain. A number found in none of them,
            // such as 0 or anything above 120, leaves levelDifficulty at whatever the field held
            // from the previous call, and the switch then uses that old value. Levels ending in 2
            // get 4 up to 82, then 6, 7 and 9.
            if (levelNumber == 2)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 12)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 22)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 32)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 42)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 52)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 62)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 72)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 82)
            {
                levelDifficulty = 4;
            }
            else if (levelNumber == 92)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 102)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 112)
            {
                levelDifficulty = 9;
            }

            // Levels ending in 3 get 5 up to 83, then 6, 7 and 9 for 93, 103 and 113.
            if (levelNumber == 3)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 13)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 23)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 33)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 43)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 53)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 63)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 73)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 83)
            {
                levelDifficulty = 5;
            }
            else if (levelNumber == 93)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 103)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 113)
            {
                levelDifficulty = 9;
            }

            // Levels ending in 4 get 6 up to 94, then 7 and 9 for 104 and 114.
            if (levelNumber == 4)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 14)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 24)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 34)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 44)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 54)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 64)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 74)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 84)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 94)
            {
                levelDifficulty = 6;
            }
            else if (levelNumber == 104)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 114)
            {
                levelDifficulty = 9;
            }

            // Every level ending in 5 gets 7, from 5 through 115.
            if (levelNumber == 5)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 15)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 25)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 35)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 45)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 55)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 65)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 75)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 85)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 95)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 105)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 115)
            {
                levelDifficulty = 7;
            }

            // Every level ending in 6 also gets 7.
            if (levelNumber == 6)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 16)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 26)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 36)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 46)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 56)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 66)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 76)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 86)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 96)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 106)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 116)
            {
                levelDifficulty = 7;
            }

            // Levels ending in 7 get 7, except 107, which gets 8.
            if (levelNumber == 7)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 17)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 27)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 37)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 47)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 57)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 67)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 77)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 87)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 97)
            {
                levelDifficulty = 7;
            }
            else if (levelNumber == 107)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 117)
            {
                levelDifficulty = 7;
            }

            // Every level ending in 8 gets 8.
            if (levelNumber == 8)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 18)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 28)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 38)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 48)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 58)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 68)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 78)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 88)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 98)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 108)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 118)
            {
                levelDifficulty = 8;
            }

            // Levels ending in 9 get 8, except 109, which gets 9.
            if (levelNumber == 9)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 19)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 29)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 39)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 49)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 59)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 69)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 79)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 89)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 99)
            {
                levelDifficulty = 8;
            }
            else if (levelNumber == 109)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 119)
            {
                levelDifficulty = 8;
            }

            // Every tenth level, from 10 through 120, gets 9. That is the highest difficulty any
            // passing level is given.
            if (levelNumber == 10)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 20)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 30)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 40)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 50)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 60)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 70)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 80)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 90)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 100)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 110)
            {
                levelDifficulty = 9;
            }
            else if (levelNumber == 120)
            {
                levelDifficulty = 9;
            }
        }
        else
        {
            // A level the character has not earned is played at 10, the hardest setting in the
            // switch below.
            levelDifficulty = 10;

            if(selectedCharacter == trunks)
            {
                // Trunks has one narrower case. A counter of exactly 7 is one short of the above-7
                // needed for levels 71 to 80, and there the level is eased to 9 instead of 10. For
                // example, trunksLevelPassNum 7 on level 75 fails the check and ends at 9, while
                // the same counter on level 85 stays at 10.
                if(trunksLevelPassNum == 7 && levelNumber > 70 && levelNumber <= 80)
                {
                    levelDifficulty = 9;
                }
            }
        }


        
        // Maps difficulty to the three player values, which fall or hold as difficulty rises. For
        // example, difficulty 3 gives 8, 10 and 13, while difficulty 10 gives 1, 5 and 8.
        // playerPunch drops at each step except from 8 to 9, playerBullet holds at 6 across
        // difficulties 5 to 8, and playerKameha holds at 8 from difficulty 5 on.
        switch (levelDifficulty)
        {
            // This method itself assigns only 3 through 10, so cases 1 and 2 are reached only with
            // a value it did not set.
            case 1:
                playerPunch = 12;
                playerBullet = 14;
                playerKameha = 17;
                break;
            case 2:
                playerPunch = 10;
                playerBullet = 12;
                playerKameha = 15;
                break;
            case 3:
                playerPunch = 8;
                playerBullet = 10;
                playerKameha = 13;
                break;
            case 4:
                playerPunch = 6;
                playerBullet = 8;
                playerKameha = 10;
                break;
            case 5:
                playerPunch = 5;
                playerBullet = 6;
                playerKameha = 8;
                break;
            case 6:
                playerPunch = 4;
                playerBullet = 6;
                playerKameha = 8;
                break;
            case 7:
                playerPunch = 3;
                playerBullet = 6;
                playerKameha = 8;
                break;
            case 8:
                playerPunch = 2;
                playerBullet = 6;
                playerKameha = 8;
                break;
            // Difficulty 9 is the top value for passing levels and the value of the trunks case.
            // It differs from 8 only in playerBullet, which is 5 instead of 6.
            case 9:
                playerPunch = 2;
                playerBullet = 5;
                playerKameha = 8;
                break;
            // Difficulty 10 is what every failed check produces, apart from the trunks case above.
            case 10:
                playerPunch = 1;
                playerBullet = 5;
                playerKameha = 8;
                break;
            // Any other value, such as 0 or a number above 10, gets the same values as difficulty
            // 1.
            default:
                playerPunch = 12;
                playerBullet = 14;
                playerKameha = 17;
                break;
        }

        // Logs the level and its resolved difficulty, for example 75 - 9.
        Debug.Log(levelNumber + " - " + levelDifficulty);
    }

    /// <summary>
    /// Handler for the level-select paging buttons. A pressed value of 1 steps back a page and 2
    /// steps forward, each clamped to pages 1 to 6. The page changes by at most one per call, and
    /// SetLevelSelectNums relies on that to restore the buttons hidden on page 6.
    /// </summary>
    public void LevelSNextBack(int pressed)
    {
        // The click sound plays even when the page is already at its limit and does not move.
        buttonSound.Play();

        if (pressed == 1)
        {
            if (levelSelectPage > 1)
            {
                levelSelectPage--;
            }
        }
        else if (pressed == 2)
        {
            // Page 6 is the upper bound because SetLevelSelectNums has labels for exactly six
            // pages.
            if (levelSelectPage < 6)
            {
                levelSelectPage++;
            }
        }
        // These three calls run on every call, including one where the page did not change or
        // pressed was neither 1 nor 2. The lock, unlock and label steps are therefore redone for
        // the current page each time, with LockLevels always before UnlockLevels.
        LockLevels();
        UnlockLevels();
        SetLevelSelectNums();

        // Logs the page number after clamping.
        Debug.Log(levelSelectPage);
    }

    /// <summary>
    /// Labels the 21 level-select buttons for levelSelectPage. Page p shows levels 21 × (p − 1) + 1
    /// through 21 × p, so page 3 starts at 21 × 2 + 1 = 43 and ends at 63. Only the label texts
    /// change from page to page, apart from the visibility switches on pages 5 and 6.
    /// </summary>
    private void SetLevelSelectNums()
    {
        if (levelSelectPage == 1)
        {
            lvlSButton1Text.text = "1";
            lvlSButton2Text.text = "2";
            lvlSButton3Text.text = "3";
            lvlSButton4Text.text = "4";
            lvlSButton5Text.text = "5";
            lvlSButton6Text.text = "6";
            lvlSButton7Text.text = "7";
            lvlSButton8Text.text = "8";
            lvlSButton9Text.text = "9";
            lvlSButton10Text.text = "10";
            lvlSButton11Text.text = "11";
            lvlSButton12Text.text = "12";
            lvlSButton13Text.text = "13";
            lvlSButton14Text.text = "14";
            lvlSButton15Text.text = "15";
            lvlSButton16Text.text = "16";
            lvlSButton17Text.text = "17";
            lvlSButton18Text.text = "18";
            lvlSButton19Text.text = "19";
            lvlSButton20Text.text = "20";
            lvlSButton21Text.text = "21";
        }
        else if (levelSelectPage == 2)
        {
            lvlSButton1Text.text = "22";
            lvlSButton2Text.text = "23";
            lvlSButton3Text.text = "24";
            lvlSButton4Text.text = "25";
            lvlSButton5Text.text = "26";
            lvlSButton6Text.text = "27";
            lvlSButton7Text.text = "28";
            lvlSButton8Text.text = "29";
            lvlSButton9Text.text = "30";
            lvlSButton10Text.text = "31";
            lvlSButton11Text.text = "32";
            lvlSButton12Text.text = "33";
            lvlSButton13Text.text = "34";
            lvlSButton14Text.text = "35";
            lvlSButton15Text.text = "36";
            lvlSButton16Text.text = "37";
            lvlSButton17Text.text = "38";
            lvlSButton18Text.text = "39";
            lvlSButton19Text.text = "40";
            lvlSButton20Text.text = "41";
            lvlSButton21Text.text = "42";
        }
        else if (levelSelectPage == 3)
        {
            lvlSButton1Text.text = "43";
            lvlSButton2Text.text = "44";
            lvlSButton3Text.text = "45";
            lvlSButton4Text.text = "46";
            lvlSButton5Text.text = "47";
            lvlSButton6Text.text = "48";
            lvlSButton7Text.text = "49";
            lvlSButton8Text.text = "50";
            lvlSButton9Text.text = "51";
            lvlSButton10Text.text = "52";
            lvlSButton11Text.text = "53";
            lvlSButton12Text.text = "54";
            lvlSButton13Text.text = "55";
            lvlSButton14Text.text = "56";
            lvlSButton15Text.text = "57";
            lvlSButton16Text.text = "58";
            lvlSButton17Text.text = "59";
            lvlSButton18Text.text = "60";
            lvlSButton19Text.text = "61";
            lvlSButton20Text.text = "62";
            lvlSButton21Text.text = "63";
        }
        else if (levelSelectPage == 4)
        {
            lvlSButton1Text.text = "64";
            lvlSButton2Text.text = "65";
            lvlSButton3Text.text = "66";
            lvlSButton4Text.text = "67";
            lvlSButton5Text.text = "68";
            lvlSButton6Text.text = "69";
            lvlSButton7Text.text = "70";
            lvlSButton8Text.text = "71";
            lvlSButton9Text.text = "72";
            lvlSButton10Text.text = "73";
            lvlSButton11Text.text = "74";
            lvlSButton12Text.text = "75";
            lvlSButton13Text.text = "76";
            lvlSButton14Text.text = "77";
            lvlSButton15Text.text = "78";
            lvlSButton16Text.text = "79";
            lvlSButton17Text.text = "80";
            lvlSButton18Text.text = "81";
            lvlSButton19Text.text = "82";
            lvlSButton20Text.text = "83";
            lvlSButton21Text.text = "84";
        }
        else if (levelSelectPage == 5)
        {
            lvlSButton1Text.text = "85";
            lvlSButton2Text.text = "86";
            lvlSButton3Text.text = "87";
            lvlSButton4Text.text = "88";
            lvlSButton5Text.text = "89";
            lvlSButton6Text.text = "90";
            lvlSButton7Text.text = "91";
            lvlSButton8Text.text = "92";
            lvlSButton9Text.text = "93";
            lvlSButton10Text.text = "94";
            lvlSButton11Text.text = "95";
            lvlSButton12Text.text = "96";
            lvlSButton13Text.text = "97";
            lvlSButton14Text.text = "98";
            lvlSButton15Text.text = "99";
            lvlSButton16Text.text = "100";
            lvlSButton17Text.text = "101";
            lvlSButton18Text.text = "102";
            lvlSButton19Text.text = "103";
            lvlSButton20Text.text = "104";
            lvlSButton21Text.text = "105";
            // Page 5 turns buttons 10 to 21 back on. Pages 1 to 4 never touch them, so this is
            // what undoes the hiding done on page 6. Since LevelSNextBack moves one page at a
            // time, leaving page 6 through it always lands here first.
            levelSButton10.gameObject.SetActive(true);
            levelSButton11.gameObject.SetActive(true);
            levelSButton12.gameObject.SetActive(true);
            levelSButton13.gameObject.SetActive(true);
            levelSButton14.gameObject.SetActive(true);
            levelSButton15.gameObject.SetActive(true);
            levelSButton16.gameObject.SetActive(true);
            levelSButton17.gameObject.SetActive(true);
            levelSButton18.gameObject.SetActive(true);
            levelSButton19.gameObject.SetActive(true);
            levelSButton20.gameObject.SetActive(true);
            levelSButton21.gameObject.SetActive(true);
        }
        else if (levelSelectPage == 6)
        {
            // Page 6 still writes labels up to 126, but only buttons 1 to 9 stay visible, so the
            // levels offered here are 106 to 114.
            lvlSButton1Text.text = "106";
            lvlSButton2Text.text = "107";
            lvlSButton3Text.text = "108";
            lvlSButton4Text.text = "109";
            lvlSButton5Text.text = "110";
            lvlSButton6Text.text = "111";
            lvlSButton7Text.text = "112";
            lvlSButton8Text.text = "113";
            lvlSButton9Text.text = "114";
            lvlSButton10Text.text = "115";
            lvlSButton11Text.text = "116";
            lvlSButton12Text.text = "117";
            lvlSButton13Text.text = "118";
            lvlSButton14Text.text = "119";
            lvlSButton15Text.text = "120";
            lvlSButton16Text.text = "121";
            lvlSButton17Text.text = "122";
            lvlSButton18Text.text = "123";
            lvlSButton19Text.text = "124";
            lvlSButton20Text.text = "125";
            lvlSButton21Text.text = "126";
            levelSButton10.gameObject.SetActive(false);
            levelSButton11.gameObject.SetActive(false);
            levelSButton12.gameObject.SetActive(false);
            levelSButton13.gameObject.SetActive(false);
            levelSButton14.gameObject.SetActive(false);
            levelSButton15.gameObject.SetActive(false);
            levelSButton16.gameObject.SetActive(false);
            levelSButton17.gameObject.SetActive(false);
            levelSButton18.gameObject.SetActive(false);
            levelSButton19.gameObject.SetActive(false);
            levelSButton20.gameObject.SetActive(false);
            levelSButton21.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the back button on every page but the first and the next button on every page but the
    /// sixth. Each SetActive runs only when the current activeSelf differs from the wanted state,
    /// so repeated calls leave a button that is already right as it is.
    /// </summary>
    private void EnableBackNextButtons()
    {
        if (levelSelectPage == 1)
        {
            if (backButton.activeSelf == true)
            {
                backButton.SetActive(false);
            }
        }
        else
        {
            if (backButton.activeSelf == false)
            {
                backButton.SetActive(true);
            }
        }

        if (levelSelectPage == 6)
        {
            if (nextButton.activeSelf == true)
            {
                nextButton.SetActive(false);
            }
        }
        else
        {
            if (nextButton.activeSelf == false)
            {
                nextButton.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Resets per-match state and shows the fight for levelNumber. SetLevelDifficulty is called
    /// here, so levelNumber and selectedCharacter must already hold the level and character about
    /// to be played.
    /// </summary>
    private void StartLevel()
    {
        // Both fighters start each level at 100 life, whatever they ended the last one with.
        enemyLife = 100;
        playerLife = 100;
        // gameStopped and timeAfterStop are reset together, the latter from startTimeAfterStop, so
        // no stop state from an earlier match carries into this one.
        gameStopped = false;
        timeAfterStop = startTimeAfterStop;
        SetLevelDifficulty();
        playingGameUI.SetActive(true);
        // Clears the static coinSpawned flag on SpawnCoins, which is shared across instances, for
        // the new level.
        SpawnCoins.coinSpawned = false;

        // The top background flips between shown and hidden each time a different level starts,
        // and replaying the same level keeps it as it was. With levelHold at 5, starting 6 flips
        // it, and starting 6 again leaves it unchanged.
        if (levelHold != levelNumber)
        {
            if(backgroundTop.activeInHierarchy == true)
            {
                backgroundTop.SetActive(false);
            }
            else
            {
                backgroundTop.SetActive(true);
            }
        }

        // levelHold must be updated after the comparison above. Otherwise it would always equal
        // levelNumber and the background would never flip.
        levelHold = levelNumber;

        // Activates at most one hero object for the selected character, chosen by comparing that
        // character's current form field against each of its form values in turn. The first match
        // wins, and nothing is activated if none match. No form object is switched off here.
        if (selectedCharacter == goku)
        {
            if (currentGokuLevel == gokuHBase)
            {
                gokuHeroBase.SetActive(true);
            }
            else if (currentGokuLevel == gokuHSSJ1)
            {
                gokuHeSSJ1.SetActive(true);
            }
            else if (currentGokuLevel == gokuHSSJ2)
            {
                gokuHeSSJ2.SetActive(true);
            }
            else if (currentGokuLevel == gokuHSSJ3)
            {
                gokuHeSSJ3.SetActive(true);
            }
            else if (currentGokuLevel == gokuHSSJ4)
            {
                gokuHeSSJ4.SetActive(true);
            }
            else if (currentGokuLevel == gokuHGod)
            {
                gokuHeGod.SetActive(true);
            }
            else if (currentGokuLevel == gokuHBlue)
            {
                gokuHeBlue.SetActive(true);
            }
            else if (currentGokuLevel == gokuHSign)
            {
                gokuHeSign.SetActive(true);
            }
            else if (currentGokuLevel == gokuHUltra)
            {
                gokuHeUltra.SetActive(true);
            }
        }
        else if (selectedCharacter == gohan)
        {
            if (currentGohanLevel == gohanHBase)
            {
                gohanHeroBase.SetActive(true);
            }
            else if (currentGohanLevel == gohanHSSJ1)
            {
                gohanHeSSJ1.SetActive(true);
            }
            else if (currentGohanLevel == gohanHSSJ2)
            {
                gohanHeSSJ2.SetActive(true);
            }
            else if (currentGohanLevel == gohanHSSJ3)
            {
                gohanHeSSJ3.SetActive(true);
            }
            else if (currentGohanLevel == gohanHSSJ4)
            {
                gohanHeSSJ4.SetActive(true);
            }
            else if (currentGohanLevel == gohanHGod)
            {
                gohanHeGod.SetActive(true);
            }
            else if (currentGohanLevel == gohanHBlue)
            {
                gohanHeBlue.SetActive(true);
            }
            else if (currentGohanLevel == gohanHSign)
            {
                gohanHeSign.SetActive(true);
            }
            else if (currentGohanLevel == gohanHUltra)
            {
                gohanHeUltra.SetActive(true);
            }
        }
        else if (selectedCharacter == trunks)
        {
            // Trunks' ladder has eight entries and no Sign entry, unlike those of goku, gohan and
            // vegeta.
            if (currentTrunksLevel == trunksHBase)
            {
                trunksHeroBase.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHSSJ1)
            {
                trunksHeSSJ1.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHSSJ2)
            {
                trunksHeSSJ2.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHSSJ3)
            {
                trunksHeSSJ3.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHSSJ4)
            {
                trunksHeSSJ4.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHGod)
            {
                trunksHeGod.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHBlue)
            {
                trunksHeBlue.SetActive(true);
            }
            else if (currentTrunksLevel == trunksHUltra)
            {
                trunksHeUltra.SetActive(true);
            }
        }
        else if (selectedCharacter == vegeta)
        {
            if (currentVegetaLevel == vegetaHBase)
            {
                vegetaHeroBase.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHSSJ1)
            {
                vegetaHeSSJ1.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHSSJ2)
            {
                vegetaHeSSJ2.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHSSJ3)
            {
                vegetaHeSSJ3.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHSSJ4)
            {
                vegetaHeSSJ4.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHGod)
            {
                vegetaHeGod.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHBlue)
            {
                vegetaHeBlue.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHSign)
            {
                vegetaHeSign.SetActive(true);
            }
            else if (currentVegetaLevel == vegetaHUltra)
            {
                vegetaHeUltra.SetActive(true);
            }
        }
        else if (selectedCharacter == black)
        {
            // Black's ladder has Rose in place of Blue and tests SSJ4, God and Rose before SSJ3.
            // The order matters only if two of these values are equal.
            if (currentBlackLevel == blackHBase)
            {
                blackHeroBase.SetActive(true);
            }
            else if (currentBlackLevel == blackHSSJ1)
            {
                blackHeSSJ1.SetActive(true);
            }
            else if (currentBlackLevel == blackHSSJ2)
            {
                blackHeSSJ2.SetActive(true);
            }
            else if (currentBlackLevel == blackHSSJ4)
            {
                blackHeSSJ4.SetActive(true);
            }
            else if (currentBlackLevel == blackHGod)
            {
                blackHeGod.SetActive(true);
            }
            else if (currentBlackLevel == blackHRose)
            {
                blackHeRose.SetActive(true);
            }
            else if (currentBlackLevel == blackHSSJ3)
            {
                blackHeSSJ3.SetActive(true);
            }
            else if (currentBlackLevel == blackHSign)
            {
                blackHeSign.SetActive(true);
            }
            else if (currentBlackLevel == blackHUltra)
            {
                blackHeUltra.SetActive(true);
            }
        }
    }

}

/*
 * Unlocks level-select buttons according to the player's saved progress. The single method reads
 * two values shared across the partial GameManager class: levelSelectPage, the page of the
 * level-select screen being shown, and levelsUnlocked, the count of unlocked levels. The same 21
 * button slots are reused on every page, so each page branch maps those slots onto a different run
 * of 21 levels and compares levelsUnlocked against that run. Buttons only move from locked to
 * unlocked here, so the result depends on what state the buttons were in before the call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Unlocks the button slots on the current page whose levels fall within levelsUnlocked. Slot k
	/// on page p stands for level 21*(p-1)+k and is unlocked when levelsUnlocked &gt; 21*(p-1)+k-1,
	/// which is the same as levelsUnlocked &gt;= that level number. For example, with
	/// levelsUnlocked = 25 on page 2, slots 1 to 4 (levels 22 to 25) are unlocked and slots 5 to 21
	/// are left untouched. Nothing is ever set back to locked, so a slot unlocked on an earlier
	/// call stays unlocked unless something else resets it. A page value outside 1 to 6 matches no
	/// branch, and the call does nothing.
	/// </summary>
	void UnlockLevels()
	{
        // Page 1 covers levels 1 to 21. Its first slot is unlocked with no check, so level 1 can
        // be opened even when levelsUnlocked is zero or negative.
        if (levelSelectPage == 1)
        {

            //Interactable (can be used or clicked)
            levelSButton1.interactable = true;
            // Unlocking a slot always sets the same three values: the button is made clickable,
            // its text is shown, and its lock component is turned off. Changing only some of them
            // would leave a clickable button that still looks locked, or one that looks open but
            // cannot be clicked.
            lvlSButton1Text.enabled = true;
            lvlSButton1Lock.enabled = false;
            // Slot 2 needs levelsUnlocked > 1, which means at least two levels are unlocked. Every
            // later check raises the threshold by one. Each check is a separate if, not an else
            // if, so a high count falls through and unlocks every slot up to its value in a single
            // pass.
            if (levelsUnlocked > 1)
            {
                levelSButton2.interactable = true;
                lvlSButton2Text.enabled = true;
                lvlSButton2Lock.enabled = false;
            }
            // With levelsUnlocked = 3, this check passes (3 > 2) and the next one fails (3 > 3 is
            // false). Slots 1 to 3 end up clickable, and slot 4 onward keep whatever state they
            // already had.
            if (levelsUnlocked > 2)
            {
                levelSButton3.interactable = true;
                lvlSButton3Text.enabled = true;
                lvlSButton3Lock.enabled = false;
            }
            if (levelsUnlocked > 3)
            {
                levelSButton4.interactable = true;
                lvlSButton4Text.enabled = true;
                lvlSButton4Lock.enabled = false;
            }
            // Each threshold is the slot number minus one. Slot 5 here tests > 4. Keeping that
            // offset in step with the slot number is what lines level numbers up with buttons if a
            // slot is added or moved.
            if (levelsUnlocked > 4)
            {
                levelSButton5.interactable = true;
                lvlSButton5Text.enabled = true;
                lvlSButton5Lock.enabled = false;
            }
            if (levelsUnlocked > 5)
            {
                levelSButton6.interactable = true;
                lvlSButton6Text.enabled = true;
                lvlSButton6Lock.enabled = false;
            }
            if (levelsUnlocked > 6)
            {
                levelSButton7.interactable = true;
                lvlSButton7Text.enabled = true;
                lvlSButton7Lock.enabled = false;
            }
            if (levelsUnlocked > 7)
            {
                levelSButton8.interactable = true;
                lvlSButton8Text.enabled = true;
                lvlSButton8Lock.enabled = false;
            }
            // Slot 9 on page 1 corresponds to level 9. The same slot variable stands for level 30
            // on page 2 and level 114 on page 6.
            if (levelsUnlocked > 8)
            {
                levelSButton9.interactable = true;
                lvlSButton9Text.enabled = true;
                lvlSButton9Lock.enabled = false;
            }
            if (levelsUnlocked > 9)
            {
                levelSButton10.interactable = true;
                lvlSButton10Text.enabled = true;
                lvlSButton10Lock.enabled = false;
            }
            if (levelsUnlocked > 10)
            {
                levelSButton11.interactable = true;
                lvlSButton11Text.enabled = true;
                lvlSButton11Lock.enabled = false;
            }
            if (levelsUnlocked > 11)
            {
                levelSButton12.interactable = true;
                lvlSButton12Text.enabled = true;
                lvlSButton12Lock.enabled = false;
            }
            if (levelsUnlocked > 12)
            {
                levelSButton13.interactable = true;
                lvlSButton13Text.enabled = true;
                lvlSButton13Lock.enabled = false;
            }
            if (levelsUnlocked > 13)
            {
                levelSButton14.interactable = true;
                lvlSButton14Text.enabled = true;
                lvlSButton14Lock.enabled = false;
            }
            // The checks do not stop early once one fails. All 21 comparisons run every time, even
            // though any check after the first failure must fail too, because the thresholds only
            // grow.
            if (levelsUnlocked > 14)
            {
                levelSButton15.interactable = true;
                lvlSButton15Text.enabled = true;
                lvlSButton15Lock.enabled = false;
            }
            if (levelsUnlocked > 15)
            {
                levelSButton16.interactable = true;
                lvlSButton16Text.enabled = true;
                lvlSButton16Lock.enabled = false;
            }
            if (levelsUnlocked > 16)
            {
                levelSButton17.interactable = true;
                lvlSButton17Text.enabled = true;
                lvlSButton17Lock.enabled = false;
            }
            if (levelsUnlocked > 17)
            {
                levelSButton18.interactable = true;
                lvlSButton18Text.enabled = true;
                lvlSButton18Lock.enabled = false;
            }
            if (levelsUnlocked > 18)
            {
                levelSButton19.interactable = true;
                lvlSButton19Text.enabled = true;
                lvlSButton19Lock.enabled = false;
            }
            // Slot 20 on page 1 is level 20. It opens once levelsUnlocked reaches 20.
            if (levelsUnlocked > 19)
            {
                levelSButton20.interactable = true;
                lvlSButton20Text.enabled = true;
                lvlSButton20Lock.enabled = false;
            }
            // Slot 21 is the last on page 1, so any levelsUnlocked of 21 or more opens the whole
            // page. Higher counts only make a difference once the player moves to page 2 or
            // beyond.
            if (levelsUnlocked > 20)
            {
                levelSButton21.interactable = true;
                lvlSButton21Text.enabled = true;
                lvlSButton21Lock.enabled = false;
            }
        }
        else if (levelSelectPage == 2)
        {
            // Page 2 covers levels 22 to 42, an offset of 21. Unlike page 1, its first slot is
            // checked (levelsUnlocked > 21), so a player with exactly 21 unlocked levels sees page
            // 2 with no button opened by this call.
            if (levelsUnlocked > 21)
            {
                levelSButton1.interactable = true;
                lvlSButton1Text.enabled = true;
                lvlSButton1Lock.enabled = false;
            }
            // Slot 2 on page 2 is level 23 and tests > 22. The threshold is always the page's base
            // of 21*(p-1) plus the slot number minus one.
            if (levelsUnlocked > 22)
            {
                levelSButton2.interactable = true;
                lvlSButton2Text.enabled = true;
                lvlSButton2Lock.enabled = false;
            }
            if (levelsUnlocked > 23)
            {
                levelSButton3.interactable = true;
                lvlSButton3Text.enabled = true;
                lvlSButton3Lock.enabled = false;
            }
            if (levelsUnlocked > 24)
            {
                levelSButton4.interactable = true;
                lvlSButton4Text.enabled = true;
                lvlSButton4Lock.enabled = false;
            }
            if (levelsUnlocked > 25)
            {
                levelSButton5.interactable = true;
                lvlSButton5Text.enabled = true;
                lvlSButton5Lock.enabled = false;
            }
            if (levelsUnlocked > 26)
            {
                levelSButton6.interactable = true;
                lvlSButton6Text.enabled = true;
                lvlSButton6Lock.enabled = false;
            }
            if (levelsUnlocked > 27)
            {
                levelSButton7.interactable = true;
                lvlSButton7Text.enabled = true;
                lvlSButton7Lock.enabled = false;
            }
            if (levelsUnlocked > 28)
            {
                levelSButton8.interactable = true;
                lvlSButton8Text.enabled = true;
                lvlSButton8Lock.enabled = false;
            }
            if (levelsUnlocked > 29)
            {
                levelSButton9.interactable = true;
                lvlSButton9Text.enabled = true;
                lvlSButton9Lock.enabled = false;
            }
            if (levelsUnlocked > 30)
            {
                levelSButton10.interactable = true;
                lvlSButton10Text.enabled = true;
                lvlSButton10Lock.enabled = false;
            }
            // Slot 11 on page 2 is level 32. With levelsUnlocked = 32, this check is the last to
            // pass on this page, since slot 12 needs more than 32.
            if (levelsUnlocked > 31)
            {
                levelSButton11.interactable = true;
                lvlSButton11Text.enabled = true;
                lvlSButton11Lock.enabled = false;
            }
            if (levelsUnlocked > 32)
            {
                levelSButton12.interactable = true;
                lvlSButton12Text.enabled = true;
                lvlSButton12Lock.enabled = false;
            }
            if (levelsUnlocked > 33)
            {
                levelSButton13.interactable = true;
                lvlSButton13Text.enabled = true;
                lvlSButton13Lock.enabled = false;
            }
            if (levelsUnlocked > 34)
            {
                levelSButton14.interactable = true;
                lvlSButton14Text.enabled = true;
                lvlSButton14Lock.enabled = false;
            }
            if (levelsUnlocked > 35)
            {
                levelSButton15.interactable = true;
                lvlSButton15Text.enabled = true;
                lvlSButton15Lock.enabled = false;
            }
            if (levelsUnlocked > 36)
            {
                levelSButton16.interactable = true;
                lvlSButton16Text.enabled = true;
                lvlSButton16Lock.enabled = false;
            }
            if (levelsUnlocked > 37)
            {
                levelSButton17.interactable = true;
                lvlSButton17Text.enabled = true;
                lvlSButton17Lock.enabled = false;
            }
            if (levelsUnlocked > 38)
            {
                levelSButton18.interactable = true;
                lvlSButton18Text.enabled = true;
                lvlSButton18Lock.enabled = false;
            }
            if (levelsUnlocked > 39)
            {
                levelSButton19.interactable = true;
                lvlSButton19Text.enabled = true;
                lvlSButton19Lock.enabled = false;
            }
            if (levelsUnlocked > 40)
            {
                levelSButton20.interactable = true;
                lvlSButton20Text.enabled = true;
                lvlSButton20Lock.enabled = false;
            }
            // Slot 21 on page 2 is level 42. A count of 42 or more opens every slot on this page.
            if (levelsUnlocked > 41)
            {
                levelSButton21.interactable = true;
                lvlSButton21Text.enabled = true;
                lvlSButton21Lock.enabled = false;
            }

        }
        else if (levelSelectPage == 3)
        {
            // Page 3 covers levels 43 to 63, with base 42. Its first slot opens only when
            // levelsUnlocked > 42.
            if (levelsUnlocked > 42)
            {
                levelSButton1.interactable = true;
                lvlSButton1Text.enabled = true;
                lvlSButton1Lock.enabled = false;
            }
            if (levelsUnlocked > 43)
            {
                levelSButton2.interactable = true;
                lvlSButton2Text.enabled = true;
                lvlSButton2Lock.enabled = false;
            }
            if (levelsUnlocked > 44)
            {
                levelSButton3.interactable = true;
                lvlSButton3Text.enabled = true;
                lvlSButton3Lock.enabled = false;
            }
            if (levelsUnlocked > 45)
            {
                levelSButton4.interactable = true;
                lvlSButton4Text.enabled = true;
                lvlSButton4Lock.enabled = false;
            }
            if (levelsUnlocked > 46)
            {
                levelSButton5.interactable = true;
                lvlSButton5Text.enabled = true;
                lvlSButton5Lock.enabled = false;
            }
            if (levelsUnlocked > 47)
            {
                levelSButton6.interactable = true;
                lvlSButton6Text.enabled = true;
                lvlSButton6Lock.enabled = false;
            }
            if (levelsUnlocked > 48)
            {
                levelSButton7.interactable = true;
                lvlSButton7Text.enabled = true;
                lvlSButton7Lock.enabled = false;
            }
            if (levelsUnlocked > 49)
            {
                levelSButton8.interactable = true;
                lvlSButton8Text.enabled = true;
                lvlSButton8Lock.enabled = false;
            }
            if (levelsUnlocked > 50)
            {
                levelSButton9.interactable = true;
                lvlSButton9Text.enabled = true;
                lvlSButton9Lock.enabled = false;
            }
            if (levelsUnlocked > 51)
            {
                levelSButton10.interactable = true;
                lvlSButton10Text.enabled = true;
                lvlSButton10Lock.enabled = false;
            }
            // Slot 11 on page 3 is level 53. The check is > 52: the base of 42 plus 10.
            if (levelsUnlocked > 52)
            {
                levelSButton11.interactable = true;
                lvlSButton11Text.enabled = true;
                lvlSButton11Lock.enabled = false;
            }
            if (levelsUnlocked > 53)
            {
                levelSButton12.interactable = true;
                lvlSButton12Text.enabled = true;
                lvlSButton12Lock.enabled = false;
            }
            if (levelsUnlocked > 54)
            {
                levelSButton13.interactable = true;
                lvlSButton13Text.enabled = true;
                lvlSButton13Lock.enabled = false;
            }
            if (levelsUnlocked > 55)
            {
                levelSButton14.interactable = true;
                lvlSButton14Text.enabled = true;
                lvlSButton14Lock.enabled = false;
            }
            if (levelsUnlocked > 56)
            {
                levelSButton15.interactable = true;
                lvlSButton15Text.enabled = true;
                lvlSButton15Lock.enabled = false;
            }
            if (levelsUnlocked > 57)
            {
                levelSButton16.interactable = true;
                lvlSButton16Text.enabled = true;
                lvlSButton16Lock.enabled = false;
            }
            if (levelsUnlocked > 58)
            {
                levelSButton17.interactable = true;
                lvlSButton17Text.enabled = true;
                lvlSButton17Lock.enabled = false;
            }
            if (levelsUnlocked > 59)
            {
                levelSButton18.interactable = true;
                lvlSButton18Text.enabled = true;
                lvlSButton18Lock.enabled = false;
            }
            if (levelsUnlocked > 60)
            {
                levelSButton19.interactable = true;
                lvlSButton19Text.enabled = true;
                lvlSButton19Lock.enabled = false;
            }
            if (levelsUnlocked > 61)
            {
                levelSButton20.interactable = true;
                lvlSButton20Text.enabled = true;
                lvlSButton20Lock.enabled = false;
            }
            // Slot 21 on page 3 is level 63. It opens once levelsUnlocked reaches 63, which is
            // also the count needed before page 4 can unlock anything.
            if (levelsUnlocked > 62)
            {
                levelSButton21.interactable = true;
                lvlSButton21Text.enabled = true;
                lvlSButton21Lock.enabled = false;
            }

        }
        else if (levelSelectPage == 4)
        {
            // Page 4 covers levels 64 to 84, with base 63. As an example, with levelsUnlocked =
            // 70, slots 1 to 7 (levels 64 to 70) pass and slot 8 (needs > 70) does not.
            if (levelsUnlocked > 63)
            {
                levelSButton1.interactable = true;
                lvlSButton1Text.enabled = true;
                lvlSButton1Lock.enabled = false;
            }
            if (levelsUnlocked > 64)
            {
                levelSButton2.interactable = true;
                lvlSButton2Text.enabled = true;
                lvlSButton2Lock.enabled = false;
            }
            if (levelsUnlocked > 65)
            {
                levelSButton3.interactable = true;
                lvlSButton3Text.enabled = true;
                lvlSButton3Lock.enabled = false;
            }
            if (levelsUnlocked > 66)
            {
                levelSButton4.interactable = true;
                lvlSButton4Text.enabled = true;
                lvlSButton4Lock.enabled = false;
            }
            if (levelsUnlocked > 67)
            {
                levelSButton5.interactable = true;
                lvlSButton5Text.enabled = true;
                lvlSButton5Lock.enabled = false;
            }
            if (levelsUnlocked > 68)
            {
                levelSButton6.interactable = true;
                lvlSButton6Text.enabled = true;
                lvlSButton6Lock.enabled = false;
            }
            if (levelsUnlocked > 69)
            {
                levelSButton7.interactable = true;
                lvlSButton7Text.enabled = true;
                lvlSButton7Lock.enabled = false;
            }
            if (levelsUnlocked > 70)
            {
                levelSButton8.interactable = true;
                lvlSButton8Text.enabled = true;
                lvlSButton8Lock.enabled = false;
            }
            if (levelsUnlocked > 71)
            {
                levelSButton9.interactable = true;
                lvlSButton9Text.enabled = true;
                lvlSButton9Lock.enabled = false;
            }
            if (levelsUnlocked > 72)
            {
                levelSButton10.interactable = true;
                lvlSButton10Text.enabled = true;
                lvlSButton10Lock.enabled = false;
            }
            // Slot 11 on page 4 is level 74. Its threshold of 73 is the base of 63 plus 10.
            if (levelsUnlocked > 73)
            {
                levelSButton11.interactable = true;
                lvlSButton11Text.enabled = true;
                lvlSButton11Lock.enabled = false;
            }
            if (levelsUnlocked > 74)
            {
                levelSButton12.interactable = true;
                lvlSButton12Text.enabled = true;
                lvlSButton12Lock.enabled = false;
            }
            if (levelsUnlocked > 75)
            {
                levelSButton13.interactable = true;
                lvlSButton13Text.enabled = true;
                lvlSButton13Lock.enabled = false;
            }
            if (levelsUnlocked > 76)
            {
                levelSButton14.interactable = true;
                lvlSButton14Text.enabled = true;
                lvlSButton14Lock.enabled = false;
            }
            if (levelsUnlocked > 77)
            {
                levelSButton15.interactable = true;
                lvlSButton15Text.enabled = true;
                lvlSButton15Lock.enabled = false;
            }
            if (levelsUnlocked > 78)
            {
                levelSButton16.interactable = true;
                lvlSButton16Text.enabled = true;
                lvlSButton16Lock.enabled = false;
            }
            if (levelsUnlocked > 79)
            {
                levelSButton17.interactable = true;
                lvlSButton17Text.enabled = true;
                lvlSButton17Lock.enabled = false;
            }
            if (levelsUnlocked > 80)
            {
                levelSButton18.interactable = true;
                lvlSButton18Text.enabled = true;
                lvlSButton18Lock.enabled = false;
            }
            if (levelsUnlocked > 81)
            {
                levelSButton19.interactable = true;
                lvlSButton19Text.enabled = true;
                lvlSButton19Lock.enabled = false;
            }
            if (levelsUnlocked > 82)
            {
                levelSButton20.interactable = true;
                lvlSButton20Text.enabled = true;
                lvlSButton20Lock.enabled = false;
            }
            // Slot 21 on page 4 is level 84. It opens once levelsUnlocked is 84 or more.
            if (levelsUnlocked > 83)
            {
                levelSButton21.interactable = true;
                lvlSButton21Text.enabled = true;
                lvlSButton21Lock.enabled = false;
            }

        }
        else if (levelSelectPage == 5)
        {
            // Page 5 covers levels 85 to 105, with base 84. Thresholds here run from 84 up to 104.
            if (levelsUnlocked > 84)
            {
                levelSButton1.interactable = true;
                lvlSButton1Text.enabled = true;
                lvlSButton1Lock.enabled = false;
            }
            if (levelsUnlocked > 85)
            {
                levelSButton2.interactable = true;
                lvlSButton2Text.enabled = true;
                lvlSButton2Lock.enabled = false;
            }
            if (levelsUnlocked > 86)
            {
                levelSButton3.interactable = true;
                lvlSButton3Text.enabled = true;
                lvlSButton3Lock.enabled = false;
            }
            if (levelsUnlocked > 87)
            {
                levelSButton4.interactable = true;
                lvlSButton4Text.enabled = true;
                lvlSButton4Lock.enabled = false;
            }
            if (levelsUnlocked > 88)
            {
                levelSButton5.interactable = true;
                lvlSButton5Text.enabled = true;
                lvlSButton5Lock.enabled = false;
            }
            if (levelsUnlocked > 89)
            {
                levelSButton6.interactable = true;
                lvlSButton6Text.enabled = true;
                lvlSButton6Lock.enabled = false;
            }
            if (levelsUnlocked > 90)
            {
                levelSButton7.interactable = true;
                lvlSButton7Text.enabled = true;
                lvlSButton7Lock.enabled = false;
            }
            if (levelsUnlocked > 91)
            {
                levelSButton8.interactable = true;
                lvlSButton8Text.enabled = true;
                lvlSButton8Lock.enabled = false;
            }
            if (levelsUnlocked > 92)
            {
                levelSButton9.interactable = true;
                lvlSButton9Text.enabled = true;
                lvlSButton9Lock.enabled = false;
            }
            if (levelsUnlocked > 93)
            {
                levelSButton10.interactable = true;
                lvlSButton10Text.enabled = true;
                lvlSButton10Lock.enabled = false;
            }
            // Slot 11 on page 5 is level 95. The check is > 94.
            if (levelsUnlocked > 94)
            {
                levelSButton11.interactable = true;
                lvlSButton11Text.enabled = true;
                lvlSButton11Lock.enabled = false;
            }
            if (levelsUnlocked > 95)
            {
                levelSButton12.interactable = true;
                lvlSButton12Text.enabled = true;
                lvlSButton12Lock.enabled = false;
            }
            if (levelsUnlocked > 96)
            {
                levelSButton13.interactable = true;
                lvlSButton13Text.enabled = true;
                lvlSButton13Lock.enabled = false;
            }
            if (levelsUnlocked > 97)
            {
                levelSButton14.interactable = true;
                lvlSButton14Text.enabled = true;
                lvlSButton14Lock.enabled = false;
            }
            if (levelsUnlocked > 98)
            {
                levelSButton15.interactable = true;
                lvlSButton15Text.enabled = true;
                lvlSButton15Lock.enabled = false;
            }
            // Slot 16 on page 5 is level 100 and tests > 99. From the next slot on, the thresholds
            // are three digits, but they keep the same step of one per slot.
            if (levelsUnlocked > 99)
            {
                levelSButton16.interactable = true;
                lvlSButton16Text.enabled = true;
                lvlSButton16Lock.enabled = false;
            }
            // Slot 17 on page 5 is level 101. With levelsUnlocked = 100, this is the first check
            // on the page to fail.
            if (levelsUnlocked > 100)
            {
                levelSButton17.interactable = true;
                lvlSButton17Text.enabled = true;
                lvlSButton17Lock.enabled = false;
            }
            if (levelsUnlocked > 101)
            {
                levelSButton18.interactable = true;
                lvlSButton18Text.enabled = true;
                lvlSButton18Lock.enabled = false;
            }
            if (levelsUnlocked > 102)
            {
                levelSButton19.interactable = true;
                lvlSButton19Text.enabled = true;
                lvlSButton19Lock.enabled = false;
            }
            if (levelsUnlocked > 103)
            {
                levelSButton20.interactable = true;
                lvlSButton20Text.enabled = true;
                lvlSButton20Lock.enabled = false;
            }
            // Slot 21 on page 5 is level 105. A count of 105 or more opens the whole page.
            if (levelsUnlocked > 104)
            {
                levelSButton21.interactable = true;
                lvlSButton21Text.enabled = true;
                lvlSButton21Lock.enabled = false;
            }

        }
        else if (levelSelectPage == 6)
        {
            // Page 6 covers only levels 106 to 114, with base 105, and checks just slots 1 to 9.
            // Slots 10 to 21 are never unlocked on this page by this method, however large
            // levelsUnlocked is, so they keep whatever state they had before the call.
            if (levelsUnlocked > 105)
            {
                levelSButton1.interactable = true;
                lvlSButton1Text.enabled = true;
                lvlSButton1Lock.enabled = false;
            }
            if (levelsUnlocked > 106)
            {
                levelSButton2.interactable = true;
                lvlSButton2Text.enabled = true;
                lvlSButton2Lock.enabled = false;
            }
            if (levelsUnlocked > 107)
            {
                levelSButton3.interactable = true;
                lvlSButton3Text.enabled = true;
                lvlSButton3Lock.enabled = false;
            }
            if (levelsUnlocked > 108)
            {
                levelSButton4.interactable = true;
                lvlSButton4Text.enabled = true;
                lvlSButton4Lock.enabled = false;
            }
            if (levelsUnlocked > 109)
            {
                levelSButton5.interactable = true;
                lvlSButton5Text.enabled = true;
                lvlSButton5Lock.enabled = false;
            }
            // Slot 6 on page 6 is level 111 and needs levelsUnlocked > 110.
            if (levelsUnlocked > 110)
            {
                levelSButton6.interactable = true;
                lvlSButton6Text.enabled = true;
                lvlSButton6Lock.enabled = false;
            }
            if (levelsUnlocked > 111)
            {
                levelSButton7.interactable = true;
                lvlSButton7Text.enabled = true;
                lvlSButton7Lock.enabled = false;
            }
            if (levelsUnlocked > 112)
            {
                levelSButton8.interactable = true;
                lvlSButton8Text.enabled = true;
                lvlSButton8Lock.enabled = false;
            }
            // Slot 9 is level 114, the highest level any branch checks. A levelsUnlocked above 114
            // has no further effect here.
            if (levelsUnlocked > 113)
            {
                levelSButton9.interactable = true;
                lvlSButton9Text.enabled = true;
                lvlSButton9Lock.enabled = false;
            }
        }
    }
}

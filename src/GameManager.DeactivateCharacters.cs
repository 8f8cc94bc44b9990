/*
 * Returns the scene to a neutral state by hiding two character objects and clearing shared
 * movement and combat flags. The left-hand object is chosen in two steps: selectedCharacter picks
 * one of five per-character chains, and that character's level field picks a single form object
 * inside it. The right-hand object is chosen by levelNumber alone, with each consecutive odd-even
 * pair of levels naming one object. Each hidden object is moved to a fixed spawn point and given
 * unit scale, so it is in a known pose when shown again. Fields of this class and static flags on
 * several controller classes are then reset.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour
{
   
    /// <summary>
    /// Hides at most two objects per call: one from the character chains and one from the level
    /// switch. Either step may hide nothing when no value matches, and the resets at the end still
    /// run. If the object in a matched branch is unassigned, the call throws there and the resets
    /// below it do not run. Calling the method again with the same selection writes the same values
    /// to the same objects, so a repeat call leaves the scene as the first call did.
    /// </summary>
    public void DeactivateCharacters()
    {
        // The five character tests form one else-if chain, so only the first branch whose
        // comparison holds runs. If selectedCharacter equals none of goku, gohan, trunks, vegeta
        // or black, no left-hand object is touched and execution goes straight on to the level
        // switch. Adding a character means adding a branch here and a matching chain of form tests
        // inside it.
        if (selectedCharacter == goku)
        {
            // Inside each character branch a second chain compares that character's level field
            // with its form fields and hides only the matching object. Example: with
            // selectedCharacter equal to goku and currentGokuLevel equal to gokuHSSJ2, the base
            // and SSJ1 tests fail, the third test holds, and only gokuHeSSJ2 is hidden and reset.
            // A level value equal to none of the nine goku fields leaves every goku form
            // untouched.
            if (currentGokuLevel == gokuHBase)
            {
                // Deactivating first hides the form at once. The position and scale writes that
                // follow still apply to the Transform of an inactive object, so the new pose is
                // already in place before anything activates it again.
                gokuHeroBase.SetActive(false);
                // Sets the world-space position, not localPosition, so the spawn point is the same
                // whatever the object's parent is. Every left-hand branch uses x = -1.299 and y =
                // -1.06, the mirror in x of the 1.299 used by every case of the level switch, so
                // the two sides start equidistant from x = 0.
                gokuHeroBase.transform.position = new Vector3(-1.299f, -1.06f, 0);
                // localScale is relative to the parent, so (1,1,1) gives the object its own
                // unscaled size and removes any negative component or enlargement set on it since
                // it was last reset.
                gokuHeroBase.transform.localScale = new Vector3(1, 1, 1);                   
            }
            else if (currentGokuLevel == gokuHSSJ1)
            {
                // Same three steps as the base branch, applied to gokuHeSSJ1 when currentGokuLevel
                // equals gokuHSSJ1. If the spawn values here were changed without changing them in
                // the sibling branches, this form would start from a different pose than the
                // others.
                gokuHeSSJ1.SetActive(false);
                gokuHeSSJ1.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeSSJ1.transform.localScale = new Vector3(1, 1, 1);                     
            }
            else if (currentGokuLevel == gokuHSSJ2)
            {
                gokuHeSSJ2.SetActive(false);
                gokuHeSSJ2.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeSSJ2.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGokuLevel == gokuHSSJ3)
            {
                // Example: currentGokuLevel equal to gokuHSSJ3 fails the base, SSJ1 and SSJ2 tests
                // and reaches this branch, so gokuHeSSJ3 is the only goku form hidden on this
                // call.
                gokuHeSSJ3.SetActive(false);
                gokuHeSSJ3.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeSSJ3.transform.localScale = new Vector3(1, 1, 1);                     
            }
            else if (currentGokuLevel == gokuHSSJ4)
            {
                gokuHeSSJ4.SetActive(false);
                gokuHeSSJ4.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeSSJ4.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGokuLevel == gokuHGod)
            {
                // The God, Blue, Sign and Ultra tests come after the four numbered forms. Because
                // the chain stops at the first equal field, two form fields holding the same value
                // would always resolve to the earlier branch, and the later object would never be
                // hidden by this method.
                gokuHeGod.SetActive(false);
                gokuHeGod.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeGod.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGokuLevel == gokuHBlue)
            {
                gokuHeBlue.SetActive(false);
                gokuHeBlue.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeBlue.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentGokuLevel == gokuHSign)
            {
                gokuHeSign.SetActive(false);
                gokuHeSign.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeSign.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentGokuLevel == gokuHUltra)
            {
                // Last goku test. When currentGokuLevel matches neither this field nor any above
                // it, the goku branch ends without hiding anything and control passes to the level
                // switch.
                gokuHeUltra.SetActive(false);
                gokuHeUltra.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gokuHeUltra.transform.localScale = new Vector3(1, 1, 1);
                
            }
        }
        else if (selectedCharacter == gohan)
        {
            // The gohan branch follows the goku pattern with nine tests against currentGohanLevel,
            // each hiding one gohanHe object. The spawn position and scale are the same as for
            // goku, so both characters' forms share one starting pose on the left.
            if (currentGohanLevel == gohanHBase)
            {
                gohanHeroBase.SetActive(false);
                gohanHeroBase.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeroBase.transform.localScale = new Vector3(1, 1, 1);                  
            }
            else if (currentGohanLevel == gohanHSSJ1)
            {
                gohanHeSSJ1.SetActive(false);
                gohanHeSSJ1.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeSSJ1.transform.localScale = new Vector3(1, 1, 1);                     
            }
            else if (currentGohanLevel == gohanHSSJ2)
            {
                gohanHeSSJ2.SetActive(false);
                gohanHeSSJ2.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeSSJ2.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGohanLevel == gohanHSSJ3)
            {
                gohanHeSSJ3.SetActive(false);
                gohanHeSSJ3.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeSSJ3.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGohanLevel == gohanHSSJ4)
            {
                gohanHeSSJ4.SetActive(false);
                gohanHeSSJ4.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeSSJ4.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGohanLevel == gohanHGod)
            {
                // Example: currentGohanLevel equal to gohanHGod fails the five earlier tests, so
                // gohanHeGod alone is hidden and moved back to x = -1.299, y = -1.06.
                gohanHeGod.SetActive(false);
                gohanHeGod.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeGod.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentGohanLevel == gohanHBlue)
            {
                gohanHeBlue.SetActive(false);
                gohanHeBlue.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeBlue.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentGohanLevel == gohanHSign)
            {
                gohanHeSign.SetActive(false);
                gohanHeSign.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeSign.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentGohanLevel == gohanHUltra)
            {
                // Final gohan test; a currentGohanLevel value that equals none of the nine gohan
                // fields hides no gohan form on this call.
                gohanHeUltra.SetActive(false);
                gohanHeUltra.transform.position = new Vector3(-1.299f, -1.06f, 0);
                gohanHeUltra.transform.localScale = new Vector3(1, 1, 1);
                
            }
        }
        else if (selectedCharacter == trunks)
        {
            // Trunks is tested against eight fields: base, SSJ1 to SSJ4, God, Blue and Ultra. A
            // currentTrunksLevel value equal to none of these eight hides no trunks object, and
            // the method carries on to the level switch.
            if (currentTrunksLevel == trunksHBase)
            {
                trunksHeroBase.SetActive(false);
                trunksHeroBase.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeroBase.transform.localScale = new Vector3(1, 1, 1);
                  
            }
            else if (currentTrunksLevel == trunksHSSJ1)
            {
                trunksHeSSJ1.SetActive(false);
                trunksHeSSJ1.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeSSJ1.transform.localScale = new Vector3(1, 1, 1);
                     
            }
            else if (currentTrunksLevel == trunksHSSJ2)
            {
                trunksHeSSJ2.SetActive(false);
                trunksHeSSJ2.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeSSJ2.transform.localScale = new Vector3(1, 1, 1);
                    
            }
            else if (currentTrunksLevel == trunksHSSJ3)
            {
                trunksHeSSJ3.SetActive(false);
                trunksHeSSJ3.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeSSJ3.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentTrunksLevel == trunksHSSJ4)
            {
                trunksHeSSJ4.SetActive(false);
                trunksHeSSJ4.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeSSJ4.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentTrunksLevel == trunksHGod)
            {
                // Example: currentTrunksLevel equal to trunksHGod skips the base and four numbered
                // tests and hides trunksHeGod only.
                trunksHeGod.SetActive(false);
                trunksHeGod.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeGod.transform.localScale = new Vector3(1, 1, 1);
                   
            }
            else if (currentTrunksLevel == trunksHBlue)
            {
                trunksHeBlue.SetActive(false);
                trunksHeBlue.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeBlue.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentTrunksLevel == trunksHUltra)
            {
                // Last trunks test; reached only when every earlier trunks comparison has failed.
                trunksHeUltra.SetActive(false);
                trunksHeUltra.transform.position = new Vector3(-1.299f, -1.06f, 0);
                trunksHeUltra.transform.localScale = new Vector3(1, 1, 1);
                
            }
        }
        else if (selectedCharacter == vegeta)
        {
            // The vegeta branch has nine tests against currentVegetaLevel, in the same order as
            // the goku and gohan chains, and hides one vegetaHe object using the common left spawn
            // pose.
            if (currentVegetaLevel == vegetaHBase)
            {
                vegetaHeroBase.SetActive(false);
                vegetaHeroBase.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeroBase.transform.localScale = new Vector3(1, 1, 1);
                  
            }
            else if (currentVegetaLevel == vegetaHSSJ1)
            {
                vegetaHeSSJ1.SetActive(false);
                vegetaHeSSJ1.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeSSJ1.transform.localScale = new Vector3(1, 1, 1);                     
            }
            else if (currentVegetaLevel == vegetaHSSJ2)
            {
                vegetaHeSSJ2.SetActive(false);
                vegetaHeSSJ2.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeSSJ2.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentVegetaLevel == vegetaHSSJ3)
            {
                vegetaHeSSJ3.SetActive(false);
                vegetaHeSSJ3.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeSSJ3.transform.localScale = new Vector3(1, 1, 1);                     
            }
            else if (currentVegetaLevel == vegetaHSSJ4)
            {
                vegetaHeSSJ4.SetActive(false);
                vegetaHeSSJ4.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeSSJ4.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentVegetaLevel == vegetaHGod)
            {
                vegetaHeGod.SetActive(false);
                vegetaHeGod.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeGod.transform.localScale = new Vector3(1, 1, 1);
                    
            }
            else if (currentVegetaLevel == vegetaHBlue)
            {
                vegetaHeBlue.SetActive(false);
                vegetaHeBlue.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeBlue.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentVegetaLevel == vegetaHSign)
            {
                // Example: currentVegetaLevel equal to vegetaHSign fails the seven tests above it,
                // so vegetaHeSign is hidden and its position and scale reset.
                vegetaHeSign.SetActive(false);
                vegetaHeSign.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeSign.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentVegetaLevel == vegetaHUltra)
            {
                // Final vegeta test; with no match in the nine branches, vegeta contributes no
                // hidden object on this call.
                vegetaHeUltra.SetActive(false);
                vegetaHeUltra.transform.position = new Vector3(-1.299f, -1.06f, 0);
                vegetaHeUltra.transform.localScale = new Vector3(1, 1, 1);
                
            }
        }
        else if (selectedCharacter == black)
        {
            // The black chain tests its nine fields in a different order from the other
            // characters, with SSJ4, God and Rose checked before SSJ3. The outcome is the same as
            // for any other order unless two of these fields share a value, in which case the
            // earlier test wins.
            if (currentBlackLevel == blackHBase)
            {
                blackHeroBase.SetActive(false);
                blackHeroBase.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeroBase.transform.localScale = new Vector3(1, 1, 1);               
            }
            else if (currentBlackLevel == blackHSSJ1)
            {
                blackHeSSJ1.SetActive(false);
                blackHeSSJ1.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeSSJ1.transform.localScale = new Vector3(1, 1, 1);                   
            }
            else if (currentBlackLevel == blackHSSJ2)
            {
                blackHeSSJ2.SetActive(false);
                blackHeSSJ2.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeSSJ2.transform.localScale = new Vector3(1, 1, 1);               
            }
            else if (currentBlackLevel == blackHSSJ4)
            {
                blackHeSSJ4.SetActive(false);
                blackHeSSJ4.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeSSJ4.transform.localScale = new Vector3(1, 1, 1);                    
            }
            else if (currentBlackLevel == blackHGod)
            {
                blackHeGod.SetActive(false);
                blackHeGod.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeGod.transform.localScale = new Vector3(1, 1, 1);
                    
            }
            else if (currentBlackLevel == blackHRose)
            {
                // blackHeRose has no counterpart in the other characters' chains; it is reset with
                // the same spawn values as every other left-hand form.
                blackHeRose.SetActive(false);
                blackHeRose.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeRose.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentBlackLevel == blackHSSJ3)
            {
                // SSJ3 is tested seventh here, after Rose. Example: currentBlackLevel equal to
                // blackHSSJ3 fails six tests first, then hides blackHeSSJ3.
                blackHeSSJ3.SetActive(false);
                blackHeSSJ3.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeSSJ3.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentBlackLevel == blackHSign)
            {
                blackHeSign.SetActive(false);
                blackHeSign.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeSign.transform.localScale = new Vector3(1, 1, 1);
                
            }
            else if (currentBlackLevel == blackHUltra)
            {
                // Final black test; when nothing in the black chain matches, no black form is
                // hidden.
                blackHeUltra.SetActive(false);
                blackHeUltra.transform.position = new Vector3(-1.299f, -1.06f, 0);
                blackHeUltra.transform.localScale = new Vector3(1, 1, 1);
                
            }
        }

        // The right-hand object depends only on levelNumber, not on which character was selected.
        // Cases come in pairs: for odd n, levels n and n + 1 name the same object, so its position
        // in case order is (levelNumber + 1) / 2 in integer division. Example: level 27 gives 14,
        // and the fourteenth object in case order is gohanESSJ2. A levelNumber outside 1 to 114,
        // including 0 or a negative value, matches no case and hides nothing here.
        switch (levelNumber)
         {
             case 1:
                gohanEBase.SetActive(false);
                // Every case writes x = 1.299 and y = -1.06 in world space and unit scale, the
                // mirror of the left-hand spawn, so this object and the left-hand form sit
                // symmetric about x = 0 when next shown unless other code moves them first.
                gohanEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
            // Level 2 repeats level 1 on the same object instead of sharing its section; C# does
            // not allow control to fall out of a non-empty case section into the next, so each
            // even case writes the three steps out again.
            case 2:
                gohanEBase.SetActive(false);
                gohanEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 3 and 4 give (3 + 1) / 2 = 2 and (4 + 1) / 2 = 2, the second object in case
             // order, piccolo.
             case 3:
                piccolo.SetActive(false);
                piccolo.transform.position = new Vector3(1.299f, -1.06f, 0);
                piccolo.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 4:
                piccolo.SetActive(false);
                piccolo.transform.position = new Vector3(1.299f, -1.06f, 0);
                piccolo.transform.localScale = new Vector3(1, 1, 1);
                break;
             // cabba here at levels 5 and 6 and cabbaSSJ1 at levels 43 and 44 are separate
             // objects, so hiding one leaves the other as it was.
             case 5:
                cabba.SetActive(false);
                cabba.transform.position = new Vector3(1.299f, -1.06f, 0);
                cabba.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 6:
                 cabba.SetActive(false);
                 cabba.transform.position = new Vector3(1.299f, -1.06f, 0);
                 cabba.transform.localScale = new Vector3(1, 1, 1);
                 break;
             // Levels 7 to 12 name trunksEBase, vegetaEBase and gokuEBase in turn, two levels
             // each; for example level 10 gives (10 + 1) / 2 = 5, vegetaEBase.
             case 7:
                trunksEBase.SetActive(false);
                trunksEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 8:
                trunksEBase.SetActive(false);
                trunksEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 9:
                vegetaEBase.SetActive(false);
                vegetaEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 10:
                vegetaEBase.SetActive(false);
                 vegetaEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                 vegetaEBase.transform.localScale = new Vector3(1, 1, 1);
                 break;
             case 11:
                gokuEBase.SetActive(false);
                gokuEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 12:
                 gokuEBase.SetActive(false);
                 gokuEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                 gokuEBase.transform.localScale = new Vector3(1, 1, 1);
                 break;
             // Levels 13 and 14 give object 7 in case order, cell.
             case 13:
                cell.SetActive(false);
                cell.transform.position = new Vector3(1.299f, -1.06f, 0);
                cell.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 14:
                 cell.SetActive(false);
                 cell.transform.position = new Vector3(1.299f, -1.06f, 0);
                 cell.transform.localScale = new Vector3(1, 1, 1);
                 break;
             // From level 15 the SSJ1 objects appear: gohanESSJ1 at 15 and 16, trunksESSJ1 at 17
             // and 18.
             case 15:
                gohanESSJ1.SetActive(false);
                gohanESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 16:
                gohanESSJ1.SetActive(false);
                gohanESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 17:
                trunksESSJ1.SetActive(false);
                trunksESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 18:
                trunksESSJ1.SetActive(false);
                trunksESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
             // frieza at levels 19 and 20 and friezaGolden at levels 49 and 50 are separate
             // objects, each reset only by its own pair of cases.
             case 19:
                frieza.SetActive(false);
                frieza.transform.position = new Vector3(1.299f, -1.06f, 0);
                frieza.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 20:
                frieza.SetActive(false);
                frieza.transform.position = new Vector3(1.299f, -1.06f, 0);
                frieza.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 21:
                vegetaESSJ1.SetActive(false);
                vegetaESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 22:
                vegetaESSJ1.SetActive(false);
                vegetaESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 23 and 24 give object 12, gokuESSJ1; level 25 starts a new pair with buu.
             case 23:
                gokuESSJ1.SetActive(false);
                gokuESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 24:
                gokuESSJ1.SetActive(false);
                gokuESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 25:
                buu.SetActive(false);
                buu.transform.position = new Vector3(1.299f, -1.06f, 0);
                buu.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 26:
                buu.SetActive(false);
                buu.transform.position = new Vector3(1.299f, -1.06f, 0);
                buu.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 27 to 36 cover the SSJ2 objects and frost: gohanESSJ2, trunksESSJ2, frost,
             // vegetaESSJ2 and gokuESSJ2, two levels each.
             case 27:
                gohanESSJ2.SetActive(false);
                gohanESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 28:
                gohanESSJ2.SetActive(false);
                gohanESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 29:
                trunksESSJ2.SetActive(false);
                trunksESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 30:
                trunksESSJ2.SetActive(false);
                trunksESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 31:
                frost.SetActive(false);
                frost.transform.position = new Vector3(1.299f, -1.06f, 0);
                frost.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 32:
                frost.SetActive(false);
                frost.transform.position = new Vector3(1.299f, -1.06f, 0);
                frost.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 33:
                vegetaESSJ2.SetActive(false);
                vegetaESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 34:
                vegetaESSJ2.SetActive(false);
                vegetaESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 35:
                gokuESSJ2.SetActive(false);
                gokuESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 36:
                gokuESSJ2.SetActive(false);
                gokuESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 37 and 38 give (37 + 1) / 2 = 19, android17.
             case 37:
                android17.SetActive(false);
                android17.transform.position = new Vector3(1.299f, -1.06f, 0);
                android17.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 38:
                android17.SetActive(false);
                android17.transform.position = new Vector3(1.299f, -1.06f, 0);
                android17.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 39:
                gohanESSJ3.SetActive(false);
                gohanESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 40:
                gohanESSJ3.SetActive(false);
                gohanESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 41:
                trunksESSJ3.SetActive(false);
                trunksESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 42:
                trunksESSJ3.SetActive(false);
                trunksESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 43 and 44 give (43 + 1) / 2 = 22 and (44 + 1) / 2 = 22, both cabbaSSJ1.
             case 43:
                 cabbaSSJ1.SetActive(false);
                 cabbaSSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                 cabbaSSJ1.transform.localScale = new Vector3(1, 1, 1);
                 break;
            case 44:
                 cabbaSSJ1.SetActive(false);
                 cabbaSSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                 cabbaSSJ1.transform.localScale = new Vector3(1, 1, 1);
                 break;
             case 45:
                vegetaESSJ3.SetActive(false);
                vegetaESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 46:
                vegetaESSJ3.SetActive(false);
                vegetaESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 47:
                gokuESSJ3.SetActive(false);
                gokuESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 48:
                gokuESSJ3.SetActive(false);
                gokuESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 49 and 50 give object 25, friezaGolden, reset with the same spawn pose as
             // every other right-hand object.
             case 49:
                friezaGolden.SetActive(false);
                friezaGolden.transform.position = new Vector3(1.299f, -1.06f, 0);
                friezaGolden.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 50:
                friezaGolden.SetActive(false);
                friezaGolden.transform.position = new Vector3(1.299f, -1.06f, 0);
                friezaGolden.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 51:
                gohanESSJ4.SetActive(false);
                gohanESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 52:
                gohanESSJ4.SetActive(false);
                gohanESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 53:
                trunksESSJ4.SetActive(false);
                trunksESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 54:
                trunksESSJ4.SetActive(false);
                trunksESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 55 and 56 give object 28, zamasu; the SSJ4 objects of gohan, trunks, vegeta
             // and goku sit around it at levels 51 to 60.
             case 55:
                zamasu.SetActive(false);
                zamasu.transform.position = new Vector3(1.299f, -1.06f, 0);
                zamasu.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 56:
                zamasu.SetActive(false);
                zamasu.transform.position = new Vector3(1.299f, -1.06f, 0);
                zamasu.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 57:
                vegetaESSJ4.SetActive(false);
                vegetaESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 58:
                vegetaESSJ4.SetActive(false);
                vegetaESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 59:
                gokuESSJ4.SetActive(false);
                gokuESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 60:
                gokuESSJ4.SetActive(false);
                gokuESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 61 and 62 give object 31, blackEBase, the first black object in the switch.
             case 61:
                blackEBase.SetActive(false);
                blackEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 62:
                blackEBase.SetActive(false);
                blackEBase.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackEBase.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 63:
                gohanEGod.SetActive(false);
                gohanEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 64:
                gohanEGod.SetActive(false);
                gohanEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 65:
                trunksEGod.SetActive(false);
                trunksEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 66:
                trunksEGod.SetActive(false);
                trunksEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 67:
                blackESSJ1.SetActive(false);
                blackESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 68:
                blackESSJ1.SetActive(false);
                blackESSJ1.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ1.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 69:
                vegetaEGod.SetActive(false);
                vegetaEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 70:
                vegetaEGod.SetActive(false);
                vegetaEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Example: level 71 gives (71 + 1) / 2 = 36, the thirty-sixth object in case order,
             // gokuEGod.
             case 71:
                gokuEGod.SetActive(false);
                gokuEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 72:
                gokuEGod.SetActive(false);
                gokuEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 73:
                beerus.SetActive(false);
                beerus.transform.position = new Vector3(1.299f, -1.06f, 0);
                beerus.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 74:
                beerus.SetActive(false);
                beerus.transform.position = new Vector3(1.299f, -1.06f, 0);
                beerus.transform.localScale = new Vector3(1, 1, 1);
                break;
            // Levels 75 and 76 give object 38, vegetaEBlue.
            case 75:
                vegetaEBlue.SetActive(false);
                vegetaEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 76:
                vegetaEBlue.SetActive(false);
                vegetaEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 77:
                blackESSJ2.SetActive(false);
                blackESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 78:
                blackESSJ2.SetActive(false);
                blackESSJ2.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ2.transform.localScale = new Vector3(1, 1, 1);
                break;
            // Levels 79 and 80 give (79 + 1) / 2 = 40, gohanEBlue; the pairs from 77 to 82
            // alternate between black and gohan objects.
            case 79:
                gohanEBlue.SetActive(false);
                gohanEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 80:
                gohanEBlue.SetActive(false);
                gohanEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 81:
                blackESSJ4.SetActive(false);
                blackESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 82:
                blackESSJ4.SetActive(false);
                blackESSJ4.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ4.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 83:
                vegetaEPerfect.SetActive(false);
                vegetaEPerfect.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEPerfect.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 84:
                vegetaEPerfect.SetActive(false);
                vegetaEPerfect.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEPerfect.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 85 and 86 give object 43, gokuEBlue; broly follows at 87 and 88.
             case 85:
                gokuEBlue.SetActive(false);
                gokuEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 86:
                gokuEBlue.SetActive(false);
                gokuEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 87:
                broly.SetActive(false);
                broly.transform.position = new Vector3(1.299f, -1.06f, 0);
                broly.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 88:
                broly.SetActive(false);
                broly.transform.position = new Vector3(1.299f, -1.06f, 0);
                broly.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 89:
                blackEGod.SetActive(false);
                blackEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 90:
                blackEGod.SetActive(false);
                blackEGod.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackEGod.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 91:
                trunksEBlue.SetActive(false);
                trunksEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 92:
                trunksEBlue.SetActive(false);
                trunksEBlue.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEBlue.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 93 and 94 give object 47, gohanESign; blackERose follows at 95 and 96, the
             // right-hand Rose object.
             case 93:
                gohanESign.SetActive(false);
                gohanESign.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESign.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 94:
                gohanESign.SetActive(false);
                gohanESign.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanESign.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 95:
                blackERose.SetActive(false);
                blackERose.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackERose.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 96:
                blackERose.SetActive(false);
                blackERose.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackERose.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 97:
                vegetaESign.SetActive(false);
                vegetaESign.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESign.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 98:
                vegetaESign.SetActive(false);
                vegetaESign.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaESign.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 99:
                blackESSJ3.SetActive(false);
                blackESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 100:
                blackESSJ3.SetActive(false);
                blackESSJ3.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESSJ3.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 101 to 112 cover the Ultra objects of trunks, gohan, vegeta and black, with
             // jiren at 103 and 104 and blackESign at 107 and 108.
             case 101:
                trunksEUltra.SetActive(false);
                trunksEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 102:
                trunksEUltra.SetActive(false);
                trunksEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                trunksEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
              case 103:
                jiren.SetActive(false);
                jiren.transform.position = new Vector3(1.299f, -1.06f, 0);
                jiren.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 104:
                jiren.SetActive(false);
                jiren.transform.position = new Vector3(1.299f, -1.06f, 0);
                jiren.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 105:
                gohanEUltra.SetActive(false);
                gohanEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 106:
                gohanEUltra.SetActive(false);
                gohanEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                gohanEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 107:
                blackESign.SetActive(false);
                blackESign.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESign.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 108:
                blackESign.SetActive(false);
                blackESign.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackESign.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 109:
                vegetaEUltra.SetActive(false);
                vegetaEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 110:
                vegetaEUltra.SetActive(false);
                vegetaEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                vegetaEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
             case 111:
                blackEUltra.SetActive(false);
                blackEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 112:
                blackEUltra.SetActive(false);
                blackEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                blackEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
             // Levels 113 and 114 are the highest handled, giving object 57, gokuEUltra. Any
             // larger levelNumber leaves every right-hand object as it is, while the resets below
             // still run.
             case 113:
                gokuEUltra.SetActive(false);
                gokuEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
            case 114:
                gokuEUltra.SetActive(false);
                gokuEUltra.transform.position = new Vector3(1.299f, -1.06f, 0);
                gokuEUltra.transform.localScale = new Vector3(1, 1, 1);
                break;
         }
     // Both fly-back fields are cleared and both can-move fields set, so the next bout starts with
     // neither side in a fly-back and both free to move. Nothing between these five writes reads
     // them, so their order among themselves does not matter.
     playerFlyback = false;
     playerCanMove = true;
     enemyFlyback = false;
     enemyCanMove = true;
     // Reset together with the two fly-back fields, so all three start the next bout false.
     setAttackAfterFlyBack = false;
     

     // These static flags, also raised by StopGameScreen, tell the beam, bullet, coin and
     // particle controllers to remove whatever is left from the bout. Any object spawned before
     // those controllers check the flags is covered by the same signal.
     KamehaController.kamehaDestroyed = true;
     BulletController.destroyBullet = true;
            
     EnemyKamehaController.kamehaEDestroyed = true;
     EnemyBulletController.destroyEBullet = true;
     CoinController.destroyCoin = true;
     DestroyParticles.destroyParticles = true;

     // These static fields belong to the controller classes rather than to any instance, so they
     // keep their values for the life of the app domain, across scene loads, unless written. This
     // block puts them back to fixed values: facing right and fly direction true, both hit fields
     // and the death-fly field false.
     PlayerController.playerFaceRight = true;
     EnemyController.setFlyDirection = true;
     // Both hit fields are cleared together, so neither side starts the next bout still marked as
     // hit by the one before.
     PlayerController.playerHit = false;
     EnemyController.enemyHit = false;
     // Last write of the method; nothing in this method reads any of these static fields, so
     // moving these lines earlier or later within the reset block changes nothing here.
     PlayerController.isDeathFly = false;

    }
}

/*
 * Handles the waiter's arrival at a steakhouse station. It reads the final waypoint of the
 * finished walk and the first queued station type from GameManage, then runs that station's
 * action. Possible actions are starting a pan or pot, taking finished food into a free hand,
 * adding plating steps that raise a combined food id, using the wait bar, binning an item for
 * coins, settling payment, or serving through ServeCusSeafood. All branches read and rewrite
 * shared hand state: the isHand flags, idfoodL/idfoodR, the checkFood flags and the _handFood
 * types. The iPad scene and the other layout each have their own waypoint table, and StateCharDone
 * closes every PAYMENT-target call.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public partial class CharacterObject : MonoBehaviour
{
    /// <summary>
    /// Carries out the station action for the last waypoint in LstPositionMove. LstPositionMove and
    /// GameManage.ListTypePos must both be non-empty, because the last element of one and the first
    /// element of the other are read with no check; if either is empty, an index exception is
    /// thrown before any state changes. Only ListTypePos[0] is read, so one call serves one queued
    /// station.
    /// </summary>
    private void CheckTargetActionSteakhouse()
    {
        // The whole method only acts when MoveTarget is PAYMENT. For any other target nothing here
        // runs, and that includes the closing StateCharDone call.
        if (MoveTarget == Target.PAYMENT)
        {
            // The destination waypoint is the final entry of the path array. Each switch below
            // compares it against fixed waypoint numbers for the current scene layout.
            int targetMove = LstPositionMove[LstPositionMove.Length - 1];
            // The type of station the player queued decides which action runs at this waypoint.
            // Several station types share one waypoint, so both values are needed: the waypoint
            // picks the case, and the type picks the branch within it.
            TypeMovePos typeMovePos = Singleton<GameManage>.Instance.ListTypePos[0];
            // The two layouts number their waypoints differently and group stations differently.
            // Examples: payment is 73 on iPad and 74 otherwise, and drinks, the bin and the wait
            // bar share waypoint 41 with the pans on iPad but sit on 69 otherwise. A waypoint that
            // matches no case runs no action, leaves IndexPos unchanged and plays no idle
            // animation.
            if (GameSetting.isSceneIPAD)
            {
                // In the iPad table, waypoint 39 serves the two bar seats and the four meat
                // plating points. Waypoint 41 gathers the pans, drinks, bin, wait bar, cake and
                // soup.
                switch (targetMove)
                {
                    // IndexPos is set before any station logic and whatever the station type is.
                    // So it records the waypoint group reached even when the branch below does
                    // nothing.
                    case 39:
                        // Station group 2 is stored for this waypoint. The other layout uses the
                        // same group number for its meat plating points, even though they sit at
                        // waypoint 38 there, and gives the two bar seats a separate group 1.
                        IndexPos = 2;
                        // BAR1 and BAR2 are the bar seats reached from this waypoint. Every
                        // else-if below compares the same typeMovePos, so at most one branch runs
                        // per arrival. A type that belongs to another waypoint matches none of
                        // them and only reaches the idle animation.
                        if (typeMovePos == TypeMovePos.BAR1)
                        {
                            // Bar seat one is item 9 in LstItemClick. The station's CheckClick
                            // object is hidden on arrival whether or not a serve follows.
                            _itemClick = LstItemClick[9];
                            // _itemClick is a field, so it keeps pointing at bar seat one after
                            // this method returns. Any later code in this class that reads
                            // _itemClick sees this seat until another station overwrites it.
                            _itemClick.CheckClick.SetActive(false);
                            // While a tutorial is running, the bar serve is the tutorial's final
                            // step. It serves at once, without the IsLock and open-order check
                            // that the normal path uses.
                            if (TutorialHC.Instance != null)
                            {
                                // TutorialHC.Instance is still set during this call and is cleared
                                // only afterwards. Any code reached from ServeCusSeafood that
                                // checks it therefore still sees the tutorial.
                                ServeCusSeafood(false, _itemClick);
                                // Clearing the static Instance makes every later
                                // TutorialHC.Instance check in this class false, so no further
                                // SetStep calls happen this session. Hiding the object first keeps
                                // the tutorial overlay from lingering.
                                TutorialHC.Instance.gameObject.SetActive(false);
                                // Because the reference is cleared, the next BAR1 arrival takes
                                // the else branch. The per-level saving below therefore runs only
                                // once for each tutorial run.
                                TutorialHC.Instance = null;
                                // Completion is saved to PlayerPrefs under a key built from the
                                // level number, for levels 81, 82, 83, 84, 87 and 88 only. For any
                                // other level the tutorial closes here but nothing is saved.
                                if (GameSetting.Num_Levels == 81)
                                {
                                    // Stores the flag for level 81. PlayerPrefs.SetString keeps
                                    // the value in Unity's preference store, and without an
                                    // explicit PlayerPrefs.Save Unity writes it to disk when the
                                    // application quits normally.
                                    PlayerPrefs.SetString("Tutorial81", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 83)
                                {
                                    // Level 83 uses the same key pattern. The chain tests distinct
                                    // level numbers, so at most one key is written per call and
                                    // the order of the tests does not change the result.
                                    PlayerPrefs.SetString("Tutorial83", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 87)
                                {
                                    // Level 87 has its own flag here, although in the code above
                                    // it shares the POINT2 step value 6 with level 83.
                                    PlayerPrefs.SetString("Tutorial87", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 82)
                                {
                                    // Level 82 flag. Level 82 advances the guide at the chicken
                                    // points: step 10 at POINT5 and step 8 at POINT6.
                                    PlayerPrefs.SetString("Tutorial82", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 84)
                                {
                                    // Level 84 flag. Level 84 moves the guide to step 13 at POINT6
                                    // and to step 8 at POINT7.
                                    PlayerPrefs.SetString("Tutorial84", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 88)
                                {
                                    // Level 88 flag, the last of the six tests. Any Num_Levels
                                    // outside 81 to 84, 87 and 88 passes every test and writes no
                                    // key.
                                    PlayerPrefs.SetString("Tutorial88", "Ok");
                                }
                            }
                            else
                            {
                                // The normal serve needs the seat to be taken (IsLock) and its
                                // customer to still have products in ProductID. Because &&
                                // short-circuits, ObjCustomerCurrent is read only when IsLock is
                                // true, so an empty seat may have a null customer.
                                if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                                {
                                    // Bar serves pass isChair false. In ServeCusSeafood, a
                                    // customer who was never sad or angry then gets 3 tip coins
                                    // when their order completes, with no check on the tip they
                                    // already have, and a sad one gets 1. No second customer is
                                    // passed, so dishes this customer did not order stay in the
                                    // chef's hands.
                                    ServeCusSeafood(false, _itemClick);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.BAR2)
                        {
                            // Bar seat two has no tutorial branch and always uses the IsLock and
                            // open-order check before serving.
                            _itemClick = LstItemClick[10];
                            // Bar seat two is LstItemClick[10], the entry right after seat one's
                            // 9. Waypoint 66 on the other layout uses the same index.
                            _itemClick.CheckClick.SetActive(false);
                            // IsLock is tested before ObjCustomerCurrent is read. An empty seat
                            // two therefore ends the visit with only its marker hidden.
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                // The same isChair false serve as seat one, with the same 3-coin
                                // or 1-coin tip rule and no second target for leftovers.
                                ServeCusSeafood(false, _itemClick);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT1)
                        {
                            // POINT1 starts a meat pan rather than giving food. It activates the
                            // clock of a free pan and marks that pan busy by setting isNull to
                            // true.
                            _itemClick = LstItemClick[1];
                            // The point 1 marker is hidden even when both pans are flagged and
                            // nothing starts.
                            _itemClick.CheckClick.SetActive(false);
                            // With Pan_Meat_Up equal to 1 only pan 11 exists. Otherwise pan 11 is
                            // tried first, then pan 12. Example: Pan_Meat_Up 2 and pan 11 already
                            // busy, so pan 12's clock is shown and flagged. With both pans busy,
                            // the visit only hides the marker.
                            if (GameSetting.Pan_Meat_Up == 1)
                            {
                                // With the single-pan setting only LstItemClick[11] is checked.
                                // LstItemClick[12] is left untouched, even if its clock has never
                                // been flagged.
                                if (!LstItemClick[11]._clock.isNull)
                                {
                                    // Activating the clock object is the only start signal this
                                    // branch sends. No duration, food id or hand change is
                                    // involved, so the chef's hands are unaffected by starting a
                                    // pan.
                                    LstItemClick[11]._clock.gameObject.SetActive(true);
                                    // The flag is set right after activation. A second POINT1
                                    // visit while this pan is flagged therefore moves on to pan
                                    // 12, or does nothing when only one pan exists.
                                    LstItemClick[11]._clock.isNull = true;
                                }
                            }
                            else
                            {
                                // With upgraded pans, pan 11 keeps priority. From two free pans,
                                // the first visit takes 11 and the second takes 12.
                                if (!LstItemClick[11]._clock.isNull)
                                {
                                    LstItemClick[11]._clock.gameObject.SetActive(true);
                                    LstItemClick[11]._clock.isNull = true;
                                }
                                else if (!LstItemClick[12]._clock.isNull)
                                {
                                    // Pan 12 is reached only when pan 11 is already flagged. A
                                    // third visit with both flagged changes nothing except the
                                    // hidden marker.
                                    LstItemClick[12]._clock.gameObject.SetActive(true);
                                    LstItemClick[12]._clock.isNull = true;
                                }
                            }
                            // In the tutorial, starting the meat pan moves the guide to step 3,
                            // whether or not a pan was actually free.
                            if (TutorialHC.Instance != null)
                            {
                                // The level is not checked here. Any running tutorial goes to step
                                // 3 when point 1 is reached, including levels whose other steps
                                // are driven by the chicken points.
                                TutorialHC.Instance.SetStep(3);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT2)
                        {
                            // POINT2 adds one plating step to a cooked steak in hand. Each hand
                            // keeps its own checkFood2 flag so that the step is applied at most
                            // once per item.
                            _itemClick = LstItemClick[2];
                            // Meat plating points POINT2 to POINT4 use LstItemClick entries 2 to
                            // 4, matching their numbers. The chicken points POINT5 to POINT8 use
                            // entries 5 to 8 the same way.
                            _itemClick.CheckClick.SetActive(false);
                            // The left hand is tried first. It must hold BITTET and must not have
                            // had POINT2 yet. The right hand is considered only when the left does
                            // not qualify.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.BITTET && !checkFood2L)
                            {
                                // The steak id records which of POINT2, POINT3 and POINT4 have
                                // been applied: 2, 3 and 5 for one step each; 4 (2+3), 6 (2+4) and
                                // 7 (3+4) for two; 8 for all three. Here POINT2 is added, so -1
                                // becomes 2, 3 becomes 4, 5 becomes 6 and 7 becomes 8. Any other
                                // id is left as is.
                                if (idfoodL == -1)
                                {
                                    // A steak straight from a pan has idfoodL -1, because the pan
                                    // pickup never sets it. POINT2 alone gives 2, and GetPrice
                                    // prices id 2 as Bittet_Price plus SidePrice(2 - 1 = 1), so
                                    // bit 1 adds Common.MangTay_Price.
                                    idfoodL = 2;
                                }
                                else if (idfoodL == 3)
                                {
                                    // Id 3 (POINT3 only) plus POINT2 gives 4. GetPrice passes 4 -
                                    // 1 = 3, which sets bits 1 and 2, so both MangTay_Price and
                                    // Bap_Price are added.
                                    idfoodL = 4;
                                }
                                else if (idfoodL == 5)
                                {
                                    // Id 5 (POINT4 only) becomes 6. 6 - 1 = 5 sets bits 1 and 4,
                                    // so MangTay_Price and Bittet_Sauce_Price are added.
                                    idfoodL = 6;
                                }
                                else if (idfoodL == 7)
                                {
                                    // Id 7 (POINT3 and POINT4) becomes 8. 8 - 1 = 7 sets all three
                                    // bits, so all three side prices are added to Bittet_Price.
                                    idfoodL = 8;
                                }

                                // The flag is set after the lookup whatever the id was. A second
                                // POINT2 visit with the same item therefore fails the !checkFood2L
                                // test and does not change the id again.
                                checkFood2L = true;
                                // The hand image is redrawn from the new id through the
                                // steakhouse-specific InitFoodLeftSH, so the sprite always follows
                                // idfoodL.
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.BITTET && !checkFood2R)
                            {
                                // The right-hand table is the same as the left. It is reached only
                                // when the left hand holds no BITTET or has already had POINT2.
                                // With two plain steaks, the left one is plated on the first visit
                                // and the right one on a second visit.
                                if (idfoodR == -1)
                                {
                                    idfoodR = 2;
                                }
                                else if (idfoodR == 3)
                                {
                                    idfoodR = 4;
                                }
                                else if (idfoodR == 5)
                                {
                                    idfoodR = 6;
                                }
                                else if (idfoodR == 7)
                                {
                                    idfoodR = 8;
                                }

                                // As on the left, the flag is set after the table whatever the id
                                // was. An id that matches no row keeps its value but still loses
                                // the chance of another POINT2.
                                checkFood2R = true;
                                // Only the right hand's picture is redrawn. The left hand's sprite
                                // and id are not touched.
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                // The else-if condition is met only when both hands hold something
                                // and neither is a steak still missing POINT2, for example two
                                // drinks. CheckFullHand is then called with 0. With one free hand
                                // and no qualifying steak, nothing runs.
                                CheckFullHand(0);
                            }
                            // The tutorial step for POINT2 depends on the level: level 81 moves to
                            // step 8, and levels 83 and 87 move to step 6. Other levels do not
                            // advance.
                            if (TutorialHC.Instance != null)
                            {
                                // Level 81 jumps to step 8 here and levels 83 and 87 go to step 6.
                                // This runs whether or not a plating step was actually applied on
                                // this visit.
                                if (GameSetting.Num_Levels == 81)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 83 || GameSetting.Num_Levels == 87)
                                {
                                    TutorialHC.Instance.SetStep(6);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT3)
                        {
                            // POINT3 is the second plating step for meat, with its own flag per
                            // hand (checkFood3L/R). The guards and the full-hands fallback are the
                            // same as at POINT2.
                            _itemClick = LstItemClick[3];
                            // The point 3 marker is hidden on every arrival, even when the hands
                            // hold nothing to plate.
                            _itemClick.CheckClick.SetActive(false);
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.BITTET && !checkFood3L)
                            {
                                // Adds the POINT3 part to the id: -1 becomes 3, 2 becomes 4, 5
                                // becomes 7, 6 becomes 8. Example chain: plain steak -1, POINT2
                                // gives 2, POINT3 gives 4, POINT4 gives 8.
                                if (idfoodL == -1)
                                {
                                    // A plain steak at -1 with only POINT3 gives 3. GetPrice uses
                                    // SidePrice(3 - 1 = 2), so bit 2 adds Common.Bap_Price.
                                    idfoodL = 3;
                                }
                                else if (idfoodL == 2)
                                {
                                    // Id 2 (POINT2) gains POINT3 and becomes 4, the same id the
                                    // POINT2 table produces from 3. So the order of the two visits
                                    // does not change the final id.
                                    idfoodL = 4;
                                }
                                else if (idfoodL == 5)
                                {
                                    // Id 5 (POINT4) becomes 7. 7 - 1 = 6 sets bits 2 and 4, adding
                                    // Bap_Price and Bittet_Sauce_Price.
                                    idfoodL = 7;
                                }
                                else if (idfoodL == 6)
                                {
                                    // Id 6 (POINT2 and POINT4) becomes 8, the full plate.
                                    idfoodL = 8;
                                }

                                // Set after the lookup whatever the id was. A repeat visit to
                                // POINT3 with the same steak fails the !checkFood3L guard.
                                checkFood3L = true;
                                // The redraw follows the new idfoodL, so the left sprite always
                                // shows the current combination.
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.BITTET && !checkFood3R)
                            {
                                // Right-hand version of the POINT3 table, applied only when the
                                // left hand does not qualify. It uses checkFood3R so the left and
                                // right items progress separately.
                                if (idfoodR == -1)
                                {
                                    idfoodR = 3;
                                }
                                else if (idfoodR == 2)
                                {
                                    idfoodR = 4;
                                }
                                else if (idfoodR == 5)
                                {
                                    idfoodR = 7;
                                }
                                else if (idfoodR == 6)
                                {
                                    idfoodR = 8;
                                }

                                checkFood3R = true;
                                // Only the right hand is redrawn. The left hand keeps its own id
                                // and flags.
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                // The same both-hands-full fallback as at POINT2, with the same
                                // argument 0.
                                CheckFullHand(0);
                            }
                            // Level 83 moves the tutorial to step 8 here and level 87 to step 7.
                            // POINT3 does not advance any other level.
                            if (TutorialHC.Instance != null)
                            {
                                // Traced by level: 83 sets step 6 at POINT2 and then 8 here, and
                                // 87 sets step 6 at POINT2, 7 here and 8 at POINT4.
                                if (GameSetting.Num_Levels == 83)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 87)
                                {
                                    TutorialHC.Instance.SetStep(7);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT4)
                        {
                            // POINT4 is the third meat plating step. It completes the three-part
                            // code, and id 8 means all three steps have been applied.
                            _itemClick = LstItemClick[4];
                            // The point 4 marker is hidden on each arrival, whatever the hands
                            // hold.
                            _itemClick.CheckClick.SetActive(false);
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.BITTET && !checkFood4L)
                            {
                                // Adds the POINT4 part: -1 becomes 5, 2 becomes 6, 3 becomes 7, 4
                                // becomes 8. Example: a steak with POINT2 and POINT3 (id 4)
                                // becomes 8 here.
                                if (idfoodL == -1)
                                {
                                    // A plain steak at -1 with only POINT4 gives 5. 5 - 1 = 4 sets
                                    // bit 4 alone, so only Common.Bittet_Sauce_Price is added to
                                    // the steak price.
                                    idfoodL = 5;
                                }
                                else if (idfoodL == 2)
                                {
                                    // Id 2 (POINT2) becomes 6, adding the sauce bit to bit 1.
                                    idfoodL = 6;
                                }
                                else if (idfoodL == 3)
                                {
                                    // Id 3 (POINT3) becomes 7, adding the sauce bit to bit 2.
                                    idfoodL = 7;
                                }
                                else if (idfoodL == 4)
                                {
                                    // Id 4 (POINT2 and POINT3) becomes 8. Along every path through
                                    // the three points, the last plating step ends at 8.
                                    idfoodL = 8;
                                }

                                // The flag blocks a second POINT4 on this item. When the item
                                // moves between hands, the flag moves with it (see the bin and
                                // serve paths).
                                checkFood4L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.BITTET && !checkFood4R)
                            {
                                // Right-hand version, using checkFood4R. Example: right steak at
                                // id 3 with checkFood4R false becomes 7 and is redrawn by
                                // InitFoodRightSH.
                                if (idfoodR == -1)
                                {
                                    // Right-hand POINT4 table, identical row for row to the left
                                    // one.
                                    idfoodR = 5;
                                }
                                else if (idfoodR == 2)
                                {
                                    idfoodR = 6;
                                }
                                else if (idfoodR == 3)
                                {
                                    idfoodR = 7;
                                }
                                else if (idfoodR == 4)
                                {
                                    idfoodR = 8;
                                }

                                // The right hand's own flag is set so that the right item and the
                                // left item move through the points separately.
                                checkFood4R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                // Both-hands-full fallback for POINT4, reached under the same
                                // conditions as at POINT2 and POINT3.
                                CheckFullHand(0);
                            }
                            // Any running tutorial moves to step 8 after POINT4 on every level,
                            // unlike POINT2 and POINT3, which check the level number.
                            if (TutorialHC.Instance != null)
                            {
                                // For level 81, which already set step 8 at POINT2, this calls
                                // SetStep(8) a second time with the same value.
                                TutorialHC.Instance.SetStep(8);
                            }
                        }
                        // Every station in this waypoint group ends in the idle animation,
                        // including visits where nothing was served or changed.
                        StateIdleAnimation();
                        // This break leaves only the inner switch. The single StateCharDone after
                        // both layout branches still runs.
                        break;
                    // Waypoint 69 on the iPad layout only records IndexPos 3 and idles. On the
                    // other layout the same number holds the drink, bin, wait-bar, cake and soup
                    // stations.
                    case 69:
                        // No iPad station type is handled at 69. Whatever typeMovePos is queued,
                        // the visit is not acted on and no CheckClick marker is hidden.
                        IndexPos = 3;
                        StateIdleAnimation();
                        break;
                    // On iPad this waypoint holds all four pans as well as the drink machine, bin,
                    // wait bar, cake and soup, recorded as IndexPos 4.
                    case 41:
                        // Group 4 on both layouts. On iPad it covers eleven station types: four
                        // pans, two drink stations, the bin, the wait bar, cake, soup pot and soup
                        // tray. On the other layout it covers only the four pans.
                        IndexPos = 4;
                        // Pans 11 and 12 cook meat, and pans 13 and 14 cook chicken. A pan hands
                        // over food only once its clock reports isComplete. Before that, the visit
                        // only hides the pan's marker.
                        if (typeMovePos == TypeMovePos.PAN1)
                        {
                            // Each pan's entry (11 to 14) holds both the click marker and the
                            // clock. At the drink machine, by contrast, the tray and the machine
                            // are separate entries.
                            LstItemClick[11].CheckClick.SetActive(false);
                            // isComplete is read but not cleared here. Within this method, the pan
                            // is emptied only through GetFood, after the food reaches a hand.
                            if (LstItemClick[11]._clock.isComplete)
                            {
                                // Cooked food goes to the first free hand, left before right.
                                // RemoveFoodLeft runs before the new sprite so that no leftover
                                // plated image stays under it. idfoodL is not set here, so the
                                // plating tables expect it to be -1 from when the hand was last
                                // emptied.
                                if (!isHandLeft)
                                {
                                    // Marks the left hand occupied. The BITTET type together with
                                    // idfoodL -1 is what the POINT2 to POINT4 guards and tables
                                    // expect.
                                    isHandLeft = true;
                                    // HandLeft is shown explicitly on this path, as on the
                                    // bar-return path. The drink and soup pickups draw through
                                    // ChangeHandLeft or InitFoodLeftSH without this call.
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    // The sprite path includes the meat upgrade level. For
                                    // example, Bittet_Up 2 loads "Steakhouse/Up2/Bittet_Food".
                                    // Resources.Load returns null when no asset matches that path.
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    // The plating points test this type. Without it, POINT2 to
                                    // POINT4 would pass over the hand and fall through to their
                                    // other branches.
                                    _handFood.TypeLeft = TypeFoodLeft.BITTET;
                                    // GetFood is called on the pan's clock only after the hand
                                    // holds the food. When both hands are full it is skipped, so
                                    // the cooked food stays in the pan for a later visit.
                                    LstItemClick[11]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    // The right hand is used only when the left is already
                                    // occupied. It gets the same 0.9 scale and zero offset as the
                                    // left.
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.BITTET;
                                    // Same order as the left hand: GetFood runs only after the
                                    // right hand holds the steak.
                                    LstItemClick[11]._clock.GetFood();
                                }
                                else if (isHandLeft && isHandRight)
                                {
                                    // At this point both earlier tests have failed, so isHandLeft
                                    // and isHandRight are both true and this condition always
                                    // holds. CheckFullHand(0) runs while the pan keeps its food.
                                    CheckFullHand(0);
                                }
                            }
                            // The PAN1 tutorial step 5 fires on every visit while a tutorial runs,
                            // even when the pan was not ready and nothing was picked up.
                            if (TutorialHC.Instance != null)
                            {
                                TutorialHC.Instance.SetStep(5);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.PAN2)
                        {
                            // PAN2 is the second meat pan, started by POINT1 only when pan 11 is
                            // flagged. Unlike PAN1, it has no tutorial step.
                            LstItemClick[12].CheckClick.SetActive(false);
                            // The same pickup as PAN1, against LstItemClick[12]. In hand, a steak
                            // from either pan is the same BITTET at id -1.
                            if (LstItemClick[12]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeLeft = TypeFoodLeft.BITTET;
                                    LstItemClick[12]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.BITTET;
                                    LstItemClick[12]._clock.GetFood();
                                }
                                else if (isHandLeft && isHandRight)
                                {
                                    CheckFullHand(0);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.PAN3)
                        {
                            // Chicken pan one is entry 13, the pan that POINT5 tries first.
                            LstItemClick[13].CheckClick.SetActive(false);
                            if (LstItemClick[13]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    // On this layout chicken is drawn smaller than steak (0.7
                                    // against 0.9) and shifted by (2.2, -11.7) in the hand.
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one * 0.7f, new Vector3(2.2f, -11.7f, 0), true);
                                    // CHICKEN is the type that POINT6 to POINT8 test. Steak and
                                    // chicken use separate plating points even though they share
                                    // the checkFood flags.
                                    _handFood.TypeLeft = TypeFoodLeft.CHICKEN;
                                    // As with the meat pans, the pan is emptied only after the
                                    // hand has taken the chicken.
                                    LstItemClick[13]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one * 0.7f, new Vector3(2.2f, -11.7f, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.CHICKEN;
                                    LstItemClick[13]._clock.GetFood();
                                }
                                else if (isHandLeft && isHandRight)
                                {
                                    CheckFullHand(0);
                                }
                            }
                            // PAN3 sets step 12 on any tutorial level, whether or not chicken was
                            // picked up. PAN4 has no tutorial step.
                            if (TutorialHC.Instance != null)
                            {
                                TutorialHC.Instance.SetStep(12);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.PAN4)
                        {
                            LstItemClick[14].CheckClick.SetActive(false);
                            // PAN4 mirrors PAN3 against entry 14, the second chicken pan, which
                            // POINT5 uses only when Pan_Chicken_Up is not 1 and pan 13 is flagged.
                            if (LstItemClick[14]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one * 0.7f, new Vector3(2.2f, -11.7f, 0), true);
                                    _handFood.TypeLeft = TypeFoodLeft.CHICKEN;
                                    LstItemClick[14]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one * 0.7f, new Vector3(2.2f, -11.7f, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.CHICKEN;
                                    LstItemClick[14]._clock.GetFood();
                                }
                                else if (isHandLeft && isHandRight)
                                {
                                    CheckFullHand(0);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.TRAYCOFFEE)
                        {
                            // TRAYCOFFEE hides the tray's marker (entry 21) but reads and refills
                            // the machine's clock (entry 20). COFFEE below hides entry 20's own
                            // marker and otherwise does the same pickup.
                            LstItemClick[21].CheckClick.SetActive(false);
                            // _itemClick points at the machine, not the tray, because the slot
                            // writes below go through the machine's clock.
                            _itemClick = LstItemClick[20];
                            // Machine_Votka_Up is the number of drink slots checked and must not
                            // exceed the lengths of LstCoffee and FriedFood. The first non-zero
                            // slot is taken and the break ends the loop, so one visit takes at
                            // most one drink. Example: three slots {0,1,1} become {0,0,1}.
                            for (int i = 0; i < GameSetting.Machine_Votka_Up; i++)
                            {
                                // A non-zero slot value counts as a filled cup. Only the first
                                // filled slot in index order is considered, so slot 0 empties
                                // first.
                                if (LstItemClick[20]._clock.LstCoffee[i] != 0)
                                {
                                    if (!isHandLeft)
                                    {
                                        // The slot is zeroed before the hand changes. A later
                                        // visit starts the scan again from index 0 and finds the
                                        // next filled slot.
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        // The taken slot is reset to zero and shown with the empty
                                        // cup0 image. The hand gets cup1 with id 1 and type SODA.
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        // A drink always has id 1. GetPrice prices it as
                                        // Common.Votka_Price, and ServeCusSeafood hands it over
                                        // only to a customer whose ProductID contains 1.
                                        idfoodL = 1;
                                        isHandLeft = true;
                                        // Cups use full scale and a 12-unit upward offset, and
                                        // pass false as the last argument where the pan pickups
                                        // pass true.
                                        _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeLeft = TypeFoodLeft.SODA;
                                        // The machine clock is shown again and its isComplete flag
                                        // cleared so that it can fill the emptied slot.
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (!isHandRight)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodR = 1;
                                        isHandRight = true;
                                        _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeRight = TypeFoodRight.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (isHandLeft && isHandRight)
                                    {
                                        // Both hands full: CheckFullHand(0) runs and the loop
                                        // breaks, so the ready slot keeps its drink.
                                        CheckFullHand(0);
                                    }
                                    // The break runs on the first filled slot in every hand case,
                                    // so a visit never looks past one filled slot.
                                    break;
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.COFFEE)
                        {
                            // COFFEE and TRAYCOFFEE differ only in which marker they hide. Both
                            // take from LstItemClick[20]._clock with the same slot scan.
                            _itemClick = LstItemClick[20];
                            _itemClick.CheckClick.SetActive(false);
                            for (int i = 0; i < GameSetting.Machine_Votka_Up; i++)
                            {
                                if (LstItemClick[20]._clock.LstCoffee[i] != 0)
                                {
                                    if (!isHandLeft)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodL = 1;
                                        isHandLeft = true;
                                        _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeLeft = TypeFoodLeft.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (!isHandRight)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodR = 1;
                                        isHandRight = true;
                                        _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeRight = TypeFoodRight.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (isHandLeft && isHandRight)
                                    {
                                        CheckFullHand(0);
                                    }
                                    break;
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.RECYCLE)
                        {
                            // The bin is LstItemClick[19]. Its EffectMinusCoin is shown before the
                            // 3-coin charge is taken.
                            _itemClick = LstItemClick[19];
                            _itemClick.CheckClick.SetActive(false);
                            // Nothing is binned if either hand type is RECYCLE. The check compares
                            // each hand's type value and does not look at whether the hand is
                            // occupied.
                            if (_handFood.TypeLeft != TypeFoodLeft.RECYCLE && _handFood.TypeRight != TypeFoodRight.RECYCLE)
                            {
                                // With the right hand occupied, the left item is dropped and the
                                // right item moves into the left hand. Example: coins 20 become
                                // 17, the left steak is removed, and the right soup's id, type and
                                // checkFood flags move to the left.
                                if (isHandRight)
                                {
                                    _itemClick.EffectMinusCoin();
                                    // Current_Coins is reduced before the top bar refresh so that
                                    // updateProgressCoin shows the new total.
                                    GameSetting.Current_Coins -= 3;
                                    TopBar.instance.updateProgressCoin();
                                    _handFood.RemoveFoodLeft();
                                    // The right id replaces the left one. For a plain steak or
                                    // chicken, this copies -1, which is why the drawing step below
                                    // can fall back to copying the right sprite.
                                    idfoodL = idfoodR;
                                    // The cast between the two food-type enums works by underlying
                                    // value, so TypeFoodLeft and TypeFoodRight must keep matching
                                    // member order for the moved type to stay correct.
                                    _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                    // The plating flags move with the item so that the moved steak
                                    // keeps its recorded steps. Example: with checkFood2R true,
                                    // the moved item cannot take POINT2 again from the left hand.
                                    checkFood2L = checkFood2R;
                                    checkFood3L = checkFood3R;
                                    checkFood4L = checkFood4R;
                                    // IDRestaurant 2 draws the left hand with InitFoodLeft and 3
                                    // with the steakhouse InitFoodLeftSH. For any other id no left
                                    // image is drawn here.
                                    if (GameSetting.IDRestaurant == 2)
                                    {
                                        // Seafood drawing path, where the moved item is redrawn
                                        // from its id with InitFoodLeft.
                                        _handFood.InitFoodLeft(idfoodL, true);
                                    }
                                    else if (GameSetting.IDRestaurant == 3)
                                    {
                                        // An id below 1 has no id-based image, as with a plain
                                        // cooked steak at -1. The right hand's current sprite and
                                        // position are copied instead, at its scale.
                                        if (idfoodL < 1)
                                        {
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                        }
                                        else
                                        {
                                            // Ids 1 and above (drinks, plated items 2 to 15, soup
                                            // 16, cake 17) have their own steakhouse pictures and
                                            // are redrawn from the id.
                                            _handFood.InitFoodLeftSH(idfoodL, true);
                                        }
                                    }
                                    // The right hand is cleared only after its sprite and fields
                                    // were copied. Running RemoveFoodRight before the copy would
                                    // leave the left hand with no sprite to take.
                                    ResetHandRight();
                                    // The right id is reset to -1 only after it was copied to the
                                    // left at the start of this branch.
                                    idfoodR = -1;
                                    isHandRight = false;
                                    _handFood.RemoveFoodRight();
                                    // Passes true first because the left hand still holds the
                                    // moved item. The left-only path below passes false.
                                    StateChangeHandAnimation(true, false);
                                    // Sound 6 of AudioManage's list plays on every bin that
                                    // charges coins, in both hand cases.
                                    AudioManage.instance.Music.PlayOneShot(AudioManage.instance.LstSounds[6]);
                                    // isItemRecebin is set on every successful bin, in both hand
                                    // cases.
                                    GameSetting.isItemRecebin = true;
                                }
                                else if (isHandLeft)
                                {
                                    // Left-only bin: the same 3-coin charge, so for example 8
                                    // coins become 5 before the top bar refresh.
                                    _itemClick.EffectMinusCoin();
                                    GameSetting.Current_Coins -= 3;
                                    TopBar.instance.updateProgressCoin();
                                    // The left id is reset. The next item placed in this hand
                                    // starts from -1, as the plating tables expect.
                                    idfoodL = -1;
                                    _handFood.RemoveFoodLeft();
                                    // Passes false first, where the right-hand path passes true.
                                    StateChangeHandAnimation(false, false);
                                    AudioManage.instance.Music.PlayOneShot(AudioManage.instance.LstSounds[6]);
                                    GameSetting.isItemRecebin = true;
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.BARWAIT1)
                        {
                            // The wait bar is LstItemClick[25] and holds one item. isFull chooses
                            // between storing the item (false) and taking it back (true).
                            _itemClick = LstItemClick[25];
                            _itemClick.CheckClick.SetActive(false);
                            // Storing takes the right hand first when it holds something, so the
                            // left-hand item stays in place. The left hand is used only when the
                            // right is empty.
                            if (!_itemClick.isFull)
                            {
                                if (isHandRight)
                                {
                                    // A positive id covers drinks (1), plated items, soup (16) and
                                    // cake (17), which are stored by id. A bare cooked steak or
                                    // chicken, whose id is not positive, is stored by type in
                                    // BarWaitType with idFood -1 and InitFoodBar(0).
                                    if (idfoodR > 0)
                                    {
                                        // The hand sprite is removed before the bar picture is
                                        // drawn. The bar's own InitFoodBar takes an id, unlike
                                        // CharacterObject's method of the same name, which takes
                                        // an id and an Image.
                                        _handFood.RemoveFoodRight();
                                        // idFood keeps the id for the return trip. A positive
                                        // value is later restored by id through InitFoodLeftSH or
                                        // InitFoodRightSH.
                                        _itemClick.idFood = idfoodR;
                                        _itemClick.InitFoodBar(idfoodR);
                                        // true is passed first, as on the right-hand bin path,
                                        // while the left hand may still hold its own item.
                                        StateChangeHandAnimation(true, false);
                                        // The right hand is emptied: id, occupancy and plating
                                        // flags are reset for the next pickup.
                                        idfoodR = -1;
                                        isHandRight = false;
                                        _itemClick.isFull = true;
                                        ResetHandRight();
                                    }
                                    else if (_handFood.TypeRight == TypeFoodRight.BITTET)
                                    {
                                        // BarWaitType is written only for plain cooked items. For
                                        // id-based items it keeps whatever value it held, and the
                                        // return path ignores it because idFood is then not -1.
                                        _itemClick.BarWaitType = TypeFood.BITTET;
                                        _handFood.RemoveFoodRight();
                                        _itemClick.idFood = -1;
                                        // InitFoodBar(0) draws the plain-item picture for both
                                        // steak and chicken. The difference between them survives
                                        // only in BarWaitType.
                                        _itemClick.InitFoodBar(0);
                                        StateChangeHandAnimation(true, false);
                                        idfoodR = -1;
                                        isHandRight = false;
                                        _itemClick.isFull = true;
                                        ResetHandRight();
                                    }
                                    else if (_handFood.TypeRight == TypeFoodRight.CHICKEN)
                                    {
                                        // The chicken case differs from the steak one only in the
                                        // BarWaitType it records.
                                        _itemClick.BarWaitType = TypeFood.CHICKEN;
                                        _handFood.RemoveFoodRight();
                                        _itemClick.idFood = -1;
                                        _itemClick.InitFoodBar(0);
                                        StateChangeHandAnimation(true, false);
                                        idfoodR = -1;
                                        isHandRight = false;
                                        _itemClick.isFull = true;
                                        ResetHandRight();
                                    }
                                }
                                else if (isHandLeft)
                                {
                                    // Left-hand storage runs only with the right hand empty,
                                    // because a held right item takes the branch above first.
                                    if (idfoodL > 0)
                                    {
                                        _handFood.RemoveFoodLeft();
                                        // The plating flags are cleared as the item leaves the
                                        // hand. The bar keeps only the id or the type, not the
                                        // flags.
                                        ResetHandLeft();
                                        _itemClick.idFood = idfoodL;
                                        _itemClick.InitFoodBar(idfoodL);
                                        if (isHandRight)
                                        {
                                            idfoodL = idfoodR;
                                            _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                            // As on the bin path, this copy keeps the right
                                            // sprite's own localScale, so drinks and plates keep
                                            // their size.
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                            _handFood.RemoveFoodRight();
                                            ResetHandRight();
                                            idfoodR = -1;
                                        }
                                        else
                                        {
                                            // The left hand is emptied completely: occupancy, id
                                            // and type. The next pickup then starts from -1 and
                                            // NONE.
                                            isHandLeft = false;
                                            idfoodL = -1;
                                            _handFood.TypeLeft = TypeFoodLeft.NONE;
                                        }
                                        StateChangeHandAnimation(true, false);
                                        _itemClick.isFull = true;
                                    }
                                    else if (_handFood.TypeLeft == TypeFoodLeft.BITTET)
                                    {
                                        // A plain steak from the left hand goes onto the bar by
                                        // type, with its flags cleared and idFood -1.
                                        _handFood.RemoveFoodLeft();
                                        ResetHandLeft();
                                        _itemClick.idFood = -1;
                                        _itemClick.BarWaitType = TypeFood.BITTET;
                                        _itemClick.InitFoodBar(0);
                                        if (isHandRight)
                                        {
                                            idfoodL = idfoodR;
                                            _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                            _handFood.RemoveFoodRight();
                                            ResetHandRight();
                                            idfoodR = -1;
                                        }
                                        else
                                        {
                                            isHandLeft = false;
                                            idfoodL = -1;
                                            _handFood.TypeLeft = TypeFoodLeft.NONE;
                                        }
                                        StateChangeHandAnimation(true, false);
                                        _itemClick.isFull = true;
                                    }
                                    else if (_handFood.TypeLeft == TypeFoodLeft.CHICKEN)
                                    {
                                        // A plain chicken from the left hand goes onto the bar in
                                        // the same way, recorded as TypeFood.CHICKEN.
                                        _handFood.RemoveFoodLeft();
                                        ResetHandLeft();
                                        _itemClick.idFood = -1;
                                        _itemClick.BarWaitType = TypeFood.CHICKEN;
                                        _itemClick.InitFoodBar(0);
                                        if (isHandRight)
                                        {
                                            idfoodL = idfoodR;
                                            _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                            _handFood.RemoveFoodRight();
                                            ResetHandRight();
                                            idfoodR = -1;
                                        }
                                        else
                                        {
                                            isHandLeft = false;
                                            idfoodL = -1;
                                            _handFood.TypeLeft = TypeFoodLeft.NONE;
                                        }
                                        StateChangeHandAnimation(true, false);
                                        _itemClick.isFull = true;
                                    }
                                }
                            }
                            else
                            {
                                // CheckFullHand(0) runs first on every full-bar visit, whatever
                                // the hands hold. The return below then happens only if a hand is
                                // free.
                                CheckFullHand(0);
                                if (!isHandLeft)
                                {
                                    // idFood -1 means the bar holds a plain cooked item. Its
                                    // sprite is rebuilt from BarWaitType. A type other than BITTET
                                    // or CHICKEN matches no branch, and isFull stays true.
                                    if (_itemClick.idFood == -1)
                                    {
                                        // The restored type chooses the sprite, scale and hand
                                        // type. Both branches leave idfoodL as it is, so the hand
                                        // relies on the -1 set when it was last emptied.
                                        if (_itemClick.BarWaitType == TypeFood.BITTET)
                                        {
                                            isHandLeft = true;
                                            // RemoveFoodBar runs and Img1 is hidden before the
                                            // hand sprite changes, so the item is never drawn in
                                            // both places.
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandLeft.SetActive(true);
                                            // The steak comes back at the same 0.9 scale and zero
                                            // offset as from a pan. Its type is set to BITTET, so
                                            // the plating points accept it again, starting with no
                                            // flags.
                                            _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                            _handFood.TypeLeft = TypeFoodLeft.BITTET;
                                            // Clearing isFull frees the bar for the next store.
                                            // Until then, every visit here is a take-back attempt.
                                            _itemClick.isFull = false;
                                        }
                                        else if (_itemClick.BarWaitType == TypeFood.CHICKEN)
                                        {
                                            isHandLeft = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandLeft.SetActive(true);
                                            // On the iPad layout, chicken taken from the bar is
                                            // drawn at 0.7 scale with no offset. This differs from
                                            // the pan pickup, which also applies an offset.
                                            _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one * 0.7f, new Vector3(0, 0, 0), true);
                                            _handFood.TypeLeft = TypeFoodLeft.CHICKEN;
                                            _itemClick.isFull = false;
                                        }
                                    }
                                    else
                                    {
                                        // An id-based item is restored by id and drawn with
                                        // InitFoodLeftSH. CheckFoodIDSteakhouse is then passed the
                                        // side (true for left) and that id.
                                        isHandLeft = true;
                                        // The id comes straight from the bar: a stored drink comes
                                        // back as 1, soup as 16, cake as 17, and a plated item as
                                        // 2 to 15.
                                        idfoodL = _itemClick.idFood;
                                        _itemClick.RemoveFoodBar();
                                        _handFood.InitFoodLeftSH(idfoodL, true);
                                        _itemClick.Img1.gameObject.SetActive(false);
                                        // CheckFoodIDSteakhouse runs after the sprite is drawn and
                                        // Img1 is hidden, with true for the left side.
                                        CheckFoodIDSteakhouse(true, idfoodL);
                                        _itemClick.isFull = false;
                                    }
                                }
                                else if (!isHandRight)
                                {
                                    // Right-hand return, reached only when the left hand is
                                    // occupied. It mirrors the left branches field for field, with
                                    // false passed to CheckFoodIDSteakhouse.
                                    if (_itemClick.idFood == -1)
                                    {
                                        if (_itemClick.BarWaitType == TypeFood.BITTET)
                                        {
                                            isHandRight = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandRight.SetActive(true);
                                            _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                            _handFood.TypeRight = TypeFoodRight.BITTET;
                                            _itemClick.isFull = false;
                                        }
                                        else if (_itemClick.BarWaitType == TypeFood.CHICKEN)
                                        {
                                            isHandRight = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandRight.SetActive(true);
                                            _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one * 0.7f, new Vector3(0, 0, 0), true);
                                            _handFood.TypeRight = TypeFoodRight.CHICKEN;
                                            _itemClick.isFull = false;
                                        }
                                    }
                                    else
                                    {
                                        isHandRight = true;
                                        idfoodR = _itemClick.idFood;
                                        _itemClick.RemoveFoodBar();
                                        _handFood.InitFoodRightSH(idfoodR, true);
                                        _itemClick.Img1.gameObject.SetActive(false);
                                        CheckFoodIDSteakhouse(false, idfoodR);
                                        _itemClick.isFull = false;
                                    }
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.BANHKEM1)
                        {
                            // The cake station is LstItemClick[24]. No clock or stock is read, so
                            // a cake is handed over whenever a hand is free.
                            _itemClick = LstItemClick[24];
                            _itemClick.CheckClick.SetActive(false);
                            if (!isHandLeft)
                            {
                                // Cake is id 17, which GetPrice prices as Common.SHKem_Price.
                                idfoodL = 17;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                                isHandLeft = true;
                            }
                            else if (!isHandRight)
                            {
                                idfoodR = 17;
                                _handFood.InitFoodRightSH(idfoodR, true);
                                isHandRight = true;
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                // Both hands full: no cake is given and the fallback runs with 0.
                                CheckFullHand(0);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.SOUP)
                        {
                            // Soup pot LstItemClick[22]. A visit only shows the clock when the pot
                            // is not complete; a complete pot is emptied at the tray instead.
                            _itemClick = LstItemClick[22];
                            _itemClick.CheckClick.SetActive(false);
                            if (!_itemClick._clock.isComplete)
                            {
                                _itemClick._clock.gameObject.SetActive(true);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.TRAYSOUP)
                        {
                            // The soup tray, LstItemClick[23], uses the same LstCoffee and
                            // FriedFood slot fields as the drink machine. Pot_Soup_Up is the
                            // number of bowls scanned and must not exceed those arrays.
                            _itemClick = LstItemClick[23];
                            _itemClick.CheckClick.SetActive(false);
                            for (int i = 0; i < GameSetting.Pot_Soup_Up; i++)
                            {
                                if (_itemClick._clock.LstCoffee[i] != 0)
                                {
                                    if (!isHandLeft)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        // Unlike an emptied drink slot, which gets the cup0
                                        // picture, an emptied soup slot's picture is hidden.
                                        _itemClick._clock.FriedFood[i].gameObject.SetActive(false);
                                        // Soup is id 16, which GetPrice prices as
                                        // Common.SHSoup_Price.
                                        idfoodL = 16;
                                        isHandLeft = true;
                                        _handFood.InitFoodLeftSH(idfoodL, true);
                                        _handFood.TypeLeft = TypeFoodLeft.SOUP;
                                        // Clearing isComplete after each bowl lets the SOUP
                                        // station start the pot again on the next visit.
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (!isHandRight)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].gameObject.SetActive(false);
                                        idfoodR = 16;
                                        _handFood.InitFoodRightSH(idfoodR, true);
                                        isHandRight = true;
                                        _handFood.TypeRight = TypeFoodRight.SOUP;
                                        // The right-hand pickup also clears isComplete, so the
                                        // SOUP station can show the clock again.
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (isHandLeft && isHandRight)
                                    {
                                        // Both hands full: CheckFullHand(0) runs and the filled
                                        // slot is kept.
                                        CheckFullHand(0);
                                    }
                                    // One bowl per visit: the first filled slot ends the scan in
                                    // every hand case.
                                    break;
                                }
                            }
                        }
                        // The whole group under waypoint 41 ends in idle, including visits where a
                        // pan was not ready or the bar was full.
                        StateIdleAnimation();
                        break;
                    // iPad waypoint 45 holds the chicken plating points 5 to 8. It sets IndexPos 5
                    // and also sets CurrentIndexTemp to 10, which no other waypoint here touches.
                    case 45:
                        // Group 5 holds the chicken points on both layouts: waypoint 45 here and
                        // 46 on the other layout.
                        IndexPos = 5;
                        CurrentIndexTemp = 10;
                        // POINT5 starts a chicken pan the same way POINT1 starts meat. It uses
                        // Pan_Chicken_Up and pans 13, then 14, and isNull marks a pan busy.
                        if (typeMovePos == TypeMovePos.POINT5)
                        {
                            // POINT5 hides its marker even when both chicken pans are flagged and
                            // nothing starts.
                            _itemClick = LstItemClick[5];
                            _itemClick.CheckClick.SetActive(false);
                            if (GameSetting.Pan_Chicken_Up == 1)
                            {
                                if (!LstItemClick[13]._clock.isNull)
                                {
                                    LstItemClick[13]._clock.gameObject.SetActive(true);
                                    LstItemClick[13]._clock.isNull = true;
                                }
                            }
                            else
                            {
                                if (!LstItemClick[13]._clock.isNull)
                                {
                                    LstItemClick[13]._clock.gameObject.SetActive(true);
                                    LstItemClick[13]._clock.isNull = true;
                                }
                                else if (!LstItemClick[14]._clock.isNull)
                                {
                                    LstItemClick[14]._clock.gameObject.SetActive(true);
                                    LstItemClick[14]._clock.isNull = true;
                                }
                            }
                            // Starting a chicken pan moves any running tutorial to step 10.
                            if (TutorialHC.Instance != null)
                            {
                                TutorialHC.Instance.SetStep(10);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT6)
                        {
                            // POINT6 is the first chicken plating step. It reuses the checkFood2
                            // flags of the meat points, which works because each hand holds only
                            // one item at a time.
                            _itemClick = LstItemClick[6];
                            // The POINT6 marker is hidden on each arrival, whatever the hands
                            // hold.
                            _itemClick.CheckClick.SetActive(false);
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.CHICKEN && !checkFood2L)
                            {
                                // The chicken ids follow the same pattern from 9 to 15: 9, 10 and
                                // 12 for POINT6, POINT7 and POINT8 alone; 11 (6+7), 13 (6+8), 14
                                // (7+8); and 15 for all three. Here POINT6 is added, so -1 becomes
                                // 9, 10 becomes 11, 12 becomes 13 and 14 becomes 15.
                                if (idfoodL == -1)
                                {
                                    // A plain chicken at -1 with only POINT6 gives 9. GetPrice
                                    // passes 9 - 8 = 1, so bit 1 adds Common.Khoaitay_Price to
                                    // Duiga_Price.
                                    idfoodL = 9;
                                }
                                else if (idfoodL == 10)
                                {
                                    // Id 10 (POINT7) plus POINT6 gives 11. 11 - 8 = 3 adds
                                    // Khoaitay_Price and RauDG_Price.
                                    idfoodL = 11;
                                }
                                else if (idfoodL == 12)
                                {
                                    // Id 12 (POINT8) becomes 13. 13 - 8 = 5 sets bits 1 and 4,
                                    // adding Khoaitay_Price and Duiga_Ketchup_Price.
                                    idfoodL = 13;
                                }
                                else if (idfoodL == 14)
                                {
                                    // Id 14 (POINT7 and POINT8) becomes 15. 15 - 8 = 7 sets all
                                    // three bits, the full chicken plate.
                                    idfoodL = 15;
                                }

                                // The shared checkFood2L flag now blocks both POINT6 and POINT2
                                // for this item. Only POINT6 accepts a CHICKEN type, so the shared
                                // flag makes no difference for chicken.
                                checkFood2L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.CHICKEN && !checkFood2R)
                            {
                                // Right-hand chicken table, reached only when the left hand holds
                                // no CHICKEN or has already had POINT6.
                                if (idfoodR == -1)
                                {
                                    idfoodR = 9;
                                }
                                else if (idfoodR == 10)
                                {
                                    idfoodR = 11;
                                }
                                else if (idfoodR == 12)
                                {
                                    idfoodR = 13;
                                }
                                else if (idfoodR == 14)
                                {
                                    idfoodR = 15;
                                }

                                checkFood2R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                // Both-hands-full fallback, as at the meat points.
                                CheckFullHand(0);
                            }
                            // For POINT6, level 82 moves to tutorial step 8 and levels 84 and 88
                            // move to step 13.
                            if (TutorialHC.Instance != null)
                            {
                                // Traced by level: 82 goes to step 8 here after 10 at POINT5 and
                                // 12 at PAN3; 84 and 88 go to 13.
                                if (GameSetting.Num_Levels == 82)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 84 || GameSetting.Num_Levels == 88)
                                {
                                    TutorialHC.Instance.SetStep(13);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT7)
                        {
                            // POINT7 adds the second chicken step, using the checkFood3 flags.
                            _itemClick = LstItemClick[7];
                            // The POINT7 marker is hidden on each arrival.
                            _itemClick.CheckClick.SetActive(false);
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.CHICKEN && !checkFood3L)
                            {
                                // -1 becomes 10, 9 becomes 11, 12 becomes 14, 13 becomes 15.
                                // Example chain: -1, POINT6 gives 9, POINT7 gives 11, POINT8 gives
                                // 15.
                                if (idfoodL == -1)
                                {
                                    // A plain chicken with only POINT7 gives 10. 10 - 8 = 2 sets
                                    // bit 2, adding Common.RauDG_Price.
                                    idfoodL = 10;
                                }
                                else if (idfoodL == 9)
                                {
                                    // Id 9 (POINT6) becomes 11, matching what POINT6 makes from
                                    // 10.
                                    idfoodL = 11;
                                }
                                else if (idfoodL == 12)
                                {
                                    // Id 12 (POINT8) becomes 14. 14 - 8 = 6 sets bits 2 and 4.
                                    idfoodL = 14;
                                }
                                else if (idfoodL == 13)
                                {
                                    // Id 13 (POINT6 and POINT8) becomes 15, the full plate.
                                    idfoodL = 15;
                                }

                                // Sets the flag shared with POINT3, so this item cannot take
                                // POINT7 again.
                                checkFood3L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.CHICKEN && !checkFood3R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 10;
                                }
                                else if (idfoodR == 9)
                                {
                                    idfoodR = 11;
                                }
                                else if (idfoodR == 12)
                                {
                                    idfoodR = 14;
                                }
                                else if (idfoodR == 13)
                                {
                                    idfoodR = 15;
                                }

                                checkFood3R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                CheckFullHand(0);
                            }
                            // Level 84 advances to step 8 here and level 88 to step 14.
                            if (TutorialHC.Instance != null)
                            {
                                if (GameSetting.Num_Levels == 84)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 88)
                                {
                                    TutorialHC.Instance.SetStep(14);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT8)
                        {
                            // POINT8 adds the third chicken step, using the checkFood4 flags. Id
                            // 15 marks all three steps applied.
                            _itemClick = LstItemClick[8];
                            // The POINT8 marker is hidden on each arrival.
                            _itemClick.CheckClick.SetActive(false);
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.CHICKEN && !checkFood4L)
                            {
                                // -1 becomes 12, 9 becomes 13, 10 becomes 14, 11 becomes 15.
                                if (idfoodL == -1)
                                {
                                    // A plain chicken with only POINT8 gives 12. 12 - 8 = 4 sets
                                    // bit 4, adding Common.Duiga_Ketchup_Price only.
                                    idfoodL = 12;
                                }
                                else if (idfoodL == 9)
                                {
                                    // Id 9 becomes 13, adding the ketchup bit to bit 1.
                                    idfoodL = 13;
                                }
                                else if (idfoodL == 10)
                                {
                                    // Id 10 becomes 14, adding the ketchup bit to bit 2.
                                    idfoodL = 14;
                                }
                                else if (idfoodL == 11)
                                {
                                    // Id 11 becomes 15. Along every path through POINT6 to POINT8,
                                    // the last step ends at 15.
                                    idfoodL = 15;
                                }

                                checkFood4L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.CHICKEN && !checkFood4R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 12;
                                }
                                else if (idfoodR == 9)
                                {
                                    idfoodR = 13;
                                }
                                else if (idfoodR == 10)
                                {
                                    idfoodR = 14;
                                }
                                else if (idfoodR == 11)
                                {
                                    idfoodR = 15;
                                }

                                // Right-hand flag, set after the table as on the left.
                                checkFood4R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            else if (isHandLeft && isHandRight)
                            {
                                CheckFullHand(0);
                            }
                            // Only level 88 advances the tutorial at POINT8, to step 8.
                            if (TutorialHC.Instance != null && GameSetting.Num_Levels == 88)
                            {
                                // Level 88 thus goes through steps 13 at POINT6, 14 at POINT7 and
                                // 8 here.
                                TutorialHC.Instance.SetStep(8);
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // iPad payment waypoint 73, recorded as IndexPos 6.
                    case 73:
                        // Group 6 is payment on both layouts: waypoint 73 here and 74 on the other
                        // layout.
                        IndexPos = 6;
                        if (typeMovePos == TypeMovePos.PAYMENT)
                        {
                            // The payment marker is the first LstItemClick entry, index 0.
                            LstItemClick[0].CheckClick.SetActive(false);
                            // PaymentDone runs only while GameManage counts at least one customer
                            // waiting to pay. Each visit calls it once, whatever the count.
                            if (Singleton<GameManage>.Instance.IndexCustomerWaitPayment > 0)
                            {
                                // PaymentDone runs once per visit. With several customers waiting,
                                // each needs its own visit.
                                Singleton<GameManage>.Instance.PaymentDone();
                            }
                        }
                        // The idle animation plays whether or not a payment happened.
                        StateIdleAnimation();
                        break;
                    // iPad waypoint 158 covers table two, with chairs 17 and 18, and sets IndexPos
                    // 7.
                    case 158:
                        // Group 7 is table two on both layouts: waypoint 158 here and 131 on the
                        // other layout.
                        IndexPos = 7;
                        // TABLE2 lets the code pick the chair. CHAIR3 and CHAIR4 target one chair
                        // each.
                        if (typeMovePos == TypeMovePos.TABLE2)
                        {
                            // A table serve is tried only when a hand holds an item with an id
                            // other than -1. Drinks (id 1) and plated food qualify, while plain
                            // cooked food at -1 does not.
                            if (idfoodL != -1 || idfoodR != -1)
                            {
                                // With both chairs taken, the chair with the lower timeTemp is
                                // served first and the other is passed as the second target.
                                // Example: chair 17 at 12 and chair 18 at 30, so chair 17 goes
                                // first.
                                if (LstItemClick[17].IsLock && LstItemClick[18].IsLock)
                                {
                                    // The comparison is strict, so a tie serves chair 17 first
                                    // with chair 18 as the second target.
                                    if (LstItemClick[17].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[18].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
                                    {
                                        // Chair 18's timeTemp is the lower one, so its customer is
                                        // matched first and chair 17 receives whatever dishes are
                                        // left.
                                        _itemClick = LstItemClick[18];
                                        // isChair true changes the tip rule in ServeCusSeafood:
                                        // the 3 or 1 coins are added only while that customer's
                                        // _coinsTIP is still 0.
                                        ServeCusSeafood(true, _itemClick, LstItemClick[17]);
                                    }
                                    else
                                    {
                                        // Lower or equal timeTemp on chair 17 puts it first, with
                                        // chair 18 as the second target.
                                        _itemClick = LstItemClick[17];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[18]);
                                    }
                                }
                                else if (LstItemClick[17].IsLock)
                                {
                                    // Only chair 17 is taken: there is no second target, so dishes
                                    // it did not order stay in hand.
                                    _itemClick = LstItemClick[17];
                                    ServeCusSeafood(true, _itemClick);
                                }
                                else if (LstItemClick[18].IsLock)
                                {
                                    // Only chair 18 is taken, with the same single-target serve.
                                    _itemClick = LstItemClick[18];
                                    ServeCusSeafood(true, _itemClick);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR3)
                        {
                            // CHAIR3 targets chair 17 directly. Unlike TABLE2, it hides the marker
                            // and checks for an open order, but does not check that a hand holds
                            // an id.
                            _itemClick = LstItemClick[17];
                            _itemClick.CheckClick.SetActive(false);
                            // The IsLock test comes first, so an empty chair's customer reference
                            // is never read.
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR4)
                        {
                            // CHAIR4 is the same for chair 18.
                            _itemClick = LstItemClick[18];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // iPad waypoint 149 covers table one, with chairs 15 and 16, and sets IndexPos
                    // 8.
                    case 149:
                        // Group 8 is table one on both layouts: waypoint 149 here and 120 on the
                        // other layout.
                        IndexPos = 8;
                        if (typeMovePos == TypeMovePos.TABLE1)
                        {
                            if (idfoodL != -1 || idfoodR != -1)
                            {
                                // Same chair choice as table two. Example: chair 15 at 40 and
                                // chair 16 at 25, so 40 > 25 and chair 16 is served first with
                                // chair 15 second.
                                if (LstItemClick[15].IsLock && LstItemClick[16].IsLock)
                                {
                                    // The same strict comparison as at table two, so a tie serves
                                    // chair 15 first.
                                    if (LstItemClick[15].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[16].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
                                    {
                                        _itemClick = LstItemClick[16];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[15]);
                                    }
                                    else
                                    {
                                        _itemClick = LstItemClick[15];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[16]);
                                    }
                                }
                                else if (LstItemClick[15].IsLock)
                                {
                                    _itemClick = LstItemClick[15];
                                    ServeCusSeafood(true, _itemClick);
                                }
                                else if (LstItemClick[16].IsLock)
                                {
                                    _itemClick = LstItemClick[16];
                                    ServeCusSeafood(true, _itemClick);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR1)
                        {
                            // CHAIR1 targets chair 15 directly, with the occupied-seat and
                            // open-order check.
                            _itemClick = LstItemClick[15];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR2)
                        {
                            // CHAIR2 targets chair 16 in the same way.
                            _itemClick = LstItemClick[16];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        StateIdleAnimation();
                        break;
                }
            }
            else
            {
                switch (targetMove)
                {
                    // Waypoint 66 holds both bar seats and records IndexPos 1, whereas on iPad the
                    // bars share IndexPos 2 with the meat points.
                    case 66:
                        // The other layout gives the bar seats their own group 1. No iPad case
                        // sets IndexPos to 1.
                        IndexPos = 1;
                        if (typeMovePos == TypeMovePos.BAR1)
                        {
                            // Bar seat one is entry 9 on this layout too.
                            _itemClick = LstItemClick[9];
                            _itemClick.CheckClick.SetActive(false);
                            // The tutorial serve and the per-level PlayerPrefs saving match the
                            // iPad bar branch. The bar serve closes the tutorial for levels 81 to
                            // 84, 87 and 88.
                            if (TutorialHC.Instance != null)
                            {
                                // The serve happens before the tutorial object is hidden and
                                // cleared, as on iPad, so the serve still sees the tutorial.
                                ServeCusSeafood(false, _itemClick);
                                TutorialHC.Instance.gameObject.SetActive(false);
                                TutorialHC.Instance = null;
                                if (GameSetting.Num_Levels == 81)
                                {
                                    PlayerPrefs.SetString("Tutorial81", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 83)
                                {
                                    PlayerPrefs.SetString("Tutorial83", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 87)
                                {
                                    PlayerPrefs.SetString("Tutorial87", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 82)
                                {
                                    PlayerPrefs.SetString("Tutorial82", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 84)
                                {
                                    PlayerPrefs.SetString("Tutorial84", "Ok");
                                }
                                else if (GameSetting.Num_Levels == 88)
                                {
                                    PlayerPrefs.SetString("Tutorial88", "Ok");
                                }
                            }
                            else
                            {
                                // The same occupied-seat and open-order check as on iPad guards
                                // the normal bar serve.
                                if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                                {
                                    // Normal bar serve with isChair false, so the same
                                    // unconditional 3-coin or 1-coin tip applies on completion.
                                    ServeCusSeafood(false, _itemClick);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.BAR2)
                        {
                            // Bar seat two, entry 10, with no tutorial branch.
                            _itemClick = LstItemClick[10];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(false, _itemClick);
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // Waypoint 38 holds POINT1 to POINT4 on this layout and records IndexPos 2.
                    case 38:
                        // Meat points at waypoint 38, group 2 as on iPad.
                        IndexPos = 2;
                        if (typeMovePos == TypeMovePos.POINT1)
                        {
                            _itemClick = LstItemClick[1];
                            _itemClick.CheckClick.SetActive(false);
                            // The meat pan start logic matches the iPad version: pan 11, then pan
                            // 12 when Pan_Meat_Up is not 1.
                            if (GameSetting.Pan_Meat_Up == 1)
                            {
                                // Single-pan setting: only pan 11 can be started.
                                if (!LstItemClick[11]._clock.isNull)
                                {
                                    LstItemClick[11]._clock.gameObject.SetActive(true);
                                    LstItemClick[11]._clock.isNull = true;
                                }
                            }
                            else
                            {
                                if (!LstItemClick[11]._clock.isNull)
                                {
                                    LstItemClick[11]._clock.gameObject.SetActive(true);
                                    LstItemClick[11]._clock.isNull = true;
                                }
                                else if (!LstItemClick[12]._clock.isNull)
                                {
                                    LstItemClick[12]._clock.gameObject.SetActive(true);
                                    LstItemClick[12]._clock.isNull = true;
                                }
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Step 3 on any tutorial level, as on iPad.
                                TutorialHC.Instance.SetStep(3);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT2)
                        {
                            // The POINT2 marker is hidden on each arrival.
                            _itemClick = LstItemClick[2];
                            _itemClick.CheckClick.SetActive(false);
                            // The same POINT2 id table (-1 to 2, 3 to 4, 5 to 6, 7 to 8) and flag
                            // handling as on iPad. When both hands are full and neither qualifies,
                            // nothing happens.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.BITTET && !checkFood2L)
                            {
                                if (idfoodL == -1)
                                {
                                    // Plain steak plus POINT2 gives 2, priced with MangTay_Price
                                    // as on iPad.
                                    idfoodL = 2;
                                }
                                else if (idfoodL == 3)
                                {
                                    idfoodL = 4;
                                }
                                else if (idfoodL == 5)
                                {
                                    idfoodL = 6;
                                }
                                else if (idfoodL == 7)
                                {
                                    idfoodL = 8;
                                }

                                checkFood2L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.BITTET && !checkFood2R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 2;
                                }
                                else if (idfoodR == 3)
                                {
                                    idfoodR = 4;
                                }
                                else if (idfoodR == 5)
                                {
                                    idfoodR = 6;
                                }
                                else if (idfoodR == 7)
                                {
                                    idfoodR = 8;
                                }

                                checkFood2R = true;
                                // No full-hands branch follows on this layout. Two non-steak items
                                // in hand leave the visit with only the marker hidden.
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Level checks and step values match the iPad POINT2 branch.
                                if (GameSetting.Num_Levels == 81)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 83 || GameSetting.Num_Levels == 87)
                                {
                                    TutorialHC.Instance.SetStep(6);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT3)
                        {
                            // The POINT3 marker is hidden on each arrival.
                            _itemClick = LstItemClick[3];
                            _itemClick.CheckClick.SetActive(false);
                            // The same POINT3 table as on iPad. Example: a right-hand steak at id
                            // 6 becomes 8 when the left hand does not qualify.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.BITTET && !checkFood3L)
                            {
                                if (idfoodL == -1)
                                {
                                    // Plain steak plus POINT3 gives 3, priced with Bap_Price.
                                    idfoodL = 3;
                                }
                                else if (idfoodL == 2)
                                {
                                    idfoodL = 4;
                                }
                                else if (idfoodL == 5)
                                {
                                    idfoodL = 7;
                                }
                                else if (idfoodL == 6)
                                {
                                    idfoodL = 8;
                                }

                                checkFood3L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.BITTET && !checkFood3R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 3;
                                }
                                else if (idfoodR == 2)
                                {
                                    idfoodR = 4;
                                }
                                else if (idfoodR == 5)
                                {
                                    idfoodR = 7;
                                }
                                else if (idfoodR == 6)
                                {
                                    idfoodR = 8;
                                }

                                checkFood3R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Same level-to-step mapping as the iPad POINT3 branch: 83 to 8
                                // and 87 to 7.
                                if (GameSetting.Num_Levels == 83)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 87)
                                {
                                    TutorialHC.Instance.SetStep(7);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT4)
                        {
                            // The POINT4 marker is hidden on each arrival.
                            _itemClick = LstItemClick[4];
                            _itemClick.CheckClick.SetActive(false);
                            // The same POINT4 table as on iPad. Example: a left-hand steak at id 2
                            // becomes 6.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.BITTET && !checkFood4L)
                            {
                                if (idfoodL == -1)
                                {
                                    // Plain steak plus POINT4 gives 5, priced with
                                    // Bittet_Sauce_Price alone.
                                    idfoodL = 5;
                                }
                                else if (idfoodL == 2)
                                {
                                    idfoodL = 6;
                                }
                                else if (idfoodL == 3)
                                {
                                    idfoodL = 7;
                                }
                                else if (idfoodL == 4)
                                {
                                    idfoodL = 8;
                                }

                                checkFood4L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.BITTET && !checkFood4R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 5;
                                }
                                else if (idfoodR == 2)
                                {
                                    idfoodR = 6;
                                }
                                else if (idfoodR == 3)
                                {
                                    idfoodR = 7;
                                }
                                else if (idfoodR == 4)
                                {
                                    idfoodR = 8;
                                }

                                checkFood4R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Any tutorial level goes to step 8 at POINT4 on this layout too.
                                TutorialHC.Instance.SetStep(8);
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // On this layout waypoint 69 holds the drink machine, bin, wait bar, cake and
                    // soup, and records IndexPos 3. On iPad the same stations record IndexPos 4.
                    case 69:
                        // Group 3 on this layout holds the stations that iPad places in group 4.
                        IndexPos = 3;
                        if (typeMovePos == TypeMovePos.TRAYCOFFEE)
                        {
                            // As on iPad, the tray's marker (21) is hidden while the machine's
                            // clock (20) is used.
                            LstItemClick[21].CheckClick.SetActive(false);
                            _itemClick = LstItemClick[20];
                            // One-drink pickup as on iPad, but if both hands are full the loop
                            // breaks at the first filled slot with no CheckFullHand call.
                            for (int i = 0; i < GameSetting.Machine_Votka_Up; i++)
                            {
                                if (LstItemClick[20]._clock.LstCoffee[i] != 0)
                                {
                                    if (!isHandLeft)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodL = 1;
                                        isHandLeft = true;
                                        _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeLeft = TypeFoodLeft.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (!isHandRight)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodR = 1;
                                        isHandRight = true;
                                        _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeRight = TypeFoodRight.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    // With both hands full, the first filled slot ends the scan at
                                    // this break and nothing is taken.
                                    break;
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.COFFEE)
                        {
                            // The COFFEE station on this layout, with the same one-slot pickup and
                            // no full-hands fallback.
                            _itemClick = LstItemClick[20];
                            // The machine's own marker is hidden; the slot scan and the id 1
                            // pickup match TRAYCOFFEE.
                            _itemClick.CheckClick.SetActive(false);
                            for (int i = 0; i < GameSetting.Machine_Votka_Up; i++)
                            {
                                if (LstItemClick[20]._clock.LstCoffee[i] != 0)
                                {
                                    if (!isHandLeft)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodL = 1;
                                        isHandLeft = true;
                                        _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeLeft = TypeFoodLeft.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (!isHandRight)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup0");
                                        idfoodR = 1;
                                        isHandRight = true;
                                        _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1"), Vector3.one, new Vector3(0f, 12f, 0f), false);
                                        _handFood.TypeRight = TypeFoodRight.SODA;
                                        _itemClick._clock.gameObject.SetActive(true);
                                        _itemClick._clock.isComplete = false;
                                    }
                                    break;
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.RECYCLE)
                        {
                            // The bin works as on iPad: entry 19, with the same RECYCLE-type guard
                            // on both hands.
                            _itemClick = LstItemClick[19];
                            _itemClick.CheckClick.SetActive(false);
                            if (_handFood.TypeLeft != TypeFoodLeft.RECYCLE && _handFood.TypeRight != TypeFoodRight.RECYCLE)
                            {
                                if (isHandRight)
                                {
                                    // Right hand occupied: the 3-coin charge is shown, and the
                                    // left item is then replaced by the right one.
                                    _itemClick.EffectMinusCoin();
                                    GameSetting.Current_Coins -= 3;
                                    TopBar.instance.updateProgressCoin();
                                    _handFood.RemoveFoodLeft();
                                    idfoodL = idfoodR;
                                    _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                    checkFood2L = checkFood2R;
                                    checkFood3L = checkFood3R;
                                    checkFood4L = checkFood4R;
                                    if (GameSetting.IDRestaurant == 2)
                                    {
                                        // Seafood redraw from the id, the same as on iPad.
                                        _handFood.InitFoodLeft(idfoodL, true);
                                    }
                                    else if (GameSetting.IDRestaurant == 3)
                                    {
                                        // As on iPad, an id below 1 copies the right sprite and
                                        // scale instead of drawing from the id.
                                        if (idfoodL < 1)
                                        {
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                        }
                                        else
                                        {
                                            _handFood.InitFoodLeftSH(idfoodL, true);
                                        }
                                    }
                                    ResetHandRight();
                                    idfoodR = -1;
                                    isHandRight = false;
                                    _handFood.RemoveFoodRight();
                                    // true is passed first because the left hand still holds the
                                    // moved item.
                                    StateChangeHandAnimation(true, false);
                                    AudioManage.instance.Music.PlayOneShot(AudioManage.instance.LstSounds[6]);
                                    GameSetting.isItemRecebin = true;
                                }
                                else if (isHandLeft)
                                {
                                    // Left-only bin: the same 3-coin charge and sound as on iPad.
                                    _itemClick.EffectMinusCoin();
                                    GameSetting.Current_Coins -= 3;
                                    TopBar.instance.updateProgressCoin();
                                    idfoodL = -1;
                                    _handFood.RemoveFoodLeft();
                                    StateChangeHandAnimation(false, false);
                                    AudioManage.instance.Music.PlayOneShot(AudioManage.instance.LstSounds[6]);
                                    GameSetting.isItemRecebin = true;
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.BARWAIT1)
                        {
                            // The wait bar is entry 25 on this layout too, with isFull choosing
                            // store or take back.
                            _itemClick = LstItemClick[25];
                            _itemClick.CheckClick.SetActive(false);
                            if (!_itemClick.isFull)
                            {
                                if (isHandRight)
                                {
                                    // Positive ids are stored by id. Plain cooked items fall
                                    // through to the type branches below.
                                    if (idfoodR > 0)
                                    {
                                        _handFood.RemoveFoodRight();
                                        _itemClick.idFood = idfoodR;
                                        _itemClick.InitFoodBar(idfoodR);
                                        StateChangeHandAnimation(true, false);
                                        idfoodR = -1;
                                        isHandRight = false;
                                        _itemClick.isFull = true;
                                        ResetHandRight();
                                    }
                                    else if (_handFood.TypeRight == TypeFoodRight.BITTET)
                                    {
                                        // A plain steak is recorded as TypeFood.BITTET with idFood
                                        // -1.
                                        _itemClick.BarWaitType = TypeFood.BITTET;
                                        _handFood.RemoveFoodRight();
                                        _itemClick.idFood = -1;
                                        _itemClick.InitFoodBar(0);
                                        StateChangeHandAnimation(true, false);
                                        idfoodR = -1;
                                        isHandRight = false;
                                        _itemClick.isFull = true;
                                        ResetHandRight();
                                    }
                                    else if (_handFood.TypeRight == TypeFoodRight.CHICKEN)
                                    {
                                        // A plain chicken is recorded as TypeFood.CHICKEN with
                                        // idFood -1.
                                        _itemClick.BarWaitType = TypeFood.CHICKEN;
                                        _handFood.RemoveFoodRight();
                                        _itemClick.idFood = -1;
                                        _itemClick.InitFoodBar(0);
                                        StateChangeHandAnimation(true, false);
                                        idfoodR = -1;
                                        isHandRight = false;
                                        _itemClick.isFull = true;
                                        ResetHandRight();
                                    }
                                }
                                else if (isHandLeft)
                                {
                                    // Left-hand storage, reached only with the right hand empty.
                                    if (idfoodL > 0)
                                    {
                                        _handFood.RemoveFoodLeft();
                                        ResetHandLeft();
                                        _itemClick.idFood = idfoodL;
                                        _itemClick.InitFoodBar(idfoodL);
                                        if (isHandRight)
                                        {
                                            idfoodL = idfoodR;
                                            _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                            _handFood.RemoveFoodRight();
                                            ResetHandRight();
                                            idfoodR = -1;
                                        }
                                        else
                                        {
                                            isHandLeft = false;
                                            idfoodL = -1;
                                            _handFood.TypeLeft = TypeFoodLeft.NONE;
                                        }
                                        StateChangeHandAnimation(true, false);
                                        _itemClick.isFull = true;
                                    }
                                    else if (_handFood.TypeLeft == TypeFoodLeft.BITTET)
                                    {
                                        _handFood.RemoveFoodLeft();
                                        ResetHandLeft();
                                        _itemClick.idFood = -1;
                                        _itemClick.BarWaitType = TypeFood.BITTET;
                                        _itemClick.InitFoodBar(0);
                                        if (isHandRight)
                                        {
                                            idfoodL = idfoodR;
                                            _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                            _handFood.RemoveFoodRight();
                                            ResetHandRight();
                                            idfoodR = -1;
                                        }
                                        else
                                        {
                                            // The left hand is emptied completely, so the next
                                            // pickup starts from -1 and NONE.
                                            isHandLeft = false;
                                            idfoodL = -1;
                                            _handFood.TypeLeft = TypeFoodLeft.NONE;
                                        }
                                        StateChangeHandAnimation(true, false);
                                        _itemClick.isFull = true;
                                    }
                                    else if (_handFood.TypeLeft == TypeFoodLeft.CHICKEN)
                                    {
                                        _handFood.RemoveFoodLeft();
                                        ResetHandLeft();
                                        _itemClick.idFood = -1;
                                        _itemClick.BarWaitType = TypeFood.CHICKEN;
                                        _itemClick.InitFoodBar(0);
                                        if (isHandRight)
                                        {
                                            idfoodL = idfoodR;
                                            _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                                            _handFood.ChangeHandLeft(_handFood.FoodRight.sprite, _handFood.FoodRight.transform.localScale, _handFood.FoodRight.transform.localPosition, true);
                                            _handFood.RemoveFoodRight();
                                            ResetHandRight();
                                            idfoodR = -1;
                                        }
                                        else
                                        {
                                            isHandLeft = false;
                                            idfoodL = -1;
                                            _handFood.TypeLeft = TypeFoodLeft.NONE;
                                        }
                                        StateChangeHandAnimation(true, false);
                                        _itemClick.isFull = true;
                                    }
                                }
                            }
                            else
                            {
                                // As on iPad, CheckFullHand(0) runs on every full-bar visit before
                                // any take-back.
                                CheckFullHand(0);
                                if (!isHandLeft)
                                {
                                    if (_itemClick.idFood == -1)
                                    {
                                        if (_itemClick.BarWaitType == TypeFood.BITTET)
                                        {
                                            // A stored steak returns to the left hand at 0.9
                                            // scale, as from a pan.
                                            isHandLeft = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandLeft.SetActive(true);
                                            _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                            _handFood.TypeLeft = TypeFoodLeft.BITTET;
                                            _itemClick.isFull = false;
                                        }
                                        else if (_itemClick.BarWaitType == TypeFood.CHICKEN)
                                        {
                                            isHandLeft = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandLeft.SetActive(true);
                                            // On this layout, chicken taken back from the bar is
                                            // drawn at full scale rather than 0.7.
                                            _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one, new Vector3(0, 0, 0), true);
                                            _handFood.TypeLeft = TypeFoodLeft.CHICKEN;
                                            _itemClick.isFull = false;
                                        }
                                    }
                                    else
                                    {
                                        isHandLeft = true;
                                        // Id-based return: the stored id becomes the left id
                                        // before the sprite is drawn from it.
                                        idfoodL = _itemClick.idFood;
                                        _itemClick.RemoveFoodBar();
                                        _handFood.InitFoodLeftSH(idfoodL, true);
                                        _itemClick.Img1.gameObject.SetActive(false);
                                        // true marks the left side, as in the iPad branch.
                                        CheckFoodIDSteakhouse(true, idfoodL);
                                        _itemClick.isFull = false;
                                    }
                                }
                                else if (!isHandRight)
                                {
                                    if (_itemClick.idFood == -1)
                                    {
                                        if (_itemClick.BarWaitType == TypeFood.BITTET)
                                        {
                                            isHandRight = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandRight.SetActive(true);
                                            _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                            // A stored steak returns to the right hand as BITTET
                                            // with fresh flags.
                                            _handFood.TypeRight = TypeFoodRight.BITTET;
                                            _itemClick.isFull = false;
                                        }
                                        else if (_itemClick.BarWaitType == TypeFood.CHICKEN)
                                        {
                                            isHandRight = true;
                                            _itemClick.RemoveFoodBar();
                                            _itemClick.Img1.gameObject.SetActive(false);
                                            _handFood.HandRight.SetActive(true);
                                            // Right-hand chicken return, also at full scale on
                                            // this layout.
                                            _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one, new Vector3(0, 0, 0), true);
                                            _handFood.TypeRight = TypeFoodRight.CHICKEN;
                                            _itemClick.isFull = false;
                                        }
                                    }
                                    else
                                    {
                                        isHandRight = true;
                                        idfoodR = _itemClick.idFood;
                                        _itemClick.RemoveFoodBar();
                                        _handFood.InitFoodRightSH(idfoodR, true);
                                        _itemClick.Img1.gameObject.SetActive(false);
                                        // false marks the right side for CheckFoodIDSteakhouse.
                                        CheckFoodIDSteakhouse(false, idfoodR);
                                        _itemClick.isFull = false;
                                    }
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.BANHKEM1)
                        {
                            // The cake station is entry 24; it hands out id 17 whenever a hand is
                            // free.
                            _itemClick = LstItemClick[24];
                            _itemClick.CheckClick.SetActive(false);
                            if (!isHandLeft)
                            {
                                idfoodL = 17;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                                isHandLeft = true;
                            }
                            else if (!isHandRight)
                            {
                                idfoodR = 17;
                                _handFood.InitFoodRightSH(idfoodR, true);
                                // Both hands full: no cake is given, and no fallback call runs on
                                // this layout.
                                isHandRight = true;
                            }
                        }
                        else if (typeMovePos == TypeMovePos.SOUP)
                        {
                            // The soup pot shows its clock only when not complete, as on iPad.
                            _itemClick = LstItemClick[22];
                            _itemClick.CheckClick.SetActive(false);
                            if (!_itemClick._clock.isComplete)
                            {
                                _itemClick._clock.gameObject.SetActive(true);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.TRAYSOUP)
                        {
                            // Soup pickup as on iPad, one bowl per visit, without the full-hands
                            // fallback.
                            _itemClick = LstItemClick[23];
                            _itemClick.CheckClick.SetActive(false);
                            for (int i = 0; i < GameSetting.Pot_Soup_Up; i++)
                            {
                                if (_itemClick._clock.LstCoffee[i] != 0)
                                {
                                    if (!isHandLeft)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].gameObject.SetActive(false);
                                        // Soup id 16 in the left hand, with the SOUP type set
                                        // after the sprite is drawn.
                                        idfoodL = 16;
                                        isHandLeft = true;
                                        _handFood.InitFoodLeftSH(idfoodL, true);
                                        _handFood.TypeLeft = TypeFoodLeft.SOUP;
                                        _itemClick._clock.isComplete = false;
                                    }
                                    else if (!isHandRight)
                                    {
                                        _itemClick._clock.LstCoffee[i] = 0;
                                        _itemClick._clock.FriedFood[i].gameObject.SetActive(false);
                                        idfoodR = 16;
                                        _handFood.InitFoodRightSH(idfoodR, true);
                                        isHandRight = true;
                                        _handFood.TypeRight = TypeFoodRight.SOUP;
                                        _itemClick._clock.isComplete = false;
                                    }
                                    // One bowl per visit. With both hands full, this break ends
                                    // the scan with the bowl kept.
                                    break;
                                }
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // Waypoint 41 on this layout holds only the four pans and records IndexPos 4.
                    case 41:
                        // On this layout group 4 holds only the four pans.
                        IndexPos = 4;
                        if (typeMovePos == TypeMovePos.PAN1)
                        {
                            LstItemClick[11].CheckClick.SetActive(false);
                            // Cooked meat goes to the first free hand once the clock is complete.
                            // If both hands are full, GetFood is not called and the meat stays.
                            if (LstItemClick[11]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeLeft = TypeFoodLeft.BITTET;
                                    // GetFood empties the pan only after the left hand holds the
                                    // steak.
                                    LstItemClick[11]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.BITTET;
                                    LstItemClick[11]._clock.GetFood();
                                }
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Step 5 on any tutorial level, whether or not a steak was taken.
                                TutorialHC.Instance.SetStep(5);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.PAN2)
                        {
                            // PAN2 reads pan 12's completion, with no tutorial step.
                            LstItemClick[12].CheckClick.SetActive(false);
                            if (LstItemClick[12]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeLeft = TypeFoodLeft.BITTET;
                                    LstItemClick[12]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"), Vector3.one * 0.9f, new Vector3(0, 0, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.BITTET;
                                    LstItemClick[12]._clock.GetFood();
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.PAN3)
                        {
                            LstItemClick[13].CheckClick.SetActive(false);
                            // Chicken from PAN3 is drawn at full scale with no offset on this
                            // layout, and the tutorial moves to step 12.
                            if (LstItemClick[13]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    // Chicken from a pan is drawn at full scale on this layout,
                                    // against 0.7 with an offset on iPad.
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one, new Vector3(0, 0, 0), true);
                                    _handFood.TypeLeft = TypeFoodLeft.CHICKEN;
                                    LstItemClick[13]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    // The right-hand chicken uses the same full scale. The offset
                                    // written as (0f, 0f, 0) is the same zero vector as on the
                                    // left hand.
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one, new Vector3(0f, 0f, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.CHICKEN;
                                    LstItemClick[13]._clock.GetFood();
                                }
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // PAN3 sets step 12 on any tutorial level, as on iPad.
                                TutorialHC.Instance.SetStep(12);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.PAN4)
                        {
                            // PAN4 reads pan 14, the second chicken pan, with no tutorial step.
                            LstItemClick[14].CheckClick.SetActive(false);
                            if (LstItemClick[14]._clock.isComplete)
                            {
                                if (!isHandLeft)
                                {
                                    isHandLeft = true;
                                    _handFood.HandLeft.SetActive(true);
                                    _handFood.RemoveFoodLeft();
                                    _handFood.ChangeHandLeft(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one, new Vector3(0, 0, 0), true);
                                    _handFood.TypeLeft = TypeFoodLeft.CHICKEN;
                                    LstItemClick[14]._clock.GetFood();
                                }
                                else if (!isHandRight)
                                {
                                    isHandRight = true;
                                    _handFood.HandRight.SetActive(true);
                                    _handFood.RemoveFoodRight();
                                    _handFood.ChangeHandRight(Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food"), Vector3.one, new Vector3(0, 0, 0), true);
                                    _handFood.TypeRight = TypeFoodRight.CHICKEN;
                                    LstItemClick[14]._clock.GetFood();
                                }
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // Waypoint 46 holds the chicken points on this layout. It sets IndexPos 5 and
                    // CurrentIndexTemp 10, as waypoint 45 does on iPad.
                    case 46:
                        IndexPos = 5;
                        CurrentIndexTemp = 10;
                        if (typeMovePos == TypeMovePos.POINT5)
                        {
                            // POINT5 starts a chicken pan as on iPad: pan 13 first, then pan 14
                            // when Pan_Chicken_Up is not 1.
                            _itemClick = LstItemClick[5];
                            _itemClick.CheckClick.SetActive(false);
                            if (GameSetting.Pan_Chicken_Up == 1)
                            {
                                if (!LstItemClick[13]._clock.isNull)
                                {
                                    LstItemClick[13]._clock.gameObject.SetActive(true);
                                    LstItemClick[13]._clock.isNull = true;
                                }
                            }
                            else
                            {
                                if (!LstItemClick[13]._clock.isNull)
                                {
                                    LstItemClick[13]._clock.gameObject.SetActive(true);
                                    LstItemClick[13]._clock.isNull = true;
                                }
                                else if (!LstItemClick[14]._clock.isNull)
                                {
                                    LstItemClick[14]._clock.gameObject.SetActive(true);
                                    LstItemClick[14]._clock.isNull = true;
                                }
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Starting a chicken pan sets step 10 on any tutorial level.
                                TutorialHC.Instance.SetStep(10);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT6)
                        {
                            _itemClick = LstItemClick[6];
                            _itemClick.CheckClick.SetActive(false);
                            // The same POINT6 id table as on iPad. Example: a left-hand chicken at
                            // id 14 becomes 15.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.CHICKEN && !checkFood2L)
                            {
                                if (idfoodL == -1)
                                {
                                    // Plain chicken plus POINT6 gives 9, priced with
                                    // Khoaitay_Price.
                                    idfoodL = 9;
                                }
                                else if (idfoodL == 10)
                                {
                                    idfoodL = 11;
                                }
                                else if (idfoodL == 12)
                                {
                                    idfoodL = 13;
                                }
                                else if (idfoodL == 14)
                                {
                                    idfoodL = 15;
                                }

                                checkFood2L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.CHICKEN && !checkFood2R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 9;
                                }
                                else if (idfoodR == 10)
                                {
                                    idfoodR = 11;
                                }
                                else if (idfoodR == 12)
                                {
                                    idfoodR = 13;
                                }
                                else if (idfoodR == 14)
                                {
                                    idfoodR = 15;
                                }

                                checkFood2R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Same level mapping as the iPad POINT6 branch: 82 to 8, and 84
                                // and 88 to 13.
                                if (GameSetting.Num_Levels == 82)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 84 || GameSetting.Num_Levels == 88)
                                {
                                    TutorialHC.Instance.SetStep(13);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT7)
                        {
                            _itemClick = LstItemClick[7];
                            _itemClick.CheckClick.SetActive(false);
                            // The same POINT7 table as on iPad. Example: a right-hand chicken at
                            // id 9 becomes 11 when the left does not qualify.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.CHICKEN && !checkFood3L)
                            {
                                if (idfoodL == -1)
                                {
                                    // Plain chicken plus POINT7 gives 10, priced with RauDG_Price.
                                    idfoodL = 10;
                                }
                                else if (idfoodL == 9)
                                {
                                    idfoodL = 11;
                                }
                                else if (idfoodL == 12)
                                {
                                    idfoodL = 14;
                                }
                                else if (idfoodL == 13)
                                {
                                    idfoodL = 15;
                                }

                                checkFood3L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.CHICKEN && !checkFood3R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 10;
                                }
                                else if (idfoodR == 9)
                                {
                                    idfoodR = 11;
                                }
                                else if (idfoodR == 12)
                                {
                                    idfoodR = 14;
                                }
                                else if (idfoodR == 13)
                                {
                                    idfoodR = 15;
                                }

                                checkFood3R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            if (TutorialHC.Instance != null)
                            {
                                // Level 84 goes to step 8 and level 88 to step 14, as on iPad.
                                if (GameSetting.Num_Levels == 84)
                                {
                                    TutorialHC.Instance.SetStep(8);
                                }
                                else if (GameSetting.Num_Levels == 88)
                                {
                                    TutorialHC.Instance.SetStep(14);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.POINT8)
                        {
                            _itemClick = LstItemClick[8];
                            _itemClick.CheckClick.SetActive(false);
                            // The same POINT8 table as on iPad. Example: a left-hand chicken at -1
                            // becomes 12.
                            if (isHandLeft && _handFood.TypeLeft == TypeFoodLeft.CHICKEN && !checkFood4L)
                            {
                                if (idfoodL == -1)
                                {
                                    // Plain chicken plus POINT8 gives 12, priced with
                                    // Duiga_Ketchup_Price alone.
                                    idfoodL = 12;
                                }
                                else if (idfoodL == 9)
                                {
                                    idfoodL = 13;
                                }
                                else if (idfoodL == 10)
                                {
                                    idfoodL = 14;
                                }
                                else if (idfoodL == 11)
                                {
                                    idfoodL = 15;
                                }

                                checkFood4L = true;
                                _handFood.InitFoodLeftSH(idfoodL, true);
                            }
                            else if (isHandRight && _handFood.TypeRight == TypeFoodRight.CHICKEN && !checkFood4R)
                            {
                                if (idfoodR == -1)
                                {
                                    idfoodR = 12;
                                }
                                else if (idfoodR == 9)
                                {
                                    idfoodR = 13;
                                }
                                else if (idfoodR == 10)
                                {
                                    idfoodR = 14;
                                }
                                else if (idfoodR == 11)
                                {
                                    idfoodR = 15;
                                }

                                checkFood4R = true;
                                _handFood.InitFoodRightSH(idfoodR, true);
                            }
                            if (TutorialHC.Instance != null && GameSetting.Num_Levels == 88)
                            {
                                // Only level 88 reaches step 8 at POINT8.
                                TutorialHC.Instance.SetStep(8);
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // Payment on this layout is waypoint 74, with the same waiting-customer check
                    // before PaymentDone.
                    case 74:
                        // Group 6 at waypoint 74.
                        IndexPos = 6;
                        if (typeMovePos == TypeMovePos.PAYMENT)
                        {
                            // The payment marker is entry 0, as on iPad.
                            LstItemClick[0].CheckClick.SetActive(false);
                            if (Singleton<GameManage>.Instance.IndexCustomerWaitPayment > 0)
                            {
                                Singleton<GameManage>.Instance.PaymentDone();
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // Table two on this layout is waypoint 131, with the same lower-timeTemp-first
                    // chair choice.
                    case 131:
                        // Group 7, table two at waypoint 131.
                        IndexPos = 7;
                        if (typeMovePos == TypeMovePos.TABLE2)
                        {
                            if (idfoodL != -1 || idfoodR != -1)
                            {
                                if (LstItemClick[17].IsLock && LstItemClick[18].IsLock)
                                {
                                    // A strict comparison, so a tie serves chair 17 first.
                                    if (LstItemClick[17].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[18].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
                                    {
                                        _itemClick = LstItemClick[18];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[17]);
                                    }
                                    else
                                    {
                                        _itemClick = LstItemClick[17];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[18]);
                                    }
                                }
                                else if (LstItemClick[17].IsLock)
                                {
                                    _itemClick = LstItemClick[17];
                                    ServeCusSeafood(true, _itemClick);
                                }
                                else if (LstItemClick[18].IsLock)
                                {
                                    _itemClick = LstItemClick[18];
                                    ServeCusSeafood(true, _itemClick);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR3)
                        {
                            // CHAIR3 serves chair 17 directly, with the occupied-seat and
                            // open-order check.
                            _itemClick = LstItemClick[17];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR4)
                        {
                            _itemClick = LstItemClick[18];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        StateIdleAnimation();
                        break;
                    // Table one on this layout is waypoint 120, with the same chair selection and
                    // direct chair targets.
                    case 120:
                        // Group 8, table one at waypoint 120.
                        IndexPos = 8;
                        if (typeMovePos == TypeMovePos.TABLE1)
                        {
                            if (idfoodL != -1 || idfoodR != -1)
                            {
                                if (LstItemClick[15].IsLock && LstItemClick[16].IsLock)
                                {
                                    // A strict comparison, so a tie serves chair 15 first.
                                    if (LstItemClick[15].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[16].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
                                    {
                                        _itemClick = LstItemClick[16];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[15]);
                                    }
                                    else
                                    {
                                        _itemClick = LstItemClick[15];
                                        ServeCusSeafood(true, _itemClick, LstItemClick[16]);
                                    }
                                }
                                else if (LstItemClick[15].IsLock)
                                {
                                    _itemClick = LstItemClick[15];
                                    ServeCusSeafood(true, _itemClick);
                                }
                                else if (LstItemClick[16].IsLock)
                                {
                                    _itemClick = LstItemClick[16];
                                    ServeCusSeafood(true, _itemClick);
                                }
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR1)
                        {
                            // CHAIR1 serves chair 15 directly, with the occupied-seat and
                            // open-order check.
                            _itemClick = LstItemClick[15];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        else if (typeMovePos == TypeMovePos.CHAIR2)
                        {
                            _itemClick = LstItemClick[16];
                            _itemClick.CheckClick.SetActive(false);
                            if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
                            {
                                ServeCusSeafood(true, _itemClick);
                            }
                        }
                        // The idle animation plays after every table-one arrival, whether or not
                        // anything was served.
                        StateIdleAnimation();
                        break;
                }
            }
            // StateCharDone runs after the switch for every PAYMENT-target call, including keys
            // that matched no case.
            StateCharDone();
        }
    }
}

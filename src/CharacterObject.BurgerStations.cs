/*
 * Runs the station action for the cook once a walk ends. CheckTargetAction reads the last node of
 * the walked path and the first queued station type, and picks a branch from both. It then changes
 * what each hand holds, the shared station objects reached through the GamePlay singleton, the
 * coin total and the tutorial progress. Each hand is tracked by three things: a held flag
 * (isHandLeft/isHandRight), a food id (idfoodL/idfoodR, -1 while the item is incomplete or the
 * hand is emptied), and four part flags checkFood1..4 that the burger and hotdog stations fill one
 * part at a time. The iPad and non-iPad scenes run the same switch with the same node values.
 * After the switch the idle animation plays and StateCharDone runs, except where a tutorial step
 * returns early.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine;
using Spine.Unity;
using DG.Tweening;
using LitJson;

public partial class CharacterObject : MonoBehaviour {

	/// <summary>
	/// Acts only when the walk was toward Target.PAYMENT; with any other target every field stays
	/// as it was. LstPositionMove must hold at least one node and GameSetting.ListTypePos at least
	/// one entry, because both are indexed without a length check. The end node selects a group of
	/// stations and sets IndexPos (1 to 7), and the queued type then selects the station inside
	/// that group. A node value outside the listed cases changes nothing in the switch but still
	/// reaches StateCharDone at the end.
	/// </summary>
	private void CheckTargetAction()
	{
		if (MoveTarget == Target.PAYMENT)
		{
			// The final node of the path decides which station group applies. Every case label
			// below is one of these node values.
			int targetMove = LstPositionMove [LstPositionMove.Length - 1];
			// Only the front entry of the station queue is read, and this method never removes it.
			// The one place that changes the queue is the level-4 bin step, which appends a new
			// entry.
			TypePosChar targetType = GameSetting.ListTypePos [0];
			// Both branches hold the same cases with the same node values and nearly the same
			// bodies. The visible difference is when the level-2 tutorial panel at the first table
			// is hidden, so a change to one branch usually has to be copied into the other.
			if (GameSetting.isSceneIPAD) {
				switch (targetMove) {
				// Node 45 group: the payment counter and the soda machine. This group sets
				// IndexPos to 1.
				case 45:
					{
						IndexPos = 1;
						if (targetType == TypePosChar.PAYMENT) {
							// ListProductObj[0] is the payment counter object. Its click marker is
							// switched off once the cook arrives, so the tap that sent the cook
							// here is consumed.
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [0];
							_productObj.CheckClick.SetActive (false);
							// PaymentDone is called only when at least one customer is counted as
							// waiting to pay, so arriving at an empty counter just clears the
							// marker.
							if (Singleton<GamePlay>.Instance.IndexCustomerWaitPayment > 0) {
								Singleton<GamePlay>.Instance.PaymentDone ();
							}
						} else if (targetType == TypePosChar.SODA) {
							// The soda machine is ListProductObj[1]. The drink sound plays on
							// arrival even if no cup turns out to be ready.
							AudioManage.instance.PlayClickDrink ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [1];
							_productObj.CheckClick.SetActive (false);
							// ListProductObj[18] has its click marker cleared along with the soda
							// machine, so a tap on either one is consumed by this visit.
							Singleton<GamePlay>.Instance.ListProductObj [18].CheckClick.SetActive (false);
							// CheckFullHand is called with 0 here. The same 0 is passed at every
							// station that hands over a whole item, as opposed to a burger or
							// hotdog part.
							CheckFullHand (0);
							// Scans as many cup slots as the machine upgrade value allows. The
							// first slot whose LstCoffee entry is nonzero counts as a ready cup.
							// Example: with Machine_Coffee_Up 2 and LstCoffee {0, 1}, slot 1 is
							// taken.
							for (int i = 0; i < GameSetting.Machine_Coffee_Up; i++) {
								if (_productObj._clock.LstCoffee [i] != 0) {

									// Tutorial progress moves as soon as a ready cup is found.
									// That happens even when both hands are busy and the cup stays
									// in the machine.
									if (TutorialHC.Instance != null) {
										if (GameSetting.Num_Levels == 1) {
											// Level 1 ends its tutorial here by saving the
											// TutorialHC key and clearing the instance. Every
											// later TutorialHC check in this method then sees null
											// and skips its tutorial step.
											PlayerPrefs.SetString ("TutorialHC", "ok");
											TutorialHC.Instance.gameObject.SetActive (false);
											TutorialHC.Instance = null;
										} else if (GameSetting.Num_Levels == 4) {
											TutorialHC.Instance.SetStep (14);
										} else if (GameSetting.Num_Levels == 2) {
											TutorialHC.Instance.SetStep (57);
										}
									}

									// The left hand is preferred. The right hand is used only when
									// the left is already holding something, and with both busy
									// nothing is taken.
									if (isHandLeft == false) {
										// Setting the slot to 0 and swapping its sprite back to
										// cup0 marks it empty. The slot's first child is hidden
										// along with it.
										_productObj._clock.LstCoffee [i] = 0;
										_productObj._clock.FriedFood [i].
										GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup0");
										_productObj._clock.FriedFood [i].transform.GetChild (0).gameObject.SetActive (false);

										// Food id 1 is the value this code stores for a soda. The
										// same id is later written onto a shelf or matched when
										// serving.
										idfoodL = 1;
										isHandLeft = true;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup1"), Vector3.one, new Vector3 (0, -10, 0), false);
										_handFood.TypeLeft = TypeFoodLeft.SODA;
										// The machine's clock object is shown again and marked
										// incomplete, so the machine restarts after a cup is
										// taken.
										_productObj._clock.gameObject.SetActive (true);
										_productObj._clock.isComplete = false;
									} else if (isHandRight == false) {
										_productObj._clock.LstCoffee [i] = 0;
										_productObj._clock.FriedFood [i].
										GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup0");
										_productObj._clock.FriedFood [i].transform.GetChild (0).gameObject.SetActive (false);

										idfoodR = 1;
										isHandRight = true;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup1"), Vector3.one, new Vector3 (0, -10, 0), false);
										_handFood.TypeRight = TypeFoodRight.SODA;
										_productObj._clock.gameObject.SetActive (true);
										_productObj._clock.isComplete = false;
									}
									// This break leaves only the for loop, so at most one cup is
									// handled per visit. StateIdleAnimation below still runs.
									break;
								}
							}
						}
						StateIdleAnimation ();
						break;
					}
				// Node 41 group: the two waiting shelves, the recycle bin, the cupcake stand and
				// the snack stand. This group sets IndexPos to 2.
				case 41:
					{
						IndexPos = 2;
						switch (targetType) {
						case TypePosChar.BARWAIT1:
							{
								// Shelf ListMenuBar[0] holds one item at a time. isFull decides
								// whether the cook drops food off or picks food up.
								_menuBar = Singleton<GamePlay>.Instance.ListMenuBar [0];
								_menuBar.CheckClick.SetActive (false);
								if (_menuBar.isFull == false) {
									// Drop-off prefers the right hand and happens only when
									// idfoodR is above -1. A burger still missing its patty or its
									// bun carries id -1 and can't be shelved. Example: right hand
									// at id 0 is shelved even if the left hand also holds food.
									if (isHandRight == true && idfoodR > -1) {
										_menuBar.idFood = idfoodR;
										// InitFoodBar draws the stored id onto the shelf's Img1.
										// StateChangeHandAnimation receives true here because the
										// left hand still counts as busy.
										InitFoodBar (idfoodR, _menuBar.Img1);
										StateChangeHandAnimation (true, false);
										idfoodR = -1;
										_menuBar.isFull = true;
									} else if (isHandLeft == true && idfoodL > -1) {
										_menuBar.idFood = idfoodL;
										InitFoodBar (idfoodL, _menuBar.Img1);
										idfoodL = -1;
										// If the right hand still holds something after the left
										// was emptied, checkFood1L and checkFood2L are reset
										// first. ChangeFoodHand then runs before the hand
										// animation is told a hand is busy (true). With the right
										// hand empty the animation gets false.
										if (isHandRight == true) {
											checkFood1L = checkFood2L = false;
											ChangeFoodHand ();
											StateChangeHandAnimation (true, false);
										} else {
											StateChangeHandAnimation (false, false);
										}
										_menuBar.isFull = true;
										// The level-4 tutorial moves to step 16 only on a
										// left-hand drop at this first shelf.
										if (TutorialHC.Instance != null && GameSetting.Num_Levels == 4) {
											TutorialHC.Instance.SetStep (16);
										}
									}
								} else {
									// A full shelf is picked up instead. Its stored idFood goes
									// into the first free hand, left first, after the same
									// CheckFullHand(0) used for whole items.
									CheckFullHand (0);

									if (isHandLeft == false) {
										isHandLeft = true;
										idfoodL = _menuBar.idFood;
										// GetFood receives the id and a hand number: 1 for left
										// here, 2 for right below. CheckFoodID then gets true for
										// left and false for right.
										GetFood (idfoodL, 1);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (true, idfoodL);
									} else if (isHandRight == false) {
										isHandRight = true;
										idfoodR = _menuBar.idFood;
										GetFood (idfoodR, 2);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (false, idfoodR);
									}
								}
								break;
							}
						// The second shelf runs the same drop-off and pickup rules on
						// ListMenuBar[1]. The level-4 tutorial step is not triggered from this
						// shelf.
						case TypePosChar.BARWAIT2:
							{
								_menuBar = Singleton<GamePlay>.Instance.ListMenuBar [1];
								_menuBar.CheckClick.SetActive (false);
								if (_menuBar.isFull == false) {
									if (isHandRight == true && idfoodR > -1) {
										_menuBar.idFood = idfoodR;
										InitFoodBar (idfoodR, _menuBar.Img1);
										StateChangeHandAnimation (true, false);
										idfoodR = -1;
										_menuBar.isFull = true;
									} else if (isHandLeft == true && idfoodL > -1) {
										_menuBar.idFood = idfoodL;
										InitFoodBar (idfoodL, _menuBar.Img1);
										idfoodL = -1;
										if (isHandRight == true) {
											checkFood1L = checkFood2L = false;
											ChangeFoodHand ();
											StateChangeHandAnimation (true, false);
										} else {
											StateChangeHandAnimation (false, false);
										}
										_menuBar.isFull = true;
									}
								} else {
									CheckFullHand (0);
									if (isHandLeft == false) {
										isHandLeft = true;
										idfoodL = _menuBar.idFood;
										GetFood (idfoodL, 1);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (true, idfoodL);
									} else if (isHandRight == false) {
										isHandRight = true;
										idfoodR = _menuBar.idFood;
										GetFood (idfoodR, 2);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (false, idfoodR);
									}
								}
								break;
							}
						// The recycle bin is ListProductObj[2]. A visit discards one held item at
						// a cost in coins.
						case TypePosChar.RECYCLEBIN:
							{
								_productObj = Singleton<GamePlay>.Instance.ListProductObj [2];
								_productObj.CheckClick.SetActive (false);
								// Nothing is discarded while either hand's type is RECYCLE. In
								// that case the bin visit only clears the click marker.
								if (_handFood.TypeLeft != TypeFoodLeft.RECYCLE && _handFood.TypeRight != TypeFoodRight.RECYCLE) {
									// With the right hand full, the left item is the one thrown
									// away. The right hand's id and all four part flags are copied
									// into the left before the right is marked empty, so the cook
									// ends up holding the former right item in the left hand.
									if (isHandRight == true) {

										// Each discard costs 3 coins. The top bar is refreshed
										// straight after, so the shown total matches
										// GameSetting.Current_Coins.
										_productObj.EffectMinusCoin ();
										GameSetting.Current_Coins -= 3;
										TopBar.instance.updateProgressCoin ();

										idfoodL = idfoodR;
										idfoodR = -1;
										isHandRight = false;
										checkFood1L = checkFood1R;
										checkFood2L = checkFood2R;
										checkFood3L = checkFood3R;
										checkFood4L = checkFood4R;
										_handFood.ChangeHand ();
										StateChangeHandAnimation (true, false);

										// LstSounds[6] plays once, and the bin skeleton plays its
										// "open" animation on track 0 without looping.
										AudioManage.instance.Music.PlayOneShot (AudioManage.instance.LstSounds [6]);
										_productObj.ObjSkeleton.AnimationState.SetAnimation (0, "open", false);
										// isItemRecebin becomes true after any discard, from
										// either hand.
										GameSetting.isItemRecebin = true;
									} else if (isHandLeft == true) {

										_productObj.EffectMinusCoin ();
										GameSetting.Current_Coins -= 3;
										TopBar.instance.updateProgressCoin ();

										idfoodL = -1;
										isHandLeft = false;
										checkFood1L = false;
										checkFood2L = false;
										checkFood3L = false;
										checkFood4L = false;
										StateChangeHandAnimation (false, false);

										_productObj.ObjSkeleton.AnimationState.SetAnimation (0, "open", false);
										AudioManage.instance.Music.PlayOneShot (AudioManage.instance.LstSounds [6]);
										GameSetting.isItemRecebin = true;
									}
								}

								// In the level-4 tutorial, any bin visit hides tutorial panel 13,
								// even one that threw nothing away. It then queues a SODA stop
								// with id 0 and starts a new walk to the payment target. The
								// return skips StateIdleAnimation and StateCharDone for this
								// arrival.
								if (TutorialHC.Instance != null && GameSetting.Num_Levels == 4) {
									TutorialHC.Instance.Tutorial [13].SetActive (false);
									GameSetting.ListTypePos.Add (TypePosChar.SODA);
									GameSetting.ListId.Add (0);
									Singleton<GamePlay>.Instance.MoveCharacter (0, Target.PAYMENT);
									return;
								}
								break;
							}
						// The cupcake stand gives food id 9. Its sprite folder follows the cupcake
						// upgrade level.
						case TypePosChar.CUPCAKE:
							{
								// Only the list entry's marker is cleared here. _productObj is not
								// reassigned, so it still points at the last station that set it.
								Singleton<GamePlay>.Instance.ListProductObj [4].CheckClick.SetActive (false);
								CheckFullHand (0);
								if (isHandLeft == false) {
									isHandLeft = true;
									idfoodL = 9;
									_handFood.TypeLeft = TypeFoodLeft.CUPCAKE;
									_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Cupcake_Up + "/muffin"),
										new Vector3 (0.4f, 0.4f, 0.4f), new Vector3 (0, 3, 0), true);
								} else if (isHandRight == false) {
									isHandRight = true;
									idfoodR = 9;
									_handFood.TypeRight = TypeFoodRight.CUPCAKE;
									_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Cupcake_Up + "/muffin"),
										new Vector3 (0.4f, 0.4f, 0.4f), new Vector3 (0, 3, 0), true);
								}
								break;
							}
						// The snack stand gives food id 10. Its sprite always comes from the Up1
						// folder, whatever the upgrade level.
						case TypePosChar.SNACK:
							{
								Singleton<GamePlay>.Instance.ListProductObj [3].CheckClick.SetActive (false);
								CheckFullHand (0);
								if (isHandLeft == false) {
									isHandLeft = true;
									idfoodL = 10;
									_handFood.TypeLeft = TypeFoodLeft.SNACK;
									_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up1/snack"), new Vector3 (0.7f, 0.7f, 1), Vector3.zero, false);
								} else if (isHandRight == false) {
									isHandRight = true;
									idfoodR = 10;
									_handFood.TypeRight = TypeFoodRight.SNACK;
									_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up1/snack"),
										new Vector3 (0.7f, 0.7f, 1), Vector3.zero, false);
								}
								break;
							}
						}
						StateIdleAnimation ();
						break;
					}
				// Node 38 group: the two serving counters, the fryer and the fries tray. This
				// group sets IndexPos to 3.
				case 38:
					{
						IndexPos = 3;
						// BAR1 is ListProductObj[7], the counter where a standing customer is
						// served.
						if (targetType == TypePosChar.BAR1) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [7];
							_productObj.CheckClick.SetActive (false);
							// In the level-1 tutorial the counter customer is served without
							// checking IsLock, and the tutorial moves to its coin step.
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 1) {
								ServeCus (false, null, null);
								TutorialHC.Instance.InitStepGetCoins ();
							} else if (TutorialHC.Instance != null) {
								ServeCus (false, null, null);
								TutorialHC.Instance.gameObject.SetActive (false);
								TutorialHC.Instance = null;

								if (GameSetting.Num_Levels == 3) {
									PlayerPrefs.SetString ("Tutorial3", "Ok");
								} else if (GameSetting.Num_Levels == 12) {
									PlayerPrefs.SetString ("TutorialKetchup", "Ok");
								} else if (GameSetting.Num_Levels == 18) {
									PlayerPrefs.SetString ("TutorialLectuce", "Ok");
								} else if (GameSetting.Num_Levels == 25) {
									PlayerPrefs.SetString ("TutorialTomato", "Ok");
								}
							} else if (_productObj.IsLock && _productObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (false, null, null);
							}
						} else if (targetType == TypePosChar.BAR2) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj[8];
							_productObj.CheckClick.SetActive(false);
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 1)
							{
								ServeCus(false,null,null);
								TutorialHC.Instance.SetStep(14);
							}
							else if (_productObj.IsLock && _productObj.ObjCustomerCurrent.ProductID.Count  >0)
							{
								ServeCus(false,null,null);
							}

						} else if (targetType == TypePosChar.FRIESMACHINE) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [5];
							_productObj.CheckClick.SetActive (false);
							if (_productObj._clock.isComplete == false) {
								_productObj._clock.gameObject.SetActive (true);
							}
						} else if (targetType == TypePosChar.FRIES) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [6];
							_productObj.CheckClick.SetActive (false);
							// With fryer upgrade 1 only child 1 of the tray is checked. Higher
							// levels check children 0, 1 and 2 in that order and take the first
							// active one.
							if (GameSetting.Machine_Fried_Up == 1) {
								// A ready portion gives food id 8 with the potato sprite. The
								// child is hidden once it lands in a hand.
								if (_productObj.transform.GetChild (1).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									}
									// The fryer (ListProductObj[5]) is marked incomplete whenever
									// a ready portion was found. That includes the case where both
									// hands were busy and the portion stayed on the tray.
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								}
							} else {
								if (_productObj.transform.GetChild (0).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (0).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (0).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								} else if (_productObj.transform.GetChild (1).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"), 
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								} else if (_productObj.transform.GetChild (2).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (2).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"), 
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (2).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								}
							}
						}
						StateIdleAnimation ();
						break;
					}
				// Node 10 group: the burger line with the patty plate, the pan, the buns, the
				// lettuce and the tomato. This group sets IndexPos to 4.
				case 10:
					{
						IndexPos = 4;
						if (targetType == TypePosChar.DISKMEAT) {
							AudioManage.instance.PlayAddMeat ();
							// CurrentIndexTemp is 5 on the burger stations. The hotdog group sets
							// it to 10.
							CurrentIndexTemp = 5;
							// The raw patty plate is index 9, but the pan at index 10 is the
							// object whose slots get filled.
							_productObj = Singleton<GamePlay>.Instance.ListProductObj[10];
							Singleton<GamePlay>.Instance.ListProductObj[9].CheckClick.SetActive(false);
							// Pan upgrade 1 uses slot 0 only. Higher levels fill slot 0, or slot 1
							// when slot 0 is already claimed.
							if (GameSetting.Pan_Burger_Up == 1) {
								if (_productObj._controPan.LstClock [0].isNull == false) {
									// Setting isNull to true claims the slot before the effect
									// plays. Since only slots with isNull false are picked, the
									// next tap moves on to another slot.
									_productObj._controPan.LstClock [0].isNull = true;
									pathName = "meattopan";
									// pathName is set just before InitEffect runs with index 0 and
									// the plate's transform.
									InitEffect (0, Singleton<GamePlay>.Instance.ListProductObj [9].transform);
									// OpenPanBurger follows 0.3 seconds later through Invoke,
									// which finds the method by its name string. Renaming
									// OpenPanBurger would break this call without a compile error.
									Invoke ("OpenPanBurger", 0.3f);
								}
							}
							else if (_productObj._controPan.LstClock[0].isNull == false)
							{
								_productObj._controPan.LstClock[0].isNull = true;
								pathName = "meattopan";
								InitEffect(0, Singleton<GamePlay>.Instance.ListProductObj[9].transform);
								Invoke("OpenPanBurger", 0.3f);
							}
							else if (_productObj._controPan.LstClock[1].isNull == false)
							{
								_productObj._controPan.LstClock[1].isNull = true;
								pathName = "meattopan";
								InitEffect(0, Singleton<GamePlay>.Instance.ListProductObj[9].transform);
								Invoke("OpenPanBurger", 0.3f);
							}

							// These tutorial steps run even when no pan slot was free and nothing
							// moved.
							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 1)
								{
									TutorialHC.Instance.SetStep(4);
								}
								else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25 || GameSetting.Num_Levels == 2)
								{
									TutorialHC.Instance.SetStep(53);
								}
							}


						} else if (targetType == TypePosChar.PANBURGER) {
							AudioManage.instance.PlayAddMeat ();
							// The level-4 tutorial puts a meat3 sprite straight into the left hand
							// and returns early. The pan, its click marker and the part flags are
							// left untouched, and StateIdleAnimation and StateCharDone are called
							// here instead of at the end.
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 4) {
								TutorialHC.Instance.SetStep (13);
								_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat3"),
									(new Vector3 (0.9f, 0.6f, 1)), new Vector3 (0, -10, 0), true);
								_handFood.TypeLeft = TypeFoodLeft.BURGER;
								isHandLeft = true;
								StateIdleAnimation ();
								StateCharDone ();
								return;
							}

							_productObj = Singleton<GamePlay>.Instance.ListProductObj [10];
							_productObj.CheckClick.SetActive (false);
							// The argument 1 lines up with checkFood1, the part flag this station
							// sets.
							CheckFullHand (1);
							// Only a slot whose clock reports isComplete can be taken, and slot 0
							// wins when both are ready.
							if (_productObj._controPan.LstClock[0].isComplete == true) {
								CurrentIndexTemp = 5;
								// Four branches are tried in order: empty left hand, left burger
								// missing its patty, empty right hand, right burger missing its
								// patty. A fresh hand gets the patty with id -1, while a hand that
								// already has the bun gets id 0 and the hbg2 sprite. Example: the
								// left holds only a bun (checkFood2L true, checkFood1L false, id
								// -1), so the second branch sets checkFood1L and id 0.
								if (isHandLeft == false) {
									checkFood1L = true;
									idfoodL = -1;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.BURGER;
									isHandLeft = true;
									// GetFood on the pan slot runs only in a branch that filled a
									// hand. When no branch matches, the slot keeps its patty.
									_productObj._controPan.LstClock[0].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 0;
									_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up"+GameSetting.Bun_Burger_Up+"/hbg2"), 
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									idfoodR = -1;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.BURGER;
									isHandRight = true;
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 0;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), 
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [0].GetFood ();
								}

								// While any tutorial runs, the clock's product image is hidden.
								// Level 1 moves to step 5, and levels 2, 18 and 25 move to step
								// 55.
								if (TutorialHC.Instance != null) {
									_productObj._clock.ImgProduct.gameObject.SetActive(false);
									if (GameSetting.Num_Levels == 1) {
										TutorialHC.Instance.SetStep (5);
									} else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25 || GameSetting.Num_Levels == 2) {
										TutorialHC.Instance.SetStep (55);
									}
								}

							} else if (_productObj._controPan.LstClock[1].isComplete == true) {
								CurrentIndexTemp = 5;
								if (isHandLeft == false) {
									checkFood1L = true;
									idfoodL = -1;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.BURGER;
									isHandLeft = true;
									_productObj._controPan.LstClock[1].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 0;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"),
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									idfoodR = -1;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.BURGER;
									isHandRight = true;
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 0;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), 
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								}

								// For slot 1 only the level-1 tutorial reacts.
								if (TutorialHC.Instance != null && GameSetting.Num_Levels == 1) {
									_productObj._clock.ImgProduct.gameObject.SetActive(false);
									TutorialHC.Instance.SetStep (5);
								}
							}

						} else if (targetType == TypePosChar.BUNBURGER) {
							AudioManage.instance.PlayAddMeat ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [11];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (2);
							// This mirrors the pan with checkFood2. A fresh hand gets the bottom
							// bun hbg1 with id -1, and a hand that already has the patty gets hbg2
							// and id 0. Example: the left holds a patty (checkFood1L true,
							// checkFood2L false), so the second branch completes it to id 0.
							if (isHandLeft == false) {
								checkFood2L = true;
								idfoodL = -1;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg1"), new Vector3 (0.5f, 0.5f, 1),
									new Vector3 (0, -6, 0), true);
								_handFood.TypeLeft = TypeFoodLeft.BURGER;
								isHandLeft = true;
							} else if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood2L == false) {
								checkFood2L = true;
								idfoodL = 0;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), new Vector3 (0.25f, 0.25f, 1),
									new Vector3 (0, -3, 0), true);
							} else if (isHandRight == false) {
								checkFood2R = true;
								idfoodR = -1;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg1"), new Vector3 (0.5f, 0.5f, 1),
									new Vector3 (0, -6, 0), true);
								_handFood.TypeRight = TypeFoodRight.BURGER;
								isHandRight = true;
							} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood2R == false) {
								checkFood2R = true;
								idfoodR = 0;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), new Vector3 (0.25f, 0.25f, 1), 
									new Vector3 (0, -3, 0), true);
							}
							// Level 1 moves to step 6, levels 18 and 25 to step 32, and level 2 to
							// step 56.
							if (TutorialHC.Instance != null) {
								if (GameSetting.Num_Levels == 1) {
									TutorialHC.Instance.SetStep (6);
								} else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25) {
									TutorialHC.Instance.SetStep (32);
								} else if (GameSetting.Num_Levels == 2) {
									TutorialHC.Instance.SetStep (56);
								}
							}

						} else if (targetType == TypePosChar.LECTUCE) {
							AudioManage.instance.PlayAddTomato ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [12];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (3);
							// Lettuce goes only onto a burger whose id isn't -1, which means patty
							// and bun are both in place. The left hand is tried first.
							if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood3L == false && idfoodL != -1) {
								checkFood3L = true;
								// Without tomato the burger becomes id 2 with hbg4. With tomato
								// already on, it becomes id 4 with hbg5. Example: id 0 with no
								// tomato becomes id 2, and a later tomato visit then turns it into
								// id 4.
								if (checkFood4L == false) {
									idfoodL = 2;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4"), new Vector3 (0.25f, 0.25f, 1), 
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodL = 4;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), 
										new Vector3 (0.24f, 0.24f, 1), Vector3.zero, true);
								}
								// The add sound plays a second time, only on the left-hand path.
								AudioManage.instance.PlayAddTomato ();
							} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood3R == false && idfoodR != -1) {
								checkFood3R = true;
								if (checkFood4R == false) {
									idfoodR = 2;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4"), new Vector3 (0.25f, 0.25f, 1),
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodR = 4;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up"+GameSetting.Bun_Burger_Up+"/hbg5"), new Vector3 (0.24f, 0.24f, 1),
										Vector3.zero, true);
								}
							}

							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 18)
								{
									TutorialHC.Instance.SetStep(31);
								}
								else if (GameSetting.Num_Levels == 25)
								{
									TutorialHC.Instance.SetStep(33);
								}
							}


						} else if (targetType == TypePosChar.TOMATO) {
							AudioManage.instance.PlayAddTomato ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [13];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (4);
							// As with lettuce, the hand needs a complete burger (id not -1) and no
							// tomato yet. The left hand is checked first.
							if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood4L == false && idfoodL != -1) {
								checkFood4L = true;
								if (checkFood3L == false) {
									idfoodL = 3;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3"), new Vector3 (0.25f, 0.25f, 1),
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodL = 4;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), 
										new Vector3 (0.24f, 0.24f, 1), Vector3.zero, true);
								}
								AudioManage.instance.PlayAddTomato ();
							} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood4R == false && idfoodR != -1) {
								checkFood4R = true;
								if (checkFood3R == false) {
									idfoodR = 3;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3"), new Vector3 (0.25f, 0.25f, 1),
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodR = 4;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), 
										new Vector3 (0.24f, 0.24f, 1), Vector3.zero, true);
								}
							}

							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 25)
							{
								TutorialHC.Instance.SetStep(31);
							}

						}
						StateIdleAnimation ();
						break;
					}
				// Node 17 group: the sausage plate, the hotdog pan, the hotdog buns and the sauce.
				// This group sets IndexPos to 5.
				case 17:
					{
						IndexPos = 5;
						// CurrentIndexTemp is set to 10 for every station in this group before the
						// type is even checked.
						CurrentIndexTemp = 10;
						// This mirrors the patty plate: the plate is index 14 and the pan is index
						// 15. The effect index is 1, the path is "hdtopan", and OpenPanHotdog is
						// called by name after 0.3 seconds.
						if (targetType == TypePosChar.DISKHOTDOG) {
							AudioManage.instance.PlayAddMeat ();
							Singleton<GamePlay>.Instance.ListProductObj[14].CheckClick.SetActive(false);
							_productObj = Singleton<GamePlay>.Instance.ListProductObj[15];
							// Pan upgrade 1 uses slot 0 only. Otherwise slot 0 is filled first,
							// then slot 1.
							if (GameSetting.Pan_Hotdog_Up == 1) {
								if (_productObj._controPan.LstClock[0].isNull == false) {
									_productObj._controPan.LstClock[0].isNull = true;
									pathName = "hdtopan";
									InitEffect (1, Singleton<GamePlay>.Instance.ListProductObj [14].transform);
									Invoke ("OpenPanHotdog", 0.3f);
								}
							}
							else if (_productObj._controPan.LstClock[0].isNull == false)
							{
								_productObj._controPan.LstClock[0].isNull = true;
								pathName = "hdtopan";
								InitEffect(1, Singleton<GamePlay>.Instance.ListProductObj[14].transform);
								Invoke("OpenPanHotdog", 0.3f);
							}

							else if (_productObj._controPan.LstClock[1].isNull == false)
							{
								_productObj._controPan.LstClock[1].isNull = true;
								pathName = "hdtopan";
								InitEffect(1, Singleton<GamePlay>.Instance.ListProductObj[14].transform);
								Invoke("OpenPanHotdog", 0.3f);
							}

							// Levels 3 and 12 move to step 30 whether or not a slot was free.
							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12)
								{
									TutorialHC.Instance.SetStep(30);
								}
							}
						} else if (targetType == TypePosChar.PANHOTDOG) {
							AudioManage.instance.PlayAddMeat ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [15];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (1);
							if (_productObj._controPan.LstClock [0].isComplete == true) {
								// Same branch order as the burger pan, but a fresh hand receiving
								// the sausage doesn't set its id. A hand that already holds the
								// bun gets id 5 and the hd2 sprite.
								if (isHandLeft == false) {
									checkFood1L = true;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
									isHandLeft = true;
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 5;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3 (0.7f, 0.7f, 1),
										new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock[0].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.HOTDOG;
									isHandRight = true;
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 5;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock[0].GetFood ();
								}
							} else if (_productObj._controPan.LstClock [1].isComplete == true) {
								if (isHandLeft == false) {
									checkFood1L = true;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
									isHandLeft = true;
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 5;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3 (0.7f, 0.7f, 1),
										new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.HOTDOG;
									isHandRight = true;
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 5;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up+"/hd2"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								}
							}
							// Levels 3 and 12 move to step 29 after any visit to the hotdog pan.
							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12)
								{
									TutorialHC.Instance.SetStep(29);
								}

							}

						} else if (targetType == TypePosChar.BUNHOTDOG) {
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 3) {
								TutorialHC.Instance.SetStep (31);
							} else if (TutorialHC.Instance != null && GameSetting.Num_Levels == 12) {
								TutorialHC.Instance.SetStep (34);
							}
							AudioManage.instance.PlayAddMeat ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [16];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (2);
							// A fresh hand gets the hd1 bun without an id. A hand already holding
							// the sausage (checkFood2 still false) becomes id 5 with hd2.
							if (isHandLeft == false) {
								checkFood2L = true;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd1"), 
									new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
								_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
								isHandLeft = true;
							} else if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood2L == false) {
								checkFood2L = true;
								idfoodL = 5;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3 (0.7f, 0.7f, 1),
									new Vector3 (0, -5.5f, 0), true);
							} else if (isHandRight == false) {
								checkFood2R = true;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd1"), new Vector3 (0.7f, 0.7f, 1),
									new Vector3 (0, -10, 0), true);
								_handFood.TypeRight = TypeFoodRight.HOTDOG;
								isHandRight = true;
							} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && checkFood2R == false) {
								checkFood2R = true;
								idfoodR = 5;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up"+GameSetting.Bun_Hotdog_Up+"/hd2"),
									new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
							}
						} else if (targetType == TypePosChar.TUONG) {
							AudioManage.instance.PlayAddSauce ();
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 12) {
								TutorialHC.Instance.SetStep (31);
							}
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [17];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (3);
							// Sauce needs a hotdog whose id isn't -1 and that has no sauce yet. It
							// becomes id 6 with the hd3 sprite, left hand first.
							if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood3L == false && idfoodL != -1) {
								checkFood3L = true;
								idfoodL = 6;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3"), new Vector3 (0.7f, 0.7f, 1),
									new Vector3 (0, -5.5f, 0), true);
							} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && idfoodR != -1 && checkFood3R == false) {
								checkFood3R = true;
								idfoodR = 6;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3"),
									new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
							}
						}
						StateIdleAnimation ();
						break;
					}
				// Node 125 group: the first table with chairs 0 and 1. This group sets IndexPos to
				// 6.
				case 125:
					{
						IndexPos = 6;
						if (targetType == TypePosChar.TABLE1) {
							// A table visit serves only when at least one hand has an id other
							// than -1.
							if (idfoodL != -1 || idfoodR != -1) {
								if (Singleton<GamePlay>.Instance.ListChairObj [0].IsLock && Singleton<GamePlay>.Instance.ListChairObj [1].IsLock) {
									// With both chairs occupied, the chair whose customer has the
									// lower TimeLest.timeTemp is passed first to ServeCus.
									// Example: chair 0 at 12 and chair 1 at 5 gives ServeCus(true,
									// chair 1, chair 0); equal values put chair 0 first.
									if (Singleton<GamePlay>.Instance.ListChairObj[0].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp >
										Singleton<GamePlay>.Instance.ListChairObj[1].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp) {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [1], Singleton<GamePlay>.Instance.ListChairObj [0]);
									} else {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [0], Singleton<GamePlay>.Instance.ListChairObj [1]);
									}
								} else if (Singleton<GamePlay>.Instance.ListChairObj [0].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [0], null);
								} else if (Singleton<GamePlay>.Instance.ListChairObj [1].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [1], null);
								}
							}
							// In this branch the level-2 tutorial panel 57 is hidden on any TABLE1
							// visit, even with empty hands.
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 2) {
								TutorialHC.Instance.Tutorial[57].SetActive(false);
							}
						} else if (targetType == TypePosChar.CHAIR1) {
							// A single chair is served only when it is occupied and its customer
							// still lists items in ProductID.
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [0];     
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						} else if (targetType == TypePosChar.CHAIR2) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [1];
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						}
						StateIdleAnimation ();

						break;
					}
				// Node 131 group: the second table with chairs 2 and 3. This group sets IndexPos
				// to 7 and has no tutorial step.
				case 131:
					{
						IndexPos = 7;
						if (targetType == TypePosChar.TABLE2) {
							if (idfoodL != -1 || idfoodR != -1) {
								// Same rule as the first table: with both chairs occupied, the
								// lower timeTemp is passed first, and ties put chair 2 first.
								if (Singleton<GamePlay>.Instance.ListChairObj [2].IsLock && Singleton<GamePlay>.Instance.ListChairObj [3].IsLock) {
									if (Singleton<GamePlay>.Instance.ListChairObj[2].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp >
										Singleton<GamePlay>.Instance.ListChairObj[3].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp) {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [3], Singleton<GamePlay>.Instance.ListChairObj [2]);
									} else {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [2], Singleton<GamePlay>.Instance.ListChairObj [3]);
									}
								} else if (Singleton<GamePlay>.Instance.ListChairObj [2].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [2], null);
								} else if (Singleton<GamePlay>.Instance.ListChairObj [3].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [3], null);
								}
							}
						} else if (targetType == TypePosChar.CHAIR3) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [2];                 
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						} else if (targetType == TypePosChar.CHAIR4) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [3];
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						}
						StateIdleAnimation ();

						break;
					}
				}
			} 
			else 
			{
				// Non-iPad scenes use the same node values and station logic as the branch above.
				switch (targetMove) {
				case 45:
					{
						IndexPos = 1;
						if (targetType == TypePosChar.PAYMENT) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [0];
							_productObj.CheckClick.SetActive (false);
							if (Singleton<GamePlay>.Instance.IndexCustomerWaitPayment > 0) {
								Singleton<GamePlay>.Instance.PaymentDone ();
							}
						} else if (targetMove == 45 && targetType == TypePosChar.SODA) {
							AudioManage.instance.PlayClickDrink ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [1];
							_productObj.CheckClick.SetActive (false);
							Singleton<GamePlay>.Instance.ListProductObj [18].CheckClick.SetActive (false);
							CheckFullHand (0);
							// At most one ready cup is taken. The left hand comes first, and the
							// slot is reset to cup0.
							for (int i = 0; i < GameSetting.Machine_Coffee_Up; i++) {
								if (_productObj._clock.LstCoffee [i] != 0) {

									if (TutorialHC.Instance != null) {
										if (GameSetting.Num_Levels == 1) {
											PlayerPrefs.SetString ("TutorialHC", "ok");
											TutorialHC.Instance.gameObject.SetActive (false);
											TutorialHC.Instance = null;
										} else if (GameSetting.Num_Levels == 4) {
											TutorialHC.Instance.SetStep (14);
										} else if (GameSetting.Num_Levels == 2) {
											TutorialHC.Instance.SetStep (57);
										}
									}

									if (isHandLeft == false) {
										_productObj._clock.LstCoffee [i] = 0;
										_productObj._clock.FriedFood [i].
										GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup0");
										_productObj._clock.FriedFood [i].transform.GetChild (0).gameObject.SetActive (false);

										idfoodL = 1;
										isHandLeft = true;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup1"), Vector3.one, new Vector3 (0, -10, 0), false);
										_handFood.TypeLeft = TypeFoodLeft.SODA;
										_productObj._clock.gameObject.SetActive (true);
										_productObj._clock.isComplete = false;
									} else if (isHandRight == false) {
										_productObj._clock.LstCoffee [i] = 0;
										_productObj._clock.FriedFood [i].
										GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup0");
										_productObj._clock.FriedFood [i].transform.GetChild (0).gameObject.SetActive (false);

										idfoodR = 1;
										isHandRight = true;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Coffee_Up + "/cup1"), Vector3.one, new Vector3 (0, -10, 0), false);
										_handFood.TypeRight = TypeFoodRight.SODA;
										_productObj._clock.gameObject.SetActive (true);
										_productObj._clock.isComplete = false;
									}
									break;
								}
							}
						}
						StateIdleAnimation ();

						break;
					}
				case 41:
					{
						IndexPos = 2;
						switch (targetType) {
						case TypePosChar.BARWAIT1:
							{
								_menuBar = Singleton<GamePlay>.Instance.ListMenuBar [0];
								_menuBar.CheckClick.SetActive (false);
								// Shelf drop-off needs a hand id above -1, with the right hand
								// first. Pickup fills the first free hand from idFood.
								if (_menuBar.isFull == false) {
									if (isHandRight == true && idfoodR > -1) {
										_menuBar.idFood = idfoodR;
										InitFoodBar (idfoodR, _menuBar.Img1);
										StateChangeHandAnimation (true, false);
										idfoodR = -1;
										_menuBar.isFull = true;
									} else if (isHandLeft == true && idfoodL > -1) {
										_menuBar.idFood = idfoodL;
										InitFoodBar (idfoodL, _menuBar.Img1);
										idfoodL = -1;
										if (isHandRight == true) {
											checkFood1L = checkFood2L = false;
											ChangeFoodHand ();
											StateChangeHandAnimation (true, false);
										} else {
											StateChangeHandAnimation (false, false);
										}
										_menuBar.isFull = true;
										if (TutorialHC.Instance != null && GameSetting.Num_Levels == 4) {
											TutorialHC.Instance.SetStep (16);
										}
									}
								} else {
									CheckFullHand (0);

									if (isHandLeft == false) {
										isHandLeft = true;
										idfoodL = _menuBar.idFood;
										GetFood (idfoodL, 1);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (true, idfoodL);
									} else if (isHandRight == false) {
										isHandRight = true;
										idfoodR = _menuBar.idFood;
										GetFood (idfoodR, 2);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (false, idfoodR);
									}
								}
								break;
							}
						case TypePosChar.BARWAIT2:
							{
								_menuBar = Singleton<GamePlay>.Instance.ListMenuBar [1];
								_menuBar.CheckClick.SetActive (false);
								if (_menuBar.isFull == false) {
									if (isHandRight == true && idfoodR > -1) {
										_menuBar.idFood = idfoodR;
										InitFoodBar (idfoodR, _menuBar.Img1);
										StateChangeHandAnimation (true, false);
										idfoodR = -1;
										_menuBar.isFull = true;
									} else if (isHandLeft == true && idfoodL > -1) {
										_menuBar.idFood = idfoodL;
										InitFoodBar (idfoodL, _menuBar.Img1);
										idfoodL = -1;
										if (isHandRight == true) {
											checkFood1L = checkFood2L = false;
											ChangeFoodHand ();
											StateChangeHandAnimation (true, false);
										} else {
											StateChangeHandAnimation (false, false);
										}
										_menuBar.isFull = true;
									}
								} else {
									CheckFullHand (0);
									if (isHandLeft == false) {
										isHandLeft = true;
										idfoodL = _menuBar.idFood;
										GetFood (idfoodL, 1);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (true, idfoodL);
									} else if (isHandRight == false) {
										isHandRight = true;
										idfoodR = _menuBar.idFood;
										GetFood (idfoodR, 2);
										_menuBar.Img1.gameObject.SetActive (false);
										CheckFoodID (false, idfoodR);
									}
								}
								break;
							}
						// The bin costs 3 coins per discard. With both hands full, the right item
						// shifts into the left.
						case TypePosChar.RECYCLEBIN:
							{
								_productObj = Singleton<GamePlay>.Instance.ListProductObj [2];
								_productObj.CheckClick.SetActive (false);
								if (_handFood.TypeLeft != TypeFoodLeft.RECYCLE && _handFood.TypeRight != TypeFoodRight.RECYCLE) {
									if (isHandRight == true) {

										_productObj.EffectMinusCoin ();
										GameSetting.Current_Coins -= 3;
										TopBar.instance.updateProgressCoin ();

										idfoodL = idfoodR;
										idfoodR = -1;
										isHandRight = false;
										checkFood1L = checkFood1R;
										checkFood2L = checkFood2R;
										checkFood3L = checkFood3R;
										checkFood4L = checkFood4R;
										_handFood.ChangeHand ();
										StateChangeHandAnimation (true, false);

										AudioManage.instance.Music.PlayOneShot (AudioManage.instance.LstSounds [6]);
										_productObj.ObjSkeleton.AnimationState.SetAnimation (0, "open", false);
										GameSetting.isItemRecebin = true;
									} else if (isHandLeft == true) {
										_productObj.EffectMinusCoin ();
										GameSetting.Current_Coins -= 3;
										TopBar.instance.updateProgressCoin ();
										idfoodL = -1;
										isHandLeft = false;
										checkFood1L = false;
										checkFood2L = false;
										checkFood3L = false;
										checkFood4L = false;
										StateChangeHandAnimation (false, false);

										_productObj.ObjSkeleton.AnimationState.SetAnimation (0, "open", false);
										AudioManage.instance.Music.PlayOneShot (AudioManage.instance.LstSounds [6]);
										GameSetting.isItemRecebin = true;
									}
								}

								// The level-4 tutorial queues a SODA stop, walks to payment again
								// and returns before StateCharDone.
								if (TutorialHC.Instance != null && GameSetting.Num_Levels == 4) {
									TutorialHC.Instance.Tutorial [13].SetActive (false);
									GameSetting.ListTypePos.Add (TypePosChar.SODA);
									GameSetting.ListId.Add (0);
									Singleton<GamePlay>.Instance.MoveCharacter (0, Target.PAYMENT);
									return;
								}
								break;
							}
						case TypePosChar.CUPCAKE:
							{
								Singleton<GamePlay>.Instance.ListProductObj [4].CheckClick.SetActive (false);
								CheckFullHand (0);
								if (isHandLeft == false) {
									isHandLeft = true;
									idfoodL = 9;
									_handFood.TypeLeft = TypeFoodLeft.CUPCAKE;
									_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Cupcake_Up + "/muffin"),
										new Vector3 (0.4f, 0.4f, 0.4f), new Vector3 (0, 3, 0), true);
								} else if (isHandRight == false) {
									isHandRight = true;
									idfoodR = 9;
									_handFood.TypeRight = TypeFoodRight.CUPCAKE;
									_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Cupcake_Up + "/muffin"),
										new Vector3 (0.4f, 0.4f, 0.4f), new Vector3 (0, 3, 0), true);
								}
								break;
							}
						case TypePosChar.SNACK:
							{
								Singleton<GamePlay>.Instance.ListProductObj [3].CheckClick.SetActive (false);
								CheckFullHand (0);
								if (isHandLeft == false) {
									isHandLeft = true;
									idfoodL = 10;
									_handFood.TypeLeft = TypeFoodLeft.SNACK;
									_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up1/snack"), new Vector3 (0.7f, 0.7f, 1), Vector3.zero, false);
								} else if (isHandRight == false) {
									isHandRight = true;
									idfoodR = 10;
									_handFood.TypeRight = TypeFoodRight.SNACK;
									_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up1/snack"),
										new Vector3 (0.7f, 0.7f, 1), Vector3.zero, false);
								}
								break;
							}
						}
						StateIdleAnimation ();

						break;
					}
				case 38:
					{
						IndexPos = 3;
						if (targetType == TypePosChar.BAR1) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [7];
							_productObj.CheckClick.SetActive (false);
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 1) {
								ServeCus (false, null, null);
								TutorialHC.Instance.InitStepGetCoins ();
							} else if (TutorialHC.Instance != null) {
								ServeCus (false, null, null);
								TutorialHC.Instance.gameObject.SetActive (false);
								TutorialHC.Instance = null;

								if (GameSetting.Num_Levels == 3) {
									PlayerPrefs.SetString ("Tutorial3", "Ok");
								} else if (GameSetting.Num_Levels == 12) {
									PlayerPrefs.SetString ("TutorialKetchup", "Ok");
								} else if (GameSetting.Num_Levels == 18) {
									PlayerPrefs.SetString ("TutorialLectuce", "Ok");
								} else if (GameSetting.Num_Levels == 25) {
									PlayerPrefs.SetString ("TutorialTomato", "Ok");
								}
							} else if (_productObj.IsLock && _productObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (false, null, null);
							}
						} else if (targetType == TypePosChar.BAR2) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj[8];
							_productObj.CheckClick.SetActive(false);
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 1)
							{
								ServeCus(false,null,null);
								TutorialHC.Instance.SetStep(14);
							}
							else if (_productObj.IsLock && _productObj.ObjCustomerCurrent.ProductID.Count  >0)
							{
								ServeCus(false,null,null);
							}

						} else if (targetType == TypePosChar.FRIESMACHINE) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [5];
							_productObj.CheckClick.SetActive (false);
							if (_productObj._clock.isComplete == false) {
								_productObj._clock.gameObject.SetActive (true);
							}
						} else if (targetType == TypePosChar.FRIES) {
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [6];
							_productObj.CheckClick.SetActive (false);
							// Fryer upgrade 1 checks only tray child 1. Higher levels take the
							// first active child among 0, 1 and 2.
							if (GameSetting.Machine_Fried_Up == 1) {
								if (_productObj.transform.GetChild (1).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								}
							} else {
								if (_productObj.transform.GetChild (0).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (0).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (0).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								} else if (_productObj.transform.GetChild (1).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (1).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								} else if (_productObj.transform.GetChild (2).gameObject.activeSelf) {
									if (isHandLeft == false) {
										idfoodL = 8;
										_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeLeft = TypeFoodLeft.POTATO;
										isHandLeft = true;
										_productObj.transform.GetChild (2).gameObject.SetActive (false);
									} else if (isHandRight == false) {
										idfoodR = 8;
										_handFood.ChangeHandRight (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Fried_Up + "/potato"),
											new Vector3 (0.7f, 0.7f, 0.7f), Vector3.zero, true);
										_handFood.TypeRight = TypeFoodRight.POTATO;
										isHandRight = true;
										_productObj.transform.GetChild (2).gameObject.SetActive (false);
									}
									Singleton<GamePlay>.Instance.ListProductObj [5]._clock.isComplete = false;
								}
							}
						}
						StateIdleAnimation ();

						break;
					}
				case 10:
					{
						IndexPos = 4;
						if (targetType == TypePosChar.DISKMEAT) {
							AudioManage.instance.PlayAddMeat ();
							CurrentIndexTemp = 5;
							_productObj = Singleton<GamePlay>.Instance.ListProductObj[10];
							Singleton<GamePlay>.Instance.ListProductObj[9].CheckClick.SetActive(false);
							// The patty goes into slot 0, or into slot 1 when the pan has been
							// upgraded and slot 0 is claimed. OpenPanBurger runs by name after 0.3
							// seconds.
							if (GameSetting.Pan_Burger_Up == 1) {
								if (_productObj._controPan.LstClock [0].isNull == false) {
									_productObj._controPan.LstClock [0].isNull = true;
									pathName = "meattopan";
									InitEffect (0, Singleton<GamePlay>.Instance.ListProductObj [9].transform);
									Invoke ("OpenPanBurger", 0.3f);
								}
							}
							else if (_productObj._controPan.LstClock[0].isNull == false)
							{
								_productObj._controPan.LstClock[0].isNull = true;
								pathName = "meattopan";
								InitEffect(0, Singleton<GamePlay>.Instance.ListProductObj[9].transform);
								Invoke("OpenPanBurger", 0.3f);
							}
							else if (_productObj._controPan.LstClock[1].isNull == false)
							{
								_productObj._controPan.LstClock[1].isNull = true;
								pathName = "meattopan";
								InitEffect(0, Singleton<GamePlay>.Instance.ListProductObj[9].transform);
								Invoke("OpenPanBurger", 0.3f);
							}

							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 1)
								{
									TutorialHC.Instance.SetStep(4);
								}
								else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25 || GameSetting.Num_Levels == 2)
								{
									TutorialHC.Instance.SetStep(53);
								}
							}


						} else if (targetType == TypePosChar.PANBURGER) {
							AudioManage.instance.PlayAddMeat ();
							// The level-4 tutorial hands over meat3 directly and returns early,
							// skipping the pan and the part flags.
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 4) {
								TutorialHC.Instance.SetStep (13);
								_handFood.ChangeHandLeft (Resources.Load<Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat3"),
									(new Vector3 (0.9f, 0.6f, 1)), new Vector3 (0, -10, 0), true);
								_handFood.TypeLeft = TypeFoodLeft.BURGER;
								isHandLeft = true;
								StateIdleAnimation ();
								StateCharDone ();
								return;
							}

							_productObj = Singleton<GamePlay>.Instance.ListProductObj [10];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (1);
							// Slot 0 is taken before slot 1. A fresh hand gets id -1, and joining
							// the bun gives id 0.
							if (_productObj._controPan.LstClock[0].isComplete == true) {
								CurrentIndexTemp = 5;
								if (isHandLeft == false) {
									checkFood1L = true;
									idfoodL = -1;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.BURGER;
									isHandLeft = true;
									_productObj._controPan.LstClock[0].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 0;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up"+GameSetting.Bun_Burger_Up+"/hbg2"), 
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									idfoodR = -1;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.BURGER;
									isHandRight = true;
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 0;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), 
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [0].GetFood ();
								}

								if (TutorialHC.Instance != null) {
									_productObj._clock.ImgProduct.gameObject.SetActive(false);
									if (GameSetting.Num_Levels == 1) {
										TutorialHC.Instance.SetStep (5);
									} else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25 || GameSetting.Num_Levels == 2) {
										TutorialHC.Instance.SetStep (55);
									}
								}

							} else if (_productObj._controPan.LstClock[1].isComplete == true) {
								CurrentIndexTemp = 5;
								if (isHandLeft == false) {
									checkFood1L = true;
									idfoodL = -1;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.BURGER;
									isHandLeft = true;
									_productObj._controPan.LstClock[1].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 0;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"),
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									idfoodR = -1;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Meat_Up + "/meat2"),
										new Vector3 (0.9f, 0.6f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.BURGER;
									isHandRight = true;
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 0;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), 
										new Vector3 (0.25f, 0.25f, 1), new Vector3 (0, -3, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								}

								if (TutorialHC.Instance != null && GameSetting.Num_Levels == 1) {
									_productObj._clock.ImgProduct.gameObject.SetActive(false);
									TutorialHC.Instance.SetStep (5);
								}
							}

						} else if (targetType == TypePosChar.BUNBURGER) {
							AudioManage.instance.PlayAddMeat ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [11];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (2);
							// A fresh hand gets hbg1 with id -1. Adding the bun to a held patty
							// gives id 0 and hbg2.
							if (isHandLeft == false) {
								checkFood2L = true;
								idfoodL = -1;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg1"), new Vector3 (0.5f, 0.5f, 1),
									new Vector3 (0, -6, 0), true);
								_handFood.TypeLeft = TypeFoodLeft.BURGER;
								isHandLeft = true;
							} else if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood2L == false) {
								checkFood2L = true;
								idfoodL = 0;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), new Vector3 (0.25f, 0.25f, 1),
									new Vector3 (0, -3, 0), true);
							} else if (isHandRight == false) {
								checkFood2R = true;
								idfoodR = -1;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg1"), new Vector3 (0.5f, 0.5f, 1),
									new Vector3 (0, -6, 0), true);
								_handFood.TypeRight = TypeFoodRight.BURGER;
								isHandRight = true;
							} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood2R == false) {
								checkFood2R = true;
								idfoodR = 0;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), new Vector3 (0.25f, 0.25f, 1), 
									new Vector3 (0, -3, 0), true);
							}
							if (TutorialHC.Instance != null) {
								if (GameSetting.Num_Levels == 1) {
									TutorialHC.Instance.SetStep (6);
								} else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25) {
									TutorialHC.Instance.SetStep (32);
								} else if (GameSetting.Num_Levels == 2) {
									TutorialHC.Instance.SetStep (56);
								}
							}

						} else if (targetType == TypePosChar.LECTUCE) {
							AudioManage.instance.PlayAddTomato ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [12];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (3);
							// Lettuce gives id 2, or id 4 when tomato is already on. It needs a
							// burger whose id isn't -1.
							if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood3L == false && idfoodL != -1) {
								checkFood3L = true;
								if (checkFood4L == false) {
									idfoodL = 2;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4"), new Vector3 (0.25f, 0.25f, 1), 
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodL = 4;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), 
										new Vector3 (0.24f, 0.24f, 1), Vector3.zero, true);
								}
								AudioManage.instance.PlayAddTomato ();
							} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood3R == false && idfoodR != -1) {
								checkFood3R = true;
								if (checkFood4R == false) {
									idfoodR = 2;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4"), new Vector3 (0.25f, 0.25f, 1),
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodR = 4;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up"+GameSetting.Bun_Burger_Up+"/hbg5"), new Vector3 (0.24f, 0.24f, 1),
										Vector3.zero, true);
								}
							}

							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 18)
								{
									TutorialHC.Instance.SetStep(31);
								}
								else if (GameSetting.Num_Levels == 25)
								{
									TutorialHC.Instance.SetStep(33);
								}
							}


						} else if (targetType == TypePosChar.TOMATO) {
							AudioManage.instance.PlayAddTomato ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [13];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (4);
							// Tomato gives id 3, or id 4 when lettuce is already on. The left hand
							// is tried first.
							if (_handFood.TypeLeft == TypeFoodLeft.BURGER && checkFood4L == false && idfoodL != -1) {
								checkFood4L = true;
								if (checkFood3L == false) {
									idfoodL = 3;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3"), new Vector3 (0.25f, 0.25f, 1),
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodL = 4;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), 
										new Vector3 (0.24f, 0.24f, 1), Vector3.zero, true);
								}
								AudioManage.instance.PlayAddTomato ();
							} else if (_handFood.TypeRight == TypeFoodRight.BURGER && checkFood4R == false && idfoodR != -1) {
								checkFood4R = true;
								if (checkFood3R == false) {
									idfoodR = 3;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3"), new Vector3 (0.25f, 0.25f, 1),
										new Vector3 (0, -1.5f, 0), true);
								} else {
									idfoodR = 4;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), 
										new Vector3 (0.24f, 0.24f, 1), Vector3.zero, true);
								}
							}

							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 25)
							{
								TutorialHC.Instance.SetStep(31);
							}

						}
						StateIdleAnimation ();

						break;
					}
				case 17:
					{
						IndexPos = 5;
						CurrentIndexTemp = 10;
						// Sausages go into pan slot 0, or slot 1 when upgraded. OpenPanHotdog is
						// invoked by name after 0.3 seconds.
						if (targetType == TypePosChar.DISKHOTDOG) {
							AudioManage.instance.PlayAddMeat ();
							Singleton<GamePlay>.Instance.ListProductObj[14].CheckClick.SetActive(false);
							_productObj = Singleton<GamePlay>.Instance.ListProductObj[15];
							if (GameSetting.Pan_Hotdog_Up == 1) {
								if (_productObj._controPan.LstClock[0].isNull == false) {
									_productObj._controPan.LstClock[0].isNull = true;
									pathName = "hdtopan";
									InitEffect (1, Singleton<GamePlay>.Instance.ListProductObj [14].transform);
									Invoke ("OpenPanHotdog", 0.3f);
								}
							}
							else if (_productObj._controPan.LstClock[0].isNull == false)
							{
								_productObj._controPan.LstClock[0].isNull = true;
								pathName = "hdtopan";
								InitEffect(1, Singleton<GamePlay>.Instance.ListProductObj[14].transform);
								Invoke("OpenPanHotdog", 0.3f);
							}

							else if (_productObj._controPan.LstClock[1].isNull == false)
							{
								_productObj._controPan.LstClock[1].isNull = true;
								pathName = "hdtopan";
								InitEffect(1, Singleton<GamePlay>.Instance.ListProductObj[14].transform);
								Invoke("OpenPanHotdog", 0.3f);
							}

							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12)
								{
									TutorialHC.Instance.SetStep(30);
								}
							}
						} else if (targetType == TypePosChar.PANHOTDOG) {
							AudioManage.instance.PlayAddMeat ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [15];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (1);
							// A fresh hand gets the sausage with no id change. Joining the bun
							// gives id 5.
							if (_productObj._controPan.LstClock [0].isComplete == true) {
								if (isHandLeft == false) {
									checkFood1L = true;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
									isHandLeft = true;
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 5;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3 (0.7f, 0.7f, 1),
										new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock[0].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.HOTDOG;
									isHandRight = true;
									_productObj._controPan.LstClock [0].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 5;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock[0].GetFood ();
								}
							} else if (_productObj._controPan.LstClock [1].isComplete == true) {
								if (isHandLeft == false) {
									checkFood1L = true;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
									isHandLeft = true;
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood1L == false) {
									checkFood1L = true;
									idfoodL = 5;
									_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3 (0.7f, 0.7f, 1),
										new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (isHandRight == false) {
									checkFood1R = true;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
									_handFood.TypeRight = TypeFoodRight.HOTDOG;
									isHandRight = true;
									_productObj._controPan.LstClock [1].GetFood ();
								} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && checkFood1R == false) {
									checkFood1R = true;
									idfoodR = 5;
									_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up+"/hd2"),
										new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
									_productObj._controPan.LstClock [1].GetFood ();
								}
							}
							if (TutorialHC.Instance != null)
							{
								if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12)
								{
									TutorialHC.Instance.SetStep(29);
								}

							}

						} else if (targetType == TypePosChar.BUNHOTDOG) {
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 3) {
								TutorialHC.Instance.SetStep (31);
							} else if (TutorialHC.Instance != null && GameSetting.Num_Levels == 12) {
								TutorialHC.Instance.SetStep (34);
							}
							AudioManage.instance.PlayAddMeat ();
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [16];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (2);
							// The hotdog bun goes into a fresh hand with hd1, or completes a held
							// sausage to id 5 with hd2.
							if (isHandLeft == false) {
								checkFood2L = true;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd1"), 
									new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -10, 0), true);
								_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
								isHandLeft = true;
							} else if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood2L == false) {
								checkFood2L = true;
								idfoodL = 5;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3 (0.7f, 0.7f, 1),
									new Vector3 (0, -5.5f, 0), true);
							} else if (isHandRight == false) {
								checkFood2R = true;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd1"), new Vector3 (0.7f, 0.7f, 1),
									new Vector3 (0, -10, 0), true);
								_handFood.TypeRight = TypeFoodRight.HOTDOG;
								isHandRight = true;
							} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && checkFood2R == false) {
								checkFood2R = true;
								idfoodR = 5;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up"+GameSetting.Bun_Hotdog_Up+"/hd2"),
									new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
							}
						} else if (targetType == TypePosChar.TUONG) {
							AudioManage.instance.PlayAddSauce ();
							if (TutorialHC.Instance != null && GameSetting.Num_Levels == 12) {
								TutorialHC.Instance.SetStep (31);
							}
							_productObj = Singleton<GamePlay>.Instance.ListProductObj [17];
							_productObj.CheckClick.SetActive (false);
							CheckFullHand (3);
							// Sauce turns a hotdog whose id isn't -1 into id 6 with hd3.
							if (_handFood.TypeLeft == TypeFoodLeft.HOTDOG && checkFood3L == false && idfoodL != -1) {
								checkFood3L = true;
								idfoodL = 6;
								_handFood.ChangeHandLeft (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3"), new Vector3 (0.7f, 0.7f, 1),
									new Vector3 (0, -5.5f, 0), true);
							} else if (_handFood.TypeRight == TypeFoodRight.HOTDOG && idfoodR != -1 && checkFood3R == false) {
								checkFood3R = true;
								idfoodR = 6;
								_handFood.ChangeHandRight (Resources.Load <Sprite> ("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3"),
									new Vector3 (0.7f, 0.7f, 1), new Vector3 (0, -5.5f, 0), true);
							}
						}
						StateIdleAnimation ();

						break;
					}
				case 125:
					{
						IndexPos = 6;
						if (targetType == TypePosChar.TABLE1) {
							// Here the table serves only when a hand holds an id other than -1.
							// The lower-timeTemp customer is passed first.
							if (idfoodL != -1 || idfoodR != -1) {
								if (Singleton<GamePlay>.Instance.ListChairObj [0].IsLock && Singleton<GamePlay>.Instance.ListChairObj [1].IsLock) {
									if (Singleton<GamePlay>.Instance.ListChairObj[0].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp >
										Singleton<GamePlay>.Instance.ListChairObj[1].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp) {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [1], Singleton<GamePlay>.Instance.ListChairObj [0]);
									} else {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [0], Singleton<GamePlay>.Instance.ListChairObj [1]);
									}
								} else if (Singleton<GamePlay>.Instance.ListChairObj [0].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [0], null);
								} else if (Singleton<GamePlay>.Instance.ListChairObj [1].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [1], null);
								}
								// Unlike the iPad branch, panel 57 is hidden only when a hand held
								// food on arrival.
								if (TutorialHC.Instance != null && GameSetting.Num_Levels == 2) {
									TutorialHC.Instance.Tutorial[57].SetActive(false);
								}
							}
						} else if (targetType == TypePosChar.CHAIR1) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [0];     
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						} else if (targetType == TypePosChar.CHAIR2) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [1];
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						}
						StateIdleAnimation ();

						break;
					}
				case 131:
					{
						IndexPos = 7;
						if (targetType == TypePosChar.TABLE2) {
							// Second table, same ordering rule: with both chairs occupied, the
							// lower timeTemp goes first.
							if (idfoodL != -1 || idfoodR != -1) {
								if (Singleton<GamePlay>.Instance.ListChairObj [2].IsLock && Singleton<GamePlay>.Instance.ListChairObj [3].IsLock) {
									if (Singleton<GamePlay>.Instance.ListChairObj[2].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp >
										Singleton<GamePlay>.Instance.ListChairObj[3].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp) {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [3], Singleton<GamePlay>.Instance.ListChairObj [2]);
									} else {
										ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [2], Singleton<GamePlay>.Instance.ListChairObj [3]);
									}
								} else if (Singleton<GamePlay>.Instance.ListChairObj [2].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [2], null);
								} else if (Singleton<GamePlay>.Instance.ListChairObj [3].IsLock) {
									ServeCus (true, Singleton<GamePlay>.Instance.ListChairObj [3], null);
								}
							}
						} else if (targetType == TypePosChar.CHAIR3) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [2];                 
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						} else if (targetType == TypePosChar.CHAIR4) {
							_chairObj = Singleton<GamePlay>.Instance.ListChairObj [3];
							if (_chairObj.IsLock && _chairObj.ObjCustomerCurrent.ProductID.Count > 0) {
								ServeCus (true, _chairObj, null);
							}
						}
						StateIdleAnimation ();
						break;
					}
				}
			}
			// Runs after either branch for every node value, matched or not. Only the level-4
			// early returns at the bin and the pan skip it.
			StateCharDone(); 
		}
	}
}

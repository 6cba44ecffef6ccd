/*
 * Runs the station action when the cook finishes a walk whose target is PAYMENT. The last waypoint
 * of the path and the head of GameManage's ListTypePos decide which station is used: fish and
 * lobster pans with their finishing points, the soup pot and tray, drink machines, extras, the
 * recycle bin, two holding bars, the cash desk, and two tables of two chairs each. What the cook
 * holds is kept in shared fields (isHandLeft/isHandRight, idfoodL/idfoodR, TypeLeft/TypeRight),
 * and these must be changed together with the _handFood visuals. Serving, opening pans, rebuilding
 * the hand state and the hand animations are handed to other members of this partial class. Each
 * handled waypoint sets IndexPos and ends in StateIdleAnimation, and StateCharDone always ends a
 * PAYMENT arrival.
 */
using DG.Tweening;
using UnityEngine;

public partial class CharacterObject : MonoBehaviour
{
	/// <summary>
	/// Called once movement ends, and does nothing unless MoveTarget is PAYMENT. There are two
	/// switch blocks because the layout chosen by GameSetting.isSceneIPAD numbers some waypoints
	/// differently. An unlisted waypoint or station type changes no state except the final
	/// StateCharDone.
	/// </summary>
	private void CheckTargetActionSeafood()
	{
		if (MoveTarget == Target.PAYMENT)
		{
			// The last entry of LstPositionMove is the waypoint where the cook stopped, so a path
			// must be set first. An empty array would throw IndexOutOfRangeException here.
			int targetMove = LstPositionMove[LstPositionMove.Length - 1];
			// Only the first entry of ListTypePos is read. The waypoint picks a group of stations,
			// and this value picks one station inside that group.
			TypeMovePos typeMovePos = Singleton<GameManage>.Instance.ListTypePos[0];
			// With isSceneIPAD set, the waypoints are 39, 41, 13, 44, 125 and 130. The other
			// layout uses 38, 41, 13, 45, 125 and 131. Both map them to the same IndexPos values 1
			// to 6.
			if (GameSetting.isSceneIPAD)
			{
				switch (targetMove)
				{
				// Waypoint 39 covers the two bar seats, the fish pan and the two fish finishing
				// points, and sets IndexPos 1.
				case 39:
					IndexPos = 1;
					if (typeMovePos == TypeMovePos.BAR1)
					{
						// Stations with a click marker hide it through CheckClick once the cook
						// arrives. In this branch the marker belongs to bar seat LstItemClick[16].
						_itemClick = LstItemClick[16];
						_itemClick.CheckClick.SetActive(false);
						// While the tutorial runs, the bar customer is served without the IsLock
						// and ProductID checks. The tutorial object is then hidden and the static
						// Instance cleared, so later arrivals take the normal path and no more
						// tutorial steps are set.
						if (TutorialHC.Instance != null)
						{
							ServeCusSeafood(false, _itemClick, null);
							TutorialHC.Instance.gameObject.SetActive(false);
							TutorialHC.Instance = null;
							// Stores "Ok" under a per-level key for levels 41, 42, 43, 44, 47 and
							// 48. Any other level closes the tutorial without saving a flag.
							if (GameSetting.Num_Levels == 41)
							{
								PlayerPrefs.SetString("Tutorial41", "Ok");
							}
							else if (GameSetting.Num_Levels == 43)
							{
								PlayerPrefs.SetString("Tutorial43", "Ok");
							}
							else if (GameSetting.Num_Levels == 47)
							{
								PlayerPrefs.SetString("Tutorial47", "Ok");
							}
							else if (GameSetting.Num_Levels == 42)
							{
								PlayerPrefs.SetString("Tutorial42", "Ok");
							}
							else if (GameSetting.Num_Levels == 44)
							{
								PlayerPrefs.SetString("Tutorial44", "Ok");
							}
							else if (GameSetting.Num_Levels == 48)
							{
								PlayerPrefs.SetString("Tutorial48", "Ok");
							}
						}
						else if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							// Outside the tutorial, a bar seat is served only when a customer
							// holds it (IsLock) and still has items in ProductID. The first
							// argument to ServeCusSeafood is false for bar seats and true for
							// table chairs.
							ServeCusSeafood(false, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.BAR2)
					{
						// BAR2 is the second bar seat, LstItemClick[17]. It has no tutorial
						// handling.
						_itemClick = LstItemClick[17];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(false, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.POINT1)
					{
						// POINT1 opens the fish pan. It works on the pan in LstItemClick[2] but
						// hides the marker of LstItemClick[1].
						_itemClick = LstItemClick[2];
						LstItemClick[1].CheckClick.SetActive(false);
						// With Pan_Fish_Up at 1, only slot 0 may be used. Otherwise the first of
						// the two slots whose isNull is false is set to true, and OpenPanFish runs
						// once. Example: slot 0 true and slot 1 false, so slot 1 is set and
						// OpenPanFish is called. If both are already true, nothing opens.
						if (GameSetting.Pan_Fish_Up == 1)
						{
							if (!_itemClick._controPan.LstClock[0].isNull)
							{
								_itemClick._controPan.LstClock[0].isNull = true;
								OpenPanFish();
							}
						}
						else if (!_itemClick._controPan.LstClock[0].isNull)
						{
							_itemClick._controPan.LstClock[0].isNull = true;
							OpenPanFish();
						}
						else if (!_itemClick._controPan.LstClock[1].isNull)
						{
							_itemClick._controPan.LstClock[1].isNull = true;
							OpenPanFish();
						}
						// Tutorial step 3 is set even when no slot could be opened.
						if (TutorialHC.Instance != null)
						{
							TutorialHC.Instance.SetStep(3);
						}
					}
					else if (typeMovePos == TypeMovePos.POINT2)
					{
						_itemClick = LstItemClick[2];
						_itemClick.CheckClick.SetActive(false);
						// Only the first complete slot is tried. If slot 0 is complete but both
						// hands are busy, slot 1 is never checked and nothing is taken.
						if (_itemClick._controPan.LstClock[0].isComplete)
						{
							// CurrentIndexTemp becomes 5 whenever a slot is complete, even if no
							// hand was free to take the fish.
							CurrentIndexTemp = 5;
							// The left hand is filled first. Cooked fish enters the hand as food
							// id 2 with type FISH and sets checkFood1L or checkFood1R. GetFood is
							// then called on that pan slot.
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 2;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.FISH;
								isHandLeft = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 2;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.FISH;
								isHandRight = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
						}
						else if (_itemClick._controPan.LstClock[1].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 2;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.FISH;
								isHandLeft = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 2;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.FISH;
								isHandRight = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
						}
						// The tutorial step after picking up fish depends on the level: 7 for
						// level 41, 5 for levels 43 and 47, and no change otherwise.
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 41)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 43 || GameSetting.Num_Levels == 47)
							{
								TutorialHC.Instance.SetStep(5);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT3)
					{
						_itemClick = LstItemClick[3];
						_itemClick.CheckClick.SetActive(false);
						// The fish finishing chain turns id 2 into 3 here, and 3 into 4 at POINT4.
						// The left hand is checked first, so if both hands hold id 2, only the
						// left one advances. A hand holding any other id is not changed.
						if (idfoodL == 2)
						{
							idfoodL = 3;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 2)
						{
							idfoodR = 3;
							_handFood.InitFoodRight(idfoodR, true);
						}
						// The step after POINT3 is 7 for level 43 and 6 for level 47.
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 43)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 47)
							{
								TutorialHC.Instance.SetStep(6);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT4)
					{
						_itemClick = LstItemClick[4];
						_itemClick.CheckClick.SetActive(false);
						// Only a dish already at id 3 is accepted. Fish straight from the pan (id
						// 2) passes through here unchanged.
						if (idfoodL == 3)
						{
							idfoodL = 4;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 3)
						{
							idfoodR = 4;
							_handFood.InitFoodRight(idfoodR, true);
						}
						// Only level 47's tutorial reacts to POINT4, moving to step 7.
						if (TutorialHC.Instance != null && GameSetting.Num_Levels == 47)
						{
							TutorialHC.Instance.SetStep(7);
						}
					}
					// The idle animation plays after every station branch of this waypoint,
					// including visits that changed nothing.
					StateIdleAnimation();
					break;
				// Waypoint 41 is the same in both layouts. It covers soup, drink machines, the two
				// extras and the recycle bin, and sets IndexPos 2.
				case 41:
					IndexPos = 2;
					if (typeMovePos == TypeMovePos.SOUP)
					{
						_itemClick = LstItemClick[9];
						_itemClick.CheckClick.SetActive(false);
						// Visiting the pot only shows its clock while isComplete is false.
						// Finished soup is collected from the tray (TRAYSOUP) instead.
						if (!_itemClick._clock.isComplete)
						{
							_itemClick._clock.gameObject.SetActive(true);
						}
					}
					else if (typeMovePos == TypeMovePos.TRAYSOUP)
					{
						_itemClick = LstItemClick[10];
						_itemClick.CheckClick.SetActive(false);
						// Scans up to Pan_Soup_Up tray slots, where a non-zero LstCoffee entry
						// marks a filled slot. The first filled slot goes to a free hand as id 8
						// with type SOUP, and the slot is zeroed and its FriedFood hidden. The
						// break stops at the first filled slot even when no hand was free.
						// Example: Pan_Soup_Up 3, LstCoffee {0,1,1}, left hand empty, so slot 1 is
						// cleared, the left hand holds 8 and slot 2 stays.
						for (int i = 0; i < GameSetting.Pan_Soup_Up; i++)
						{
							if (_itemClick._clock.LstCoffee[i] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[i] = 0;
									_itemClick._clock.FriedFood[i].gameObject.SetActive(false);
									idfoodL = 8;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SOUP;
									// isComplete is cleared after one bowl is taken, even if other
									// tray slots still hold soup.
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[i] = 0;
									_itemClick._clock.FriedFood[i].gameObject.SetActive(false);
									idfoodR = 8;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SOUP;
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE)
					{
						// The COFFEE machine is LstItemClick[11]. Arriving here also hides the
						// marker of LstItemClick[12].
						_itemClick = LstItemClick[11];
						_itemClick.CheckClick.SetActive(false);
						LstItemClick[12].CheckClick.SetActive(false);
						// Uses the same first-filled-slot rule as the soup tray, over
						// Machine_Soda_Up slots. A drink becomes id 1 with type SODA, and unlike
						// the tray, the machine's clock object is shown again after pickup.
						for (int j = 0; j < GameSetting.Machine_Soda_Up; j++)
						{
							if (_itemClick._clock.LstCoffee[j] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[j] = 0;
									_itemClick._clock.FriedFood[j].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[j] = 0;
									_itemClick._clock.FriedFood[j].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE1)
					{
						// COFFEE1 repeats the machine pickup on LstItemClick[12] and hides only
						// its own marker.
						_itemClick = LstItemClick[12];
						_itemClick.CheckClick.SetActive(false);
						for (int k = 0; k < GameSetting.Machine_Soda_Up; k++)
						{
							if (_itemClick._clock.LstCoffee[k] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[k] = 0;
									_itemClick._clock.FriedFood[k].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[k] = 0;
									_itemClick._clock.FriedFood[k].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE2)
					{
						// COFFEE2 repeats the machine pickup on LstItemClick[25].
						_itemClick = LstItemClick[25];
						_itemClick.CheckClick.SetActive(false);
						for (int l = 0; l < GameSetting.Machine_Soda_Up; l++)
						{
							if (_itemClick._clock.LstCoffee[l] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[l] = 0;
									_itemClick._clock.FriedFood[l].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[l] = 0;
									_itemClick._clock.FriedFood[l].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE3)
					{
						// COFFEE3 repeats the machine pickup on LstItemClick[24].
						_itemClick = LstItemClick[24];
						_itemClick.CheckClick.SetActive(false);
						for (int m = 0; m < GameSetting.Machine_Soda_Up; m++)
						{
							if (_itemClick._clock.LstCoffee[m] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[m] = 0;
									_itemClick._clock.FriedFood[m].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[m] = 0;
									_itemClick._clock.FriedFood[m].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.BANHKEM1)
					{
						_itemClick = LstItemClick[13];
						_itemClick.CheckClick.SetActive(false);
						// The extra from LstItemClick[13] goes into the first free hand as id 9
						// and needs no cooking. TypeLeft and TypeRight are not set on this path.
						if (!isHandLeft)
						{
							idfoodL = 9;
							_handFood.InitFoodLeft(idfoodL, true);
							isHandLeft = true;
						}
						else if (!isHandRight)
						{
							idfoodR = 9;
							_handFood.InitFoodRight(idfoodR, true);
							isHandRight = true;
						}
					}
					else if (typeMovePos == TypeMovePos.SNACK)
					{
						// The SNACK station, LstItemClick[14], works the same way with id 10.
						_itemClick = LstItemClick[14];
						_itemClick.CheckClick.SetActive(false);
						if (!isHandLeft)
						{
							idfoodL = 10;
							_handFood.InitFoodLeft(idfoodL, true);
							isHandLeft = true;
						}
						else if (!isHandRight)
						{
							idfoodR = 10;
							_handFood.InitFoodRight(idfoodR, true);
							isHandRight = true;
						}
					}
					else if (typeMovePos == TypeMovePos.RECYCLE)
					{
						// The recycle bin is LstItemClick[15]. Each discard costs 3 coins,
						// refreshes the top bar coin display and plays sound 6.
						_itemClick = LstItemClick[15];
						_itemClick.CheckClick.SetActive(false);
						// Discarding is skipped when either hand's type is RECYCLE.
						if (_handFood.TypeLeft != TypeFoodLeft.RECYCLE && _handFood.TypeRight != TypeFoodRight.RECYCLE)
						{
							// When the right hand is loaded, the left dish is the one thrown away:
							// the right dish moves into the left hand and the right hand empties.
							// Example: left 2, right 8 becomes left 8, right -1, with coins
							// reduced by 3.
							if (isHandRight)
							{
								_itemClick.EffectMinusCoin();
								GameSetting.Current_Coins -= 3;
								TopBar.instance.updateProgressCoin();
								idfoodL = idfoodR;
								_handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
								checkFood1L = checkFood1R;
								idfoodR = -1;
								isHandRight = false;
								_handFood.RemoveFoodRight();
								_handFood.InitFoodLeft(idfoodL, true);
								// StateChangeHandAnimation is called with true here because one
								// hand still holds food after the shift.
								StateChangeHandAnimation(true, false);
								AudioManage.instance.Music.PlayOneShot(AudioManage.instance.LstSounds[6]);
								// isItemRecebin is set after each discard, and this method never
								// clears it.
								GameSetting.isItemRecebin = true;
							}
							else if (isHandLeft)
							{
								// With only the left hand loaded, its id becomes -1 and its visual
								// is removed, with the same coin cost and sound.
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
					// The idle animation ends every waypoint 41 visit.
					StateIdleAnimation();
					break;
				// Waypoint 13 is the same in both layouts. It holds the two waiting bars where a
				// dish can be parked, and sets IndexPos 3.
				case 13:
					IndexPos = 3;
					if (typeMovePos == TypeMovePos.BARWAIT1)
					{
						_itemClick = LstItemClick[18];
						_itemClick.CheckClick.SetActive(false);
						// For an empty bar slot, the right hand is unloaded before the left. The
						// idfood > -1 checks stop an empty hand from being stored. The bar keeps
						// the dish in idFood, and isFull stops a second dish being parked there.
						if (!_itemClick.isFull)
						{
							if (isHandRight && idfoodR > -1)
							{
								_handFood.RemoveFoodRight();
								_itemClick.idFood = idfoodR;
								_itemClick.InitFoodBar(idfoodR);
								StateChangeHandAnimation(true, false);
								idfoodR = -1;
								_itemClick.isFull = true;
							}
							else if (isHandLeft && idfoodL > -1)
							{
								_handFood.RemoveFoodLeft();
								_itemClick.idFood = idfoodL;
								_itemClick.InitFoodBar(idfoodL);
								idfoodL = -1;
								// If the left dish is parked while the right hand still holds one,
								// ChangeFoodHand runs and the animation is told a hand is still
								// loaded.
								if (isHandRight)
								{
									ChangeFoodHand();
									StateChangeHandAnimation(true, false);
								}
								else
								{
									StateChangeHandAnimation(false, false);
								}
								_itemClick.isFull = true;
							}
						}
						else
						{
							// For a full bar slot, CheckFullHand(0) runs before the pickup. The
							// parked dish goes to the left hand if free, otherwise the right. If
							// neither hand is free, the dish stays and isFull remains true.
							CheckFullHand(0);
							if (!isHandLeft)
							{
								isHandLeft = true;
								idfoodL = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodLeft(idfoodL, true);
								_itemClick.Img1.gameObject.SetActive(false);
								// After pickup, CheckFoodIDSeafood gets the hand side (true for
								// left) and the id taken from the bar. The bar's Img1 is hidden
								// and the slot is marked empty.
								CheckFoodIDSeafood(true, idfoodL);
								_itemClick.isFull = false;
							}
							else if (!isHandRight)
							{
								isHandRight = true;
								idfoodR = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodRight(idfoodR, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(false, idfoodR);
								_itemClick.isFull = false;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.BARWAIT2)
					{
						// BARWAIT2 parks and collects dishes exactly like BARWAIT1, using
						// LstItemClick[19].
						_itemClick = LstItemClick[19];
						_itemClick.CheckClick.SetActive(false);
						if (!_itemClick.isFull)
						{
							if (isHandRight && idfoodR > -1)
							{
								_handFood.RemoveFoodRight();
								_itemClick.idFood = idfoodR;
								_itemClick.InitFoodBar(idfoodR);
								StateChangeHandAnimation(true, false);
								idfoodR = -1;
								_itemClick.isFull = true;
							}
							else if (isHandLeft && idfoodL > -1)
							{
								_handFood.RemoveFoodLeft();
								_itemClick.idFood = idfoodL;
								_itemClick.InitFoodBar(idfoodL);
								idfoodL = -1;
								if (isHandRight)
								{
									ChangeFoodHand();
									StateChangeHandAnimation(true, false);
								}
								else
								{
									StateChangeHandAnimation(false, false);
								}
								_itemClick.isFull = true;
							}
						}
						else
						{
							CheckFullHand(0);
							if (!isHandLeft)
							{
								isHandLeft = true;
								idfoodL = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodLeft(idfoodL, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(true, idfoodL);
								_itemClick.isFull = false;
							}
							else if (!isHandRight)
							{
								isHandRight = true;
								idfoodR = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodRight(idfoodR, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(false, idfoodR);
								_itemClick.isFull = false;
							}
						}
					}
					StateIdleAnimation();
					break;
				case 44:
					// Waypoint 44 covers the cash desk, the lobster pan and the two lobster
					// finishing points, and sets IndexPos 4.
					IndexPos = 4;
					if (typeMovePos == TypeMovePos.PAYMENT)
					{
						_itemClick = LstItemClick[0];
						_itemClick.CheckClick.SetActive(false);
						// PaymentDone is called only when IndexCustomerWaitPayment is above zero,
						// so visiting the desk with nobody waiting does nothing.
						if (Singleton<GameManage>.Instance.IndexCustomerWaitPayment > 0)
						{
							Singleton<GameManage>.Instance.PaymentDone();
						}
					}
					else if (typeMovePos == TypeMovePos.POINT5)
					{
						// POINT5 opens the lobster pan the way POINT1 opens the fish pan. The pan
						// is LstItemClick[6], the marker hidden is LstItemClick[5], the slot limit
						// comes from Pan_Lobster_Up, and OpenPanLobster is called.
						_itemClick = LstItemClick[6];
						LstItemClick[5].CheckClick.SetActive(false);
						if (GameSetting.Pan_Lobster_Up == 1)
						{
							if (!_itemClick._controPan.LstClock[0].isNull)
							{
								_itemClick._controPan.LstClock[0].isNull = true;
								OpenPanLobster();
							}
						}
						else if (!_itemClick._controPan.LstClock[0].isNull)
						{
							_itemClick._controPan.LstClock[0].isNull = true;
							OpenPanLobster();
						}
						else if (!_itemClick._controPan.LstClock[1].isNull)
						{
							_itemClick._controPan.LstClock[1].isNull = true;
							OpenPanLobster();
						}
						// Tutorial step 9 is set on every POINT5 visit while a tutorial runs.
						if (TutorialHC.Instance != null)
						{
							TutorialHC.Instance.SetStep(9);
						}
					}
					else if (typeMovePos == TypeMovePos.POINT6)
					{
						_itemClick = LstItemClick[6];
						_itemClick.CheckClick.SetActive(false);
						// Takes cooked lobster from the first complete slot, with the same rules
						// as fish. It becomes id 5 with type SHRIMP, the left hand is preferred,
						// and no pickup happens when both hands are busy.
						if (_itemClick._controPan.LstClock[0].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 5;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.SHRIMP;
								isHandLeft = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 5;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.SHRIMP;
								isHandRight = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
						}
						else if (_itemClick._controPan.LstClock[1].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 5;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.SHRIMP;
								isHandLeft = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 5;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.SHRIMP;
								isHandRight = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
						}
						// The step after lobster pickup is 7 for level 42 and 11 for levels 44 and
						// 48.
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 42)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 44 || GameSetting.Num_Levels == 48)
							{
								TutorialHC.Instance.SetStep(11);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT7)
					{
						_itemClick = LstItemClick[7];
						_itemClick.CheckClick.SetActive(false);
						// The lobster finishing chain turns id 5 into 6 at POINT7, and 6 into 7 at
						// POINT8. The left hand is checked first, and other ids are not changed.
						if (idfoodL == 5)
						{
							idfoodL = 6;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 5)
						{
							idfoodR = 6;
							_handFood.InitFoodRight(idfoodR, true);
						}
						// The step after POINT7 is 7 for level 44 and 12 for level 48.
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 44)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 48)
							{
								TutorialHC.Instance.SetStep(12);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT8)
					{
						_itemClick = LstItemClick[8];
						_itemClick.CheckClick.SetActive(false);
						// Only a dish already at id 6 advances to 7. The tutorial reacts only on
						// level 48.
						if (idfoodL == 6)
						{
							idfoodL = 7;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 6)
						{
							idfoodR = 7;
							_handFood.InitFoodRight(idfoodR, true);
						}
						if (TutorialHC.Instance != null && GameSetting.Num_Levels == 48)
						{
							TutorialHC.Instance.SetStep(7);
						}
					}
					StateIdleAnimation();
					break;
				// Waypoint 125 is the same in both layouts. It is table 1 with chairs
				// LstItemClick[20] and [21], and sets IndexPos 5.
				case 125:
					IndexPos = 5;
					if (typeMovePos == TypeMovePos.TABLE1)
					{
						// A table visit acts only when at least one hand holds food, where -1
						// means an empty hand. Unlike chair visits, it hides no click marker.
						if (idfoodL != -1 || idfoodR != -1)
						{
							if (LstItemClick[20].IsLock && LstItemClick[21].IsLock)
							{
								// When both chairs are taken, the customer with the smaller
								// timeTemp is served first, and the other chair is passed as the
								// second argument. Ties go to chair 20. Example: chair 20 at 12
								// and chair 21 at 8, so chair 21 is served with chair 20 passed
								// along.
								if (LstItemClick[20].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[21].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
								{
									_itemClick = LstItemClick[21];
									ServeCusSeafood(true, _itemClick, LstItemClick[20]);
								}
								else
								{
									_itemClick = LstItemClick[20];
									ServeCusSeafood(true, _itemClick, LstItemClick[21]);
								}
							}
							else if (LstItemClick[20].IsLock)
							{
								// When only one chair is taken, it is served with null as the
								// second chair. The ProductID count is not checked on this path.
								_itemClick = LstItemClick[20];
								ServeCusSeafood(true, _itemClick, null);
							}
							else if (LstItemClick[21].IsLock)
							{
								_itemClick = LstItemClick[21];
								ServeCusSeafood(true, _itemClick, null);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR1)
					{
						_itemClick = LstItemClick[20];
						_itemClick.CheckClick.SetActive(false);
						// A direct chair visit serves only a seated customer with items left in
						// ProductID.
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR2)
					{
						_itemClick = LstItemClick[21];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					StateIdleAnimation();
					break;
				// With isSceneIPAD set, waypoint 130 is table 2 with chairs LstItemClick[22] and
				// [23], and sets IndexPos 6.
				case 130:
					IndexPos = 6;
					if (typeMovePos == TypeMovePos.TABLE2)
					{
						if (idfoodL != -1 || idfoodR != -1)
						{
							// The same timeTemp rule decides between chairs 22 and 23. The smaller
							// value goes first, and chair 22 wins a tie.
							if (LstItemClick[22].IsLock && LstItemClick[23].IsLock)
							{
								if (LstItemClick[22].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[23].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
								{
									_itemClick = LstItemClick[23];
									ServeCusSeafood(true, _itemClick, LstItemClick[22]);
								}
								else
								{
									_itemClick = LstItemClick[22];
									ServeCusSeafood(true, _itemClick, LstItemClick[23]);
								}
							}
							else if (LstItemClick[22].IsLock)
							{
								_itemClick = LstItemClick[22];
								ServeCusSeafood(true, _itemClick, null);
							}
							else if (LstItemClick[23].IsLock)
							{
								_itemClick = LstItemClick[23];
								ServeCusSeafood(true, _itemClick, null);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR3)
					{
						// CHAIR3 and CHAIR4 serve chairs 22 and 23 directly, with the same IsLock
						// and ProductID checks.
						_itemClick = LstItemClick[22];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR4)
					{
						_itemClick = LstItemClick[23];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					StateIdleAnimation();
					break;
				}
			}
			else
			{
				// Without isSceneIPAD, the same station handling runs, with 38 in place of 39, 45
				// in place of 44, and 131 in place of 130.
				switch (targetMove)
				{
				// Waypoint 38 has the bar seats, the fish pan and the fish finishing points, as
				// waypoint 39 does in the other layout, and sets IndexPos 1.
				case 38:
					IndexPos = 1;
					if (typeMovePos == TypeMovePos.BAR1)
					{
						_itemClick = LstItemClick[16];
						_itemClick.CheckClick.SetActive(false);
						// The tutorial path serves the bar customer, closes the tutorial and saves
						// the per-level "Ok" flag, exactly as in the isSceneIPAD layout.
						if (TutorialHC.Instance != null)
						{
							ServeCusSeafood(false, _itemClick, null);
							TutorialHC.Instance.gameObject.SetActive(false);
							TutorialHC.Instance = null;
							if (GameSetting.Num_Levels == 41)
							{
								PlayerPrefs.SetString("Tutorial41", "Ok");
							}
							else if (GameSetting.Num_Levels == 43)
							{
								PlayerPrefs.SetString("Tutorial43", "Ok");
							}
							else if (GameSetting.Num_Levels == 47)
							{
								PlayerPrefs.SetString("Tutorial47", "Ok");
							}
							else if (GameSetting.Num_Levels == 42)
							{
								PlayerPrefs.SetString("Tutorial42", "Ok");
							}
							else if (GameSetting.Num_Levels == 44)
							{
								PlayerPrefs.SetString("Tutorial44", "Ok");
							}
							else if (GameSetting.Num_Levels == 48)
							{
								PlayerPrefs.SetString("Tutorial48", "Ok");
							}
						}
						else if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							// Outside the tutorial, BAR1 serves only a seated customer who still
							// has items ordered.
							ServeCusSeafood(false, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.BAR2)
					{
						_itemClick = LstItemClick[17];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(false, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.POINT1)
					{
						// POINT1 again opens the first fish pan slot allowed by Pan_Fish_Up, then
						// sets tutorial step 3.
						_itemClick = LstItemClick[2];
						LstItemClick[1].CheckClick.SetActive(false);
						if (GameSetting.Pan_Fish_Up == 1)
						{
							if (!_itemClick._controPan.LstClock[0].isNull)
							{
								_itemClick._controPan.LstClock[0].isNull = true;
								OpenPanFish();
							}
						}
						else if (!_itemClick._controPan.LstClock[0].isNull)
						{
							_itemClick._controPan.LstClock[0].isNull = true;
							OpenPanFish();
						}
						else if (!_itemClick._controPan.LstClock[1].isNull)
						{
							_itemClick._controPan.LstClock[1].isNull = true;
							OpenPanFish();
						}
						if (TutorialHC.Instance != null)
						{
							TutorialHC.Instance.SetStep(3);
						}
					}
					else if (typeMovePos == TypeMovePos.POINT2)
					{
						_itemClick = LstItemClick[2];
						_itemClick.CheckClick.SetActive(false);
						// Fish pickup takes only the first complete slot, gives id 2 with type
						// FISH to the left hand first, and sets CurrentIndexTemp to 5.
						if (_itemClick._controPan.LstClock[0].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 2;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.FISH;
								isHandLeft = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 2;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.FISH;
								isHandRight = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
						}
						else if (_itemClick._controPan.LstClock[1].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 2;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.FISH;
								isHandLeft = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 2;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.FISH;
								isHandRight = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
						}
						// Tutorial steps after fish pickup are 7 for level 41, and 5 for levels 43
						// and 47.
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 41)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 43 || GameSetting.Num_Levels == 47)
							{
								TutorialHC.Instance.SetStep(5);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT3)
					{
						_itemClick = LstItemClick[3];
						_itemClick.CheckClick.SetActive(false);
						// POINT3 moves a held id 2 to 3, and POINT4 moves 3 to 4. The left hand is
						// checked before the right.
						if (idfoodL == 2)
						{
							idfoodL = 3;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 2)
						{
							idfoodR = 3;
							_handFood.InitFoodRight(idfoodR, true);
						}
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 43)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 47)
							{
								TutorialHC.Instance.SetStep(6);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT4)
					{
						_itemClick = LstItemClick[4];
						_itemClick.CheckClick.SetActive(false);
						// This is the second fish finishing step. It changes only a hand holding
						// id 3, and advances level 47's tutorial to step 7.
						if (idfoodL == 3)
						{
							idfoodL = 4;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 3)
						{
							idfoodR = 4;
							_handFood.InitFoodRight(idfoodR, true);
						}
						if (TutorialHC.Instance != null && GameSetting.Num_Levels == 47)
						{
							TutorialHC.Instance.SetStep(7);
						}
					}
					StateIdleAnimation();
					break;
				// Waypoint 41 repeats the soup, drink, extra and recycle handling of the other
				// layout.
				case 41:
					IndexPos = 2;
					if (typeMovePos == TypeMovePos.SOUP)
					{
						_itemClick = LstItemClick[9];
						_itemClick.CheckClick.SetActive(false);
						// The soup pot only reveals its clock until the soup is complete.
						if (!_itemClick._clock.isComplete)
						{
							_itemClick._clock.gameObject.SetActive(true);
						}
					}
					else if (typeMovePos == TypeMovePos.TRAYSOUP)
					{
						_itemClick = LstItemClick[10];
						_itemClick.CheckClick.SetActive(false);
						// The tray hands out at most one soup (id 8) per visit, from the first
						// filled slot. The scan stops there even when both hands are busy.
						for (int j = 0; j < GameSetting.Pan_Soup_Up; j++)
						{
							if (_itemClick._clock.LstCoffee[j] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[j] = 0;
									_itemClick._clock.FriedFood[j].gameObject.SetActive(false);
									idfoodL = 8;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SOUP;
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[j] = 0;
									_itemClick._clock.FriedFood[j].gameObject.SetActive(false);
									idfoodR = 8;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SOUP;
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE)
					{
						_itemClick = LstItemClick[11];
						_itemClick.CheckClick.SetActive(false);
						LstItemClick[12].CheckClick.SetActive(false);
						// The drink machines LstItemClick[11], [12], [25] and [24] each give out
						// one soda (id 1) per visit and show their clock again.
						for (int k = 0; k < GameSetting.Machine_Soda_Up; k++)
						{
							if (_itemClick._clock.LstCoffee[k] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[k] = 0;
									_itemClick._clock.FriedFood[k].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[k] = 0;
									_itemClick._clock.FriedFood[k].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE1)
					{
						// COFFEE1 repeats the pickup on LstItemClick[12], which COFFEE's visit
						// also unmarks.
						_itemClick = LstItemClick[12];
						_itemClick.CheckClick.SetActive(false);
						for (int l = 0; l < GameSetting.Machine_Soda_Up; l++)
						{
							if (_itemClick._clock.LstCoffee[l] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[l] = 0;
									_itemClick._clock.FriedFood[l].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[l] = 0;
									_itemClick._clock.FriedFood[l].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE2)
					{
						// COFFEE2 repeats the pickup on LstItemClick[25].
						_itemClick = LstItemClick[25];
						_itemClick.CheckClick.SetActive(false);
						for (int m = 0; m < GameSetting.Machine_Soda_Up; m++)
						{
							if (_itemClick._clock.LstCoffee[m] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[m] = 0;
									_itemClick._clock.FriedFood[m].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[m] = 0;
									_itemClick._clock.FriedFood[m].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.COFFEE3)
					{
						// COFFEE3 repeats the pickup on LstItemClick[24].
						_itemClick = LstItemClick[24];
						_itemClick.CheckClick.SetActive(false);
						for (int n = 0; n < GameSetting.Machine_Soda_Up; n++)
						{
							if (_itemClick._clock.LstCoffee[n] != 0)
							{
								if (!isHandLeft)
								{
									_itemClick._clock.LstCoffee[n] = 0;
									_itemClick._clock.FriedFood[n].gameObject.SetActive(false);
									idfoodL = 1;
									isHandLeft = true;
									_handFood.InitFoodLeft(idfoodL, true);
									_handFood.TypeLeft = TypeFoodLeft.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								else if (!isHandRight)
								{
									_itemClick._clock.LstCoffee[n] = 0;
									_itemClick._clock.FriedFood[n].gameObject.SetActive(false);
									idfoodR = 1;
									_handFood.InitFoodRight(idfoodR, true);
									isHandRight = true;
									_handFood.TypeRight = TypeFoodRight.SODA;
									_itemClick._clock.gameObject.SetActive(true);
									_itemClick._clock.isComplete = false;
								}
								break;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.BANHKEM1)
					{
						_itemClick = LstItemClick[13];
						_itemClick.CheckClick.SetActive(false);
						// The extras give id 9 (LstItemClick[13]) or id 10 (LstItemClick[14]) to
						// the first free hand, without setting the hand type.
						if (!isHandLeft)
						{
							idfoodL = 9;
							_handFood.InitFoodLeft(idfoodL, true);
							isHandLeft = true;
						}
						else if (!isHandRight)
						{
							idfoodR = 9;
							_handFood.InitFoodRight(idfoodR, true);
							isHandRight = true;
						}
					}
					else if (typeMovePos == TypeMovePos.SNACK)
					{
						// The SNACK station works like BANHKEM1 but hands out id 10.
						_itemClick = LstItemClick[14];
						_itemClick.CheckClick.SetActive(false);
						if (!isHandLeft)
						{
							idfoodL = 10;
							_handFood.InitFoodLeft(idfoodL, true);
							isHandLeft = true;
						}
						else if (!isHandRight)
						{
							idfoodR = 10;
							_handFood.InitFoodRight(idfoodR, true);
							isHandRight = true;
						}
					}
					else if (typeMovePos == TypeMovePos.RECYCLE)
					{
						_itemClick = LstItemClick[15];
						_itemClick.CheckClick.SetActive(false);
						// Recycling again costs 3 coins per visit, and is refused when either
						// hand's type is RECYCLE.
						if (_handFood.TypeLeft != TypeFoodLeft.RECYCLE && _handFood.TypeRight != TypeFoodRight.RECYCLE)
						{
							// With the right hand loaded, the left dish is discarded and the right
							// dish moves to the left hand.
							if (isHandRight)
							{
								_itemClick.EffectMinusCoin();
								GameSetting.Current_Coins -= 3;
								TopBar.instance.updateProgressCoin();
								idfoodL = idfoodR;
								_handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
								checkFood1L = checkFood1R;
								idfoodR = -1;
								isHandRight = false;
								_handFood.RemoveFoodRight();
								_handFood.InitFoodLeft(idfoodL, true);
								StateChangeHandAnimation(true, false);
								AudioManage.instance.Music.PlayOneShot(AudioManage.instance.LstSounds[6]);
								GameSetting.isItemRecebin = true;
							}
							else if (isHandLeft)
							{
								// With only the left hand loaded, that dish is discarded and
								// idfoodL becomes -1.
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
					StateIdleAnimation();
					break;
				// Waypoint 13 repeats the waiting-bar logic: park into an empty slot, or collect
				// from a full one.
				case 13:
					IndexPos = 3;
					if (typeMovePos == TypeMovePos.BARWAIT1)
					{
						_itemClick = LstItemClick[18];
						_itemClick.CheckClick.SetActive(false);
						if (!_itemClick.isFull)
						{
							// Parking unloads the right hand first, and the left only when the
							// right is empty or holds -1.
							if (isHandRight && idfoodR > -1)
							{
								_handFood.RemoveFoodRight();
								_itemClick.idFood = idfoodR;
								_itemClick.InitFoodBar(idfoodR);
								StateChangeHandAnimation(true, false);
								idfoodR = -1;
								_itemClick.isFull = true;
							}
							else if (isHandLeft && idfoodL > -1)
							{
								_handFood.RemoveFoodLeft();
								_itemClick.idFood = idfoodL;
								_itemClick.InitFoodBar(idfoodL);
								idfoodL = -1;
								if (isHandRight)
								{
									ChangeFoodHand();
									StateChangeHandAnimation(true, false);
								}
								else
								{
									StateChangeHandAnimation(false, false);
								}
								_itemClick.isFull = true;
							}
						}
						else
						{
							// Collecting first calls CheckFullHand(0), then fills the left hand
							// before the right. If both hands are busy, the dish is left on the
							// bar.
							CheckFullHand(0);
							if (!isHandLeft)
							{
								isHandLeft = true;
								idfoodL = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodLeft(idfoodL, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(true, idfoodL);
								_itemClick.isFull = false;
							}
							else if (!isHandRight)
							{
								isHandRight = true;
								idfoodR = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodRight(idfoodR, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(false, idfoodR);
								_itemClick.isFull = false;
							}
						}
					}
					else if (typeMovePos == TypeMovePos.BARWAIT2)
					{
						// BARWAIT2 is LstItemClick[19] and follows the same rules as BARWAIT1.
						_itemClick = LstItemClick[19];
						_itemClick.CheckClick.SetActive(false);
						if (!_itemClick.isFull)
						{
							if (isHandRight && idfoodR > -1)
							{
								_handFood.RemoveFoodRight();
								_itemClick.idFood = idfoodR;
								_itemClick.InitFoodBar(idfoodR);
								StateChangeHandAnimation(true, false);
								idfoodR = -1;
								_itemClick.isFull = true;
							}
							else if (isHandLeft && idfoodL > -1)
							{
								_handFood.RemoveFoodLeft();
								_itemClick.idFood = idfoodL;
								_itemClick.InitFoodBar(idfoodL);
								idfoodL = -1;
								if (isHandRight)
								{
									ChangeFoodHand();
									StateChangeHandAnimation(true, false);
								}
								else
								{
									StateChangeHandAnimation(false, false);
								}
								_itemClick.isFull = true;
							}
						}
						else
						{
							CheckFullHand(0);
							if (!isHandLeft)
							{
								isHandLeft = true;
								idfoodL = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodLeft(idfoodL, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(true, idfoodL);
								_itemClick.isFull = false;
							}
							else if (!isHandRight)
							{
								isHandRight = true;
								idfoodR = _itemClick.idFood;
								_itemClick.RemoveFoodBar();
								_handFood.InitFoodRight(idfoodR, true);
								_itemClick.Img1.gameObject.SetActive(false);
								CheckFoodIDSeafood(false, idfoodR);
								_itemClick.isFull = false;
							}
						}
					}
					StateIdleAnimation();
					break;
				// Waypoint 45 in this layout is the cash desk and lobster station, and sets
				// IndexPos 4.
				case 45:
					IndexPos = 4;
					if (typeMovePos == TypeMovePos.PAYMENT)
					{
						_itemClick = LstItemClick[0];
						_itemClick.CheckClick.SetActive(false);
						// Payment is taken only when at least one customer is waiting to pay.
						if (Singleton<GameManage>.Instance.IndexCustomerWaitPayment > 0)
						{
							Singleton<GameManage>.Instance.PaymentDone();
						}
					}
					else if (typeMovePos == TypeMovePos.POINT5)
					{
						// POINT5 opens a lobster pan slot according to Pan_Lobster_Up and sets
						// tutorial step 9.
						_itemClick = LstItemClick[6];
						LstItemClick[5].CheckClick.SetActive(false);
						if (GameSetting.Pan_Lobster_Up == 1)
						{
							if (!_itemClick._controPan.LstClock[0].isNull)
							{
								_itemClick._controPan.LstClock[0].isNull = true;
								OpenPanLobster();
							}
						}
						else if (!_itemClick._controPan.LstClock[0].isNull)
						{
							_itemClick._controPan.LstClock[0].isNull = true;
							OpenPanLobster();
						}
						else if (!_itemClick._controPan.LstClock[1].isNull)
						{
							_itemClick._controPan.LstClock[1].isNull = true;
							OpenPanLobster();
						}
						if (TutorialHC.Instance != null)
						{
							TutorialHC.Instance.SetStep(9);
						}
					}
					else if (typeMovePos == TypeMovePos.POINT6)
					{
						_itemClick = LstItemClick[6];
						_itemClick.CheckClick.SetActive(false);
						// Lobster pickup gives id 5 with type SHRIMP from the first complete slot,
						// with the left hand first.
						if (_itemClick._controPan.LstClock[0].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 5;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.SHRIMP;
								isHandLeft = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 5;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.SHRIMP;
								isHandRight = true;
								_itemClick._controPan.LstClock[0].GetFood();
							}
						}
						else if (_itemClick._controPan.LstClock[1].isComplete)
						{
							CurrentIndexTemp = 5;
							if (!isHandLeft)
							{
								checkFood1L = true;
								idfoodL = 5;
								_handFood.InitFoodLeft(idfoodL, true);
								_handFood.TypeLeft = TypeFoodLeft.SHRIMP;
								isHandLeft = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
							else if (!isHandRight)
							{
								checkFood1R = true;
								idfoodR = 5;
								_handFood.InitFoodRight(idfoodR, true);
								_handFood.TypeRight = TypeFoodRight.SHRIMP;
								isHandRight = true;
								_itemClick._controPan.LstClock[1].GetFood();
							}
						}
						// The step after lobster pickup is 7 for level 42, and 11 for levels 44
						// and 48.
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 42)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 44 || GameSetting.Num_Levels == 48)
							{
								TutorialHC.Instance.SetStep(11);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT7)
					{
						_itemClick = LstItemClick[7];
						_itemClick.CheckClick.SetActive(false);
						// POINT7 moves a held id 5 to 6. The step is 7 for level 44 and 12 for
						// level 48.
						if (idfoodL == 5)
						{
							idfoodL = 6;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 5)
						{
							idfoodR = 6;
							_handFood.InitFoodRight(idfoodR, true);
						}
						if (TutorialHC.Instance != null)
						{
							if (GameSetting.Num_Levels == 44)
							{
								TutorialHC.Instance.SetStep(7);
							}
							else if (GameSetting.Num_Levels == 48)
							{
								TutorialHC.Instance.SetStep(12);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.POINT8)
					{
						_itemClick = LstItemClick[8];
						_itemClick.CheckClick.SetActive(false);
						// POINT8 moves a held id 6 to 7. Only level 48's tutorial advances here.
						if (idfoodL == 6)
						{
							idfoodL = 7;
							_handFood.InitFoodLeft(idfoodL, true);
						}
						else if (idfoodR == 6)
						{
							idfoodR = 7;
							_handFood.InitFoodRight(idfoodR, true);
						}
						if (TutorialHC.Instance != null && GameSetting.Num_Levels == 48)
						{
							TutorialHC.Instance.SetStep(7);
						}
					}
					StateIdleAnimation();
					break;
				// Waypoint 125 is table 1, with the same chair choice as the other layout.
				case 125:
					IndexPos = 5;
					if (typeMovePos == TypeMovePos.TABLE1)
					{
						if (idfoodL != -1 || idfoodR != -1)
						{
							// With both chairs taken, the lower timeTemp is served first, and
							// chair 20 wins a tie.
							if (LstItemClick[20].IsLock && LstItemClick[21].IsLock)
							{
								if (LstItemClick[20].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[21].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
								{
									_itemClick = LstItemClick[21];
									ServeCusSeafood(true, _itemClick, LstItemClick[20]);
								}
								else
								{
									_itemClick = LstItemClick[20];
									ServeCusSeafood(true, _itemClick, LstItemClick[21]);
								}
							}
							else if (LstItemClick[20].IsLock)
							{
								_itemClick = LstItemClick[20];
								ServeCusSeafood(true, _itemClick, null);
							}
							else if (LstItemClick[21].IsLock)
							{
								_itemClick = LstItemClick[21];
								ServeCusSeafood(true, _itemClick, null);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR1)
					{
						_itemClick = LstItemClick[20];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR2)
					{
						_itemClick = LstItemClick[21];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					StateIdleAnimation();
					break;
				case 131:
					IndexPos = 6;
					// Waypoint 131 here is table 2, with chairs LstItemClick[22] and [23], and
					// sets IndexPos 6.
					if (typeMovePos == TypeMovePos.TABLE2)
					{
						if (idfoodL != -1 || idfoodR != -1)
						{
							if (LstItemClick[22].IsLock && LstItemClick[23].IsLock)
							{
								// If chair 22's timeTemp is greater, chair 23 is served first and
								// chair 22 passed along. Otherwise the order is reversed.
								if (LstItemClick[22].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp > LstItemClick[23].ObjCustomerCurrent.StatusObj.TimeLest.timeTemp)
								{
									_itemClick = LstItemClick[23];
									ServeCusSeafood(true, _itemClick, LstItemClick[22]);
								}
								else
								{
									_itemClick = LstItemClick[22];
									ServeCusSeafood(true, _itemClick, LstItemClick[23]);
								}
							}
							else if (LstItemClick[22].IsLock)
							{
								_itemClick = LstItemClick[22];
								ServeCusSeafood(true, _itemClick, null);
							}
							else if (LstItemClick[23].IsLock)
							{
								_itemClick = LstItemClick[23];
								ServeCusSeafood(true, _itemClick, null);
							}
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR3)
					{
						// CHAIR3 and CHAIR4 serve their own chair directly, only when it is taken
						// and has items ordered.
						_itemClick = LstItemClick[22];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					else if (typeMovePos == TypeMovePos.CHAIR4)
					{
						_itemClick = LstItemClick[23];
						_itemClick.CheckClick.SetActive(false);
						if (_itemClick.IsLock && _itemClick.ObjCustomerCurrent.ProductID.Count > 0)
						{
							ServeCusSeafood(true, _itemClick, null);
						}
					}
					StateIdleAnimation();
					break;
				}
			}
			// StateCharDone runs after every PAYMENT arrival in either layout, even when the
			// waypoint matched no case and no idle animation was played.
			StateCharDone();
		}
	}
}

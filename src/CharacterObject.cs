/*
 * Runs the player character's hand and serving logic. ServeCus matches the food ids in the left
 * and right hands (idfoodL and idfoodR, with -1 for an empty hand) against a customer's ProductID
 * list, credits gems, timer, price and tips, and then empties or shifts the hands. After hand
 * contents change, StateIdleAnimation picks the Spine idle clip and places the hand sprites.
 * GetFood, ChangeFoodHand and the CheckFoodID methods set the hand sprite, TypeLeft/TypeRight and
 * the checkFood component flags, which CheckFullHand later compares across both hands. The OpenPan
 * methods open up to two cooking clocks on a pan, depending on its upgrade level in GameSetting.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public partial class CharacterObject : MonoBehaviour
{
	/// <summary>
	/// Serves what the hands hold to one customer: the counter product when isChair is false,
	/// otherwise _chairObj1 and then _chairObj2. Each entry is tested against the left hand first,
	/// so when both hands hold the ordered id the left one is used. If orders remain after a match,
	/// the method calls itself to try the other hand and stops the current loop, so each nesting
	/// level serves at most one item.
	/// </summary>
	private void ServeCus(bool isChair, ChairObject _chairObj1, ChairObject _chairObj2)
	{
		// The counter path uses the _productObj field and ignores both chair arguments.
		if (!isChair)
		{
			// Serving goes on only while the slot's isNull flag is true; otherwise the method
			// returns without serving or playing a sound.
			if (!_productObj.isNull)
			{
				return;
			}
			// The list shrinks inside the loop. After a match the loop either breaks or ends
			// because the list is now empty, so i never indexes past a removed entry.
			for (int i = 0; i < _productObj.ObjCustomerCurrent.ProductID.Count; i++)
			{
				if (_productObj.ObjCustomerCurrent.ProductID[i] == idfoodL)
				{
					// Every serve refreshes the combo clock and awards one gem; food id 0 also
					// counts toward CurBurger.
					TopBar.instance.UpdateClockCombo();
					isServe = true;
					if (idfoodL == 0)
					{
						GameSetting.CurBurger++;
					}
					GameSetting.Current_Gems++;
					TopBar.instance.updateProgressGem();
					_productObj.ObjCustomerCurrent.ServeProductDone(idfoodL);
					// Each served item adds 15 through AddTimes to the customer's timer and adds
					// that food's GetPrice to PriceFood.
					_productObj.ObjCustomerCurrent.StatusObj.TimeLest.AddTimes(15);
					_productObj.ObjCustomerCurrent.PriceFood += GetPrice(idfoodL);
					// Remove drops the first equal value, which is the entry at i, because an
					// earlier equal entry would already have matched idfoodL.
					_productObj.ObjCustomerCurrent.ProductID.Remove(_productObj.ObjCustomerCurrent.ProductID[i]);
					// Integer Random.Range excludes its upper bound, so this always plays clip 2.
					_productObj.ObjCustomerCurrent.PlaySound(false, _productObj.ObjCustomerCurrent._audioClip[UnityEngine.Random.Range(2, 3)]);
					// The left food is gone; if the right hand holds something it moves to the
					// left along with its checkFood flags. Example: left 0, right 5, order [0, 5]:
					// 0 is served, 5 moves to the left, right becomes -1, and the recursive call
					// serves 5 from the left.
					if (isHandRight)
					{
						isHandRight = false;
						idfoodL = idfoodR;
						idfoodR = -1;
						checkFood1L = checkFood1R;
						checkFood2L = checkFood2R;
						checkFood3L = checkFood3R;
						checkFood4L = checkFood4R;
						_handFood.ChangeHand();
						StateIdleAnimation();
						ResetHandRight();
					}
					else
					{
						// With no right-hand food, the left hand is cleared completely.
						_handFood.TypeLeft = TypeFoodLeft.NONE;
						_handFood.HandLeft.SetActive(false);
						isHandLeft = false;
						idfoodL = -1;
						StateIdleAnimation();
						ResetHandLeft();
					}
					// Orders remain: the customer cheers and the other food is tried. This loop
					// stops because the recursive call has already walked the updated list.
					if (_productObj.ObjCustomerCurrent.ProductID.Count > 0)
					{
						_productObj.ObjCustomerCurrent.CusHappy();
						ServeCus(false, _chairObj1, _chairObj2);
						break;
					}
					// The last order is filled, so the tip depends on mood. A calm customer gives
					// 3, plus one heart with its achievement and effect unless isPlusHeart is set.
					// A sad customer gives 1, and an angry one gives nothing.
					if (!_productObj.ObjCustomerCurrent.isSad && !_productObj.ObjCustomerCurrent.isAngry)
					{
						if (!_productObj.ObjCustomerCurrent.isPlusHeart)
						{
							GameSetting.Current_Heart++;
							onAddAchievement();
							TopBar.instance.updateProgressHeart();
							_productObj.ObjCustomerCurrent.ShowLikeEffect();
						}
						_productObj.ObjCustomerCurrent._coinsTIP += 3;
					}
					else if (_productObj.ObjCustomerCurrent.isSad)
					{
						_productObj.ObjCustomerCurrent._coinsTIP += 1;
					}
					else
					{
						_productObj.ObjCustomerCurrent._coinsTIP += 0;
					}
					// Closes the order only after the tip has been set.
					_productObj.ObjCustomerCurrent.CusHappyDone();
				}
				else if (_productObj.ObjCustomerCurrent.ProductID[i] == idfoodR)
				{
					// Right-hand match: same rewards as the left branch, but the right hand is
					// simply cleared because nothing has to shift.
					TopBar.instance.UpdateClockCombo();
					isServe = true;
					if (idfoodR == 0)
					{
						GameSetting.CurBurger++;
					}
					GameSetting.Current_Gems++;
					TopBar.instance.updateProgressGem();
					_productObj.ObjCustomerCurrent.ServeProductDone(idfoodR);
					_productObj.ObjCustomerCurrent.StatusObj.TimeLest.AddTimes(15);
					_productObj.ObjCustomerCurrent.PriceFood += GetPrice(idfoodR);
					_productObj.ObjCustomerCurrent.ProductID.Remove(_productObj.ObjCustomerCurrent.ProductID[i]);
					_productObj.ObjCustomerCurrent.PlaySound(false, _productObj.ObjCustomerCurrent._audioClip[UnityEngine.Random.Range(2, 3)]);
					idfoodR = -1;
					_handFood.TypeRight = TypeFoodRight.NONE;
					_handFood.HandRight.SetActive(false);
					isHandRight = false;
					StateIdleAnimation();
					ResetHandRight();
					// In this branch the recursive call runs before CusHappy, the reverse of the
					// left-hand branch.
					if (_productObj.ObjCustomerCurrent.ProductID.Count > 0)
					{
						ServeCus(false, _chairObj1, _chairObj2);
						_productObj.ObjCustomerCurrent.CusHappy();
						break;
					}
					if (!_productObj.ObjCustomerCurrent.isSad && !_productObj.ObjCustomerCurrent.isAngry)
					{
						if (!_productObj.ObjCustomerCurrent.isPlusHeart)
						{
							GameSetting.Current_Heart++;
							onAddAchievement();
							TopBar.instance.updateProgressHeart();
							_productObj.ObjCustomerCurrent.ShowLikeEffect();
						}
						_productObj.ObjCustomerCurrent._coinsTIP += 3;
					}
					else if (_productObj.ObjCustomerCurrent.isSad)
					{
						_productObj.ObjCustomerCurrent._coinsTIP += 1;
					}
					else
					{
						_productObj.ObjCustomerCurrent._coinsTIP += 0;
					}
					_productObj.ObjCustomerCurrent.CusHappyDone();
				}
				else if (!isServe)
				{
					// No match for this entry: while isServe is false, the wrong-food clip 6 plays
					// once for each non-matching entry checked.
					_productObj.ObjCustomerCurrent.PlaySound(false, _productObj.ObjCustomerCurrent._audioClip[6]);
					isServe = false;
				}
			}
			// The counter path never falls through to the chair code.
			return;
		}
		// The chair being served is kept in the _chairObj field, so the later call for _chairObj2
		// overwrites it.
		_chairObj = _chairObj1;
		// Same isNull gate as the counter; returning here also skips the second chair.
		if (!_chairObj.isNull)
		{
			return;
		}
		// Same matching and hand handling as the counter loop; recursive calls pass both chairs
		// again.
		for (int j = 0; j < _chairObj.ObjCustomerCurrent.ProductID.Count; j++)
		{
			if (_chairObj.ObjCustomerCurrent.ProductID[j] == idfoodL)
			{
				TopBar.instance.UpdateClockCombo();
				isServe = true;
				if (idfoodL == 0)
				{
					GameSetting.CurBurger++;
				}
				GameSetting.Current_Gems++;
				TopBar.instance.updateProgressGem();
				_chairObj.ObjCustomerCurrent.ServeProductDone(idfoodL);
				_chairObj.ObjCustomerCurrent.StatusObj.TimeLest.AddTimes(15);
				_chairObj.ObjCustomerCurrent.PriceFood += GetPrice(idfoodL);
				_chairObj.ObjCustomerCurrent.ProductID.Remove(_chairObj.ObjCustomerCurrent.ProductID[j]);
				_chairObj.ObjCustomerCurrent.PlaySound(false, _chairObj.ObjCustomerCurrent._audioClip[UnityEngine.Random.Range(2, 3)]);
				if (isHandRight)
				{
					idfoodL = idfoodR;
					idfoodR = -1;
					isHandRight = false;
					checkFood1L = checkFood1R;
					checkFood2L = checkFood2R;
					checkFood3L = checkFood3R;
					checkFood4L = checkFood4R;
					_handFood.ChangeHand();
					StateIdleAnimation();
					ResetHandRight();
				}
				else
				{
					idfoodL = -1;
					_handFood.HandLeft.SetActive(false);
					_handFood.TypeLeft = TypeFoodLeft.NONE;
					isHandLeft = false;
					StateIdleAnimation();
					ResetHandLeft();
				}
				if (_chairObj.ObjCustomerCurrent.ProductID.Count > 0)
				{
					_chairObj.ObjCustomerCurrent.CusHappy();
					ServeCus(true, _chairObj1, _chairObj2);
					break;
				}
				if (!_chairObj.ObjCustomerCurrent.isSad && !_chairObj.ObjCustomerCurrent.isAngry)
				{
					if (!_chairObj.ObjCustomerCurrent.isPlusHeart)
					{
						GameSetting.Current_Heart++;
						onAddAchievement();
						TopBar.instance.updateProgressHeart();
						_chairObj.ObjCustomerCurrent.ShowLikeEffect();
					}
					// Unlike the counter, the tip is only set while _coinsTIP is still 0, so a
					// chair customer's tip is not added to once it is non-zero: 3 when calm.
					if (_chairObj.ObjCustomerCurrent._coinsTIP == 0)
					{
						_chairObj.ObjCustomerCurrent._coinsTIP += 3;
					}
				}
				else if (_chairObj.ObjCustomerCurrent.isSad && _chairObj.ObjCustomerCurrent._coinsTIP == 0)
				{
					// A sad chair customer gets 1 under the same zero check; an angry one gets no
					// tip and no heart.
					_chairObj.ObjCustomerCurrent._coinsTIP += 1;
				}
				_chairObj.ObjCustomerCurrent.CusHappyDone();
			}
			else if (_chairObj.ObjCustomerCurrent.ProductID[j] == idfoodR)
			{
				TopBar.instance.UpdateClockCombo();
				isServe = true;
				if (idfoodR == 0)
				{
					GameSetting.CurBurger++;
				}
				GameSetting.Current_Gems++;
				TopBar.instance.updateProgressGem();
				_chairObj.ObjCustomerCurrent.ServeProductDone(idfoodR);
				_chairObj.ObjCustomerCurrent.StatusObj.TimeLest.AddTimes(15);
				_chairObj.ObjCustomerCurrent.PriceFood += GetPrice(idfoodR);
				_chairObj.ObjCustomerCurrent.ProductID.Remove(_chairObj.ObjCustomerCurrent.ProductID[j]);
				_chairObj.ObjCustomerCurrent.PlaySound(false, _chairObj.ObjCustomerCurrent._audioClip[UnityEngine.Random.Range(2, 3)]);
				isHandRight = false;
				idfoodR = -1;
				_handFood.TypeRight = TypeFoodRight.NONE;
				_handFood.HandRight.SetActive(false);
				StateIdleAnimation();
				ResetHandRight();
				if (_chairObj.ObjCustomerCurrent.ProductID.Count > 0)
				{
					_chairObj.ObjCustomerCurrent.CusHappy();
					ServeCus(true, _chairObj1, _chairObj2);
					break;
				}
				if (!_chairObj.ObjCustomerCurrent.isSad && !_chairObj.ObjCustomerCurrent.isAngry)
				{
					if (!_chairObj.ObjCustomerCurrent.isPlusHeart)
					{
						GameSetting.Current_Heart++;
						onAddAchievement();
						TopBar.instance.updateProgressHeart();
						_chairObj.ObjCustomerCurrent.ShowLikeEffect();
					}
					if (_chairObj.ObjCustomerCurrent._coinsTIP == 0)
					{
						_chairObj.ObjCustomerCurrent._coinsTIP += 3;
					}
				}
				else if (_chairObj.ObjCustomerCurrent.isSad && _chairObj.ObjCustomerCurrent._coinsTIP == 0)
				{
					_chairObj.ObjCustomerCurrent._coinsTIP += 1;
				}
				_chairObj.ObjCustomerCurrent.CusHappyDone();
			}
			else if (!isServe)
			{
				_chairObj.ObjCustomerCurrent.PlaySound(false, _chairObj.ObjCustomerCurrent._audioClip[6]);
				isServe = false;
			}
		}
		// If a hand still holds food after chair one, that food is offered to chair two. Passing
		// null as the next chair limits the chain to two chairs.
		if (idfoodL != -1 || idfoodR != -1)
		{
			if (_chairObj2 != null)
			{
				ServeCus(true, _chairObj2, null);
			}
		}
	}

	/// <summary>
	/// Opens a cooking clock on the pan in entry 2 of LstItemClick. At upgrade level 1, clock 0 is
	/// activated and repositioned on every call. At other levels, clock 0 opens if it is closed,
	/// else clock 1 opens, and nothing happens once both are open.
	/// </summary>
	protected void OpenPanFish()
	{
		if (GameSetting.Pan_Fish_Up == 1)
		{
			LstItemClick[2]._controPan.LstClock[0].gameObject.SetActive(true);
			LstItemClick[2]._controPan.SetPosProductFish();
		}
		else if (!LstItemClick[2]._controPan.LstClock[0].isOpenClock)
		{
			LstItemClick[2]._controPan.LstClock[0].gameObject.SetActive(true);
			LstItemClick[2]._controPan.SetPosProductFish();
		}
		else if (!LstItemClick[2]._controPan.LstClock[1].isOpenClock)
		{
			LstItemClick[2]._controPan.LstClock[1].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Same scheme as OpenPanFish for entry 6 of LstItemClick, positioned with
	/// SetPosProductLobster.
	/// </summary>
	protected void OpenPanLobster()
	{
		if (GameSetting.Pan_Lobster_Up == 1)
		{
			LstItemClick[6]._controPan.LstClock[0].gameObject.SetActive(true);
			LstItemClick[6]._controPan.SetPosProductLobster();
		}
		else if (!LstItemClick[6]._controPan.LstClock[0].isOpenClock)
		{
			LstItemClick[6]._controPan.LstClock[0].gameObject.SetActive(true);
			LstItemClick[6]._controPan.SetPosProductLobster();
		}
		else if (!LstItemClick[6]._controPan.LstClock[1].isOpenClock)
		{
			LstItemClick[6]._controPan.LstClock[1].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Burger version working on entry 10 of GamePlay's ListProductObj. At level 1 it activates
	/// that product's own _clock instead of a pan clock. Only clock 0 is repositioned when opened.
	/// </summary>
	protected void OpenPanBurger()
	{
		if (GameSetting.Pan_Burger_Up == 1)
		{
			Singleton<GamePlay>.Instance.ListProductObj[10]._clock.gameObject.SetActive(true);
		}
		else if (!Singleton<GamePlay>.Instance.ListProductObj[10]._controPan.LstClock[0].isOpenClock)
		{
			Singleton<GamePlay>.Instance.ListProductObj[10]._controPan.LstClock[0].gameObject.SetActive(true);
			Singleton<GamePlay>.Instance.ListProductObj[10]._controPan.SetPosProductBurger();
		}
		else if (!Singleton<GamePlay>.Instance.ListProductObj[10]._controPan.LstClock[1].isOpenClock)
		{
			Singleton<GamePlay>.Instance.ListProductObj[10]._controPan.LstClock[1].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Same scheme as OpenPanBurger for entry 15, positioned with SetPosProductHotdog.
	/// </summary>
	protected void OpenPanHotdog()
	{
		if (GameSetting.Pan_Hotdog_Up == 1)
		{
			Singleton<GamePlay>.Instance.ListProductObj[15]._clock.gameObject.SetActive(true);
		}
		else if (!Singleton<GamePlay>.Instance.ListProductObj[15]._controPan.LstClock[0].isOpenClock)
		{
			Singleton<GamePlay>.Instance.ListProductObj[15]._controPan.LstClock[0].gameObject.SetActive(true);
			Singleton<GamePlay>.Instance.ListProductObj[15]._controPan.SetPosProductHotdog();
		}
		else if (!Singleton<GamePlay>.Instance.ListProductObj[15]._controPan.LstClock[1].isOpenClock)
		{
			Singleton<GamePlay>.Instance.ListProductObj[15]._controPan.LstClock[1].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Returns the character to idle and fits the animation to the hands. Each call starts a new
	/// CharIdle coroutine and keeps only the latest handle in _croutineIdle. The clip and hand
	/// positions come from isHandLeft and isHandRight at call time, which is why ServeCus clears
	/// those flags before calling it.
	/// </summary>
	private void StateIdleAnimation()
	{
		_croutineIdle = StartCoroutine(CharIdle());
		ResetStateMove();
		if (SpeedEffect.activeSelf)
		{
			SpeedEffect.SetActive(false);
		}
		if (!isHandLeft && !isHandRight)
		{
			// Random.Range(1, 3) yields 1 or 2, choosing looping idle or idle3 at random.
			int rand = UnityEngine.Random.Range(1, 3);
			_handFood.HandLeft.SetActive(false);
			_handFood.HandRight.SetActive(false);
			switch (rand)
			{
			case 1:
				AnimationPlay(LstSkeletonAsset[0], "idle", true, 1f, false);
				break;
			case 2:
				AnimationPlay(LstSkeletonAsset[0], "idle3", true, 1f, false);
				break;
			}
		}
		else if (!isHandRight)
		{
			// Only the left hand holds food: the right sprite is hidden and the non-looping idle1
			// plays.
			_handFood.HandRight.SetActive(false);
			AnimationPlay(LstSkeletonAsset[0], "idle1", false, 1f, false);
			// Hand offsets have three layouts: restaurants 1 and 2 use (-1.2, 3.5), the iPad scene
			// uses (-74, 212), and every other case uses (-84, 244).
			if (GameSetting.IDRestaurant == 1 || GameSetting.IDRestaurant == 2)
			{
				_handFood.HandLeft.transform.localPosition = new Vector3(-1.2f, 3.5f, 0f);
			}
			else if (GameSetting.isSceneIPAD)
			{
				_handFood.HandLeft.transform.localPosition = new Vector3(-74f, 212f, 0f);
			}
			else
			{
				_handFood.HandLeft.transform.localPosition = new Vector3(-84f, 244f, 0f);
			}
		}
		else
		{
			// Reached whenever the right hand is occupied, even with an empty left hand. It plays
			// looping idle2 and places the right hand as the mirror of the left on x.
			AnimationPlay(LstSkeletonAsset[0], "idle2", true, 1f, false);
			if (GameSetting.IDRestaurant == 1 || GameSetting.IDRestaurant == 2)
			{
				_handFood.HandLeft.transform.localPosition = new Vector3(-1.2f, 3.5f, 0f);
				_handFood.HandRight.transform.localPosition = new Vector3(1.2f, 3.5f, 0f);
			}
			else if (GameSetting.isSceneIPAD)
			{
				_handFood.HandLeft.transform.localPosition = new Vector3(-74f, 212f, 0f);
				_handFood.HandRight.transform.localPosition = new Vector3(74f, 212f, 0f);
			}
			else
			{
				_handFood.HandLeft.transform.localPosition = new Vector3(-84f, 244f, 0f);
				_handFood.HandRight.transform.localPosition = new Vector3(84f, 244f, 0f);
			}
		}
	}

	/// <summary>
	/// Clears hand state from two flags. Both false empties both hands, their types and the left
	/// checkFood flags. Left true with right false empties only the right hand and its flags, and
	/// right true changes nothing.
	/// </summary>
	private void StateChangeHandAnimation(bool left, bool right)
	{
		if (!left && !right)
		{
			isHandLeft = (isHandRight = false);
			_handFood.TypeLeft = TypeFoodLeft.NONE;
			_handFood.TypeRight = TypeFoodRight.NONE;
			_handFood.HandLeft.SetActive(false);
			_handFood.HandRight.SetActive(false);
			// The chained assignment sets all four left flags to false; the right flags are left
			// as they are in this case.
			checkFood1L = (checkFood2L = (checkFood3L = (checkFood4L = false)));
		}
		else if (!right)
		{
			isHandRight = false;
			_handFood.TypeRight = TypeFoodRight.NONE;
			_handFood.HandRight.SetActive(false);
			checkFood1R = (checkFood2R = (checkFood3R = (checkFood4R = false)));
		}
	}

	/// <summary>
	/// Moves the right hand's food type to the left and sets the right type to NONE. For burger and
	/// hotdog, the left sprite is swapped by the right hand's flags: flag 1 loads the meat or
	/// sausage sprite, otherwise flag 2 loads the bun sprite. Types not listed here, NONE included,
	/// leave both hands unchanged.
	/// </summary>
	protected void ChangeFoodHand()
	{
		if (_handFood.TypeRight == TypeFoodRight.BURGER)
		{
			if (checkFood1R)
			{
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Meat_Up + "/meat2"), new Vector3(0.9f, 0.6f, 1f), new Vector3(0f, -10f, 0f), true);
				checkFood1L = checkFood1R;
				// The chain sets 2L, 3L, 4L and 1R to false. Example: a burger on the right with
				// checkFood1R true and Meat_Up 2 gives a left sprite of Burger/Up2/meat2 and
				// checkFood1L true, with the other left flags and checkFood1R false. checkFood2R
				// keeps its value.
				checkFood2L = (checkFood3L = (checkFood4L = (checkFood1R = false)));
			}
			else if (checkFood2R)
			{
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg1"), new Vector3(0.5f, 0.5f, 1f), new Vector3(0f, -6f, 0f), true);
				checkFood2L = checkFood2R;
				checkFood1L = (checkFood3L = (checkFood4L = (checkFood2R = false)));
			}
			_handFood.TypeLeft = TypeFoodLeft.BURGER;
			_handFood.TypeRight = TypeFoodRight.NONE;
		}
		else if (_handFood.TypeRight == TypeFoodRight.HOTDOG)
		{
			if (checkFood1R)
			{
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food"), new Vector3(0.7f, 0.7f, 1f), new Vector3(0f, -10f, 0f), true);
				checkFood1L = checkFood1R;
				checkFood2L = (checkFood3L = (checkFood4L = (checkFood1R = false)));
			}
			else if (checkFood2R)
			{
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd1"), new Vector3(0.7f, 0.7f, 1f), new Vector3(0f, -10f, 0f), true);
				checkFood2L = checkFood2R;
				checkFood1L = (checkFood3L = (checkFood4L = (checkFood2R = false)));
			}
			_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
			_handFood.TypeRight = TypeFoodRight.NONE;
		}
		else if (_handFood.TypeRight == TypeFoodRight.SHRIMP)
		{
			// Shrimp and fish carry only flag 1 and keep the current left sprite.
			if (checkFood1R)
			{
				checkFood1L = checkFood1R;
				checkFood2L = (checkFood3L = (checkFood4L = (checkFood1R = false)));
			}
			_handFood.TypeLeft = TypeFoodLeft.SHRIMP;
			_handFood.TypeRight = TypeFoodRight.NONE;
		}
		else if (_handFood.TypeRight == TypeFoodRight.FISH)
		{
			if (checkFood1R)
			{
				checkFood1L = checkFood1R;
				checkFood2L = (checkFood3L = (checkFood4L = (checkFood1R = false)));
			}
			_handFood.TypeLeft = TypeFoodLeft.FISH;
			_handFood.TypeRight = TypeFoodRight.NONE;
		}
		else if (_handFood.TypeRight == TypeFoodRight.RECYCLE)
		{
			// Recycle moves only the type; no flags are involved.
			_handFood.TypeLeft = TypeFoodLeft.RECYCLE;
			_handFood.TypeRight = TypeFoodRight.NONE;
		}
	}

	/// <summary>
	/// Puts food idFood into hand IDHand (1 is left, 2 is right) by loading its sprite and passing
	/// a scale and offset to _handFood. It first calls StateIdleAnimation and clears
	/// _menuBar.isFull. Other hand ids, and food ids not listed such as 7, load no sprite.
	/// </summary>
	protected void GetFood(int idFood, int IDHand)
	{
		StateIdleAnimation();
		_menuBar.isFull = false;
		if (IDHand == 1)
		{
			switch (idFood)
			{
			case 0:
				// Paths join a folder named by the item's upgrade level with a sprite name; for
				// example, Bun_Burger_Up 3 gives Burger/Up3/hbg2.
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), new Vector3(0.25f, 0.25f, 1f), new Vector3(0f, -3f, 0f), true);
				break;
			case 1:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Coffee_Up + "/cup1"), Vector3.one, new Vector3(0f, -10f, 0f), false);
				break;
			case 2:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4"), new Vector3(0.25f, 0.25f, 1f), new Vector3(0f, -1.5f, 0f), true);
				break;
			case 3:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3"), new Vector3(0.25f, 0.25f, 1f), new Vector3(0f, -1.5f, 0f), true);
				break;
			case 4:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), new Vector3(0.24f, 0.24f, 1f), Vector3.zero, true);
				break;
			case 5:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3(0.7f, 0.7f, 1f), new Vector3(0f, -5.5f, 0f), true);
				break;
			case 6:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3"), new Vector3(0.7f, 0.7f, 1f), new Vector3(0f, -5.5f, 0f), true);
				break;
			case 8:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Fried_Up + "/potato"), new Vector3(0.7f, 0.7f, 0.7f), Vector3.zero, true);
				break;
			case 9:
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up" + GameSetting.Cupcake_Up + "/muffin"), new Vector3(0.4f, 0.4f, 0.4f), new Vector3(0f, 3f, 0f), true);
				break;
			case 10:
				// The snack always loads from Up1, whatever the upgrade levels are.
				_handFood.ChangeHandLeft(Resources.Load<Sprite>("Burger/Up1/snack"), new Vector3(0.7f, 0.7f, 1f), Vector3.zero, false);
				break;
			}
		}
		else if (IDHand == 2)
		{
			// Mirror of the left-hand table, with the same sprites, scales and offsets.
			switch (idFood)
			{
			case 0:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2"), new Vector3(0.25f, 0.25f, 1f), new Vector3(0f, -3f, 0f), true);
				break;
			case 1:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Coffee_Up + "/cup1"), Vector3.one, new Vector3(0f, -10f, 0f), false);
				break;
			case 2:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4"), new Vector3(0.25f, 0.25f, 1f), new Vector3(0f, -1.5f, 0f), true);
				break;
			case 3:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3"), new Vector3(0.25f, 0.25f, 1f), new Vector3(0f, -1.5f, 0f), true);
				break;
			case 4:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5"), new Vector3(0.24f, 0.24f, 1f), Vector3.zero, true);
				break;
			case 5:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2"), new Vector3(0.7f, 0.7f, 1f), new Vector3(0f, -5.5f, 0f), true);
				break;
			case 6:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3"), new Vector3(0.7f, 0.7f, 1f), new Vector3(0f, -5.5f, 0f), true);
				break;
			case 8:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Fried_Up + "/potato"), new Vector3(0.7f, 0.7f, 0.7f), Vector3.zero, true);
				break;
			case 9:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up" + GameSetting.Cupcake_Up + "/muffin"), new Vector3(0.4f, 0.4f, 0.4f), new Vector3(0f, 3f, 0f), true);
				break;
			case 10:
				_handFood.ChangeHandRight(Resources.Load<Sprite>("Burger/Up1/snack"), new Vector3(0.7f, 0.7f, 1f), Vector3.zero, false);
				break;
			}
		}
	}

	/// <summary>
	/// Shows FullHand when both hands already hold what id asks about. Id 0 tests that both hands
	/// are occupied, and ids 1 to 4 test that both hands have that component flag. It only ever
	/// turns FullHand on; other ids do nothing.
	/// </summary>
	protected void CheckFullHand(int id)
	{
		switch (id)
		{
		case 0:
		{
			if (isHandLeft && isHandRight)
			{
				FullHand.SetActive(true);
			}
			break;
		}
		case 1:
		{
			if (checkFood1L && checkFood1R)
			{
				FullHand.SetActive(true);
			}
			break;
		}
		case 2:
		{
			if (checkFood2L && checkFood2R)
			{
				FullHand.SetActive(true);
			}
			break;
		}
		case 3:
		{
			// Example: both hands hold food id 2, so CheckFoodID set checkFood3L and checkFood3R,
			// and CheckFullHand(3) shows FullHand.
			if (checkFood3L && checkFood3R)
			{
				FullHand.SetActive(true);
			}
			break;
		}
		case 4:
		{
			if (checkFood4L && checkFood4R)
			{
				FullHand.SetActive(true);
			}
			break;
		}
		}
	}

	/// <summary>
	/// Records which components a held burger or hotdog has. Ids 0 and 5 set flags 1 and 2, id 2
	/// adds flag 3 and id 3 adds flag 4. Ids 0, 2 and 3 mark a burger and 5 a hotdog. Flags are
	/// only set here, never cleared, and other ids leave flags and type unchanged.
	/// </summary>
	private void CheckFoodID(bool _left, int id)
	{
		if (_left)
		{
			switch (id)
			{
			case 0:
				checkFood1L = (checkFood2L = true);
				_handFood.TypeLeft = TypeFoodLeft.BURGER;
				break;
			case 2:
				checkFood1L = (checkFood2L = (checkFood3L = true));
				_handFood.TypeLeft = TypeFoodLeft.BURGER;
				break;
			case 3:
				checkFood1L = (checkFood2L = (checkFood4L = true));
				_handFood.TypeLeft = TypeFoodLeft.BURGER;
				break;
			case 5:
				checkFood1L = (checkFood2L = true);
				_handFood.TypeLeft = TypeFoodLeft.HOTDOG;
				break;
			}
		}
		else
		{
			switch (id)
			{
			case 0:
				checkFood1R = (checkFood2R = true);
				_handFood.TypeRight = TypeFoodRight.BURGER;
				break;
			case 2:
				checkFood1R = (checkFood2R = (checkFood3R = true));
				_handFood.TypeRight = TypeFoodRight.BURGER;
				break;
			case 3:
				checkFood1R = (checkFood2R = (checkFood4R = true));
				_handFood.TypeRight = TypeFoodRight.BURGER;
				break;
			case 5:
				checkFood1R = (checkFood2R = true);
				_handFood.TypeRight = TypeFoodRight.HOTDOG;
				break;
			}
		}
	}

	/// <summary>
	/// Seafood menu: ids 2 to 4 are FISH and 5 to 7 are SHRIMP. No checkFood flags are touched, and
	/// other ids keep the current type.
	/// </summary>
	private void CheckFoodIDSeafood(bool _left, int id)
	{
		if (_left)
		{
			switch (id)
			{
			case 2:
			case 3:
			case 4:
				_handFood.TypeLeft = TypeFoodLeft.FISH;
				break;
			case 5:
			case 6:
			case 7:
				_handFood.TypeLeft = TypeFoodLeft.SHRIMP;
				break;
			}
		}
		else
		{
			switch (id)
			{
			case 2:
			case 3:
			case 4:
				_handFood.TypeRight = TypeFoodRight.FISH;
				break;
			case 5:
			case 6:
			case 7:
				_handFood.TypeRight = TypeFoodRight.SHRIMP;
				break;
			}
		}
	}

	/// <summary>
	/// Steakhouse menu: id 1 is SODA, 2 to 8 BITTET and 9 to 15 CHICKEN. Other ids keep the current
	/// type.
	/// </summary>
	private void CheckFoodIDSteakhouse(bool _left, int id)
	{
		if (_left)
		{
			switch (id)
			{
			case 1:
				_handFood.TypeLeft = TypeFoodLeft.SODA;
				break;
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
				_handFood.TypeLeft = TypeFoodLeft.BITTET;
				break;
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				_handFood.TypeLeft = TypeFoodLeft.CHICKEN;
				break;
			}
		}
		else
		{
			switch (id)
			{
			case 1:
				_handFood.TypeRight = TypeFoodRight.SODA;
				break;
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
				_handFood.TypeRight = TypeFoodRight.BITTET;
				break;
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				_handFood.TypeRight = TypeFoodRight.CHICKEN;
				break;
			}
		}
	}
}

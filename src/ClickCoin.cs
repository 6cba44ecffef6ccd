/*
 * Pays out a payment or tip coin bubble and shows the payout. A bubble is collected by a pointer
 * press, by the two-second auto-collect timer, or by ClickBubbleCoins. DestroyCoins then credits
 * NumCoins and the tip to the global coin totals, shows a floating "+N" popup for tips, and can
 * launch a CoinsEffect burst that flies to the top bar. It also hands control back to the served
 * customer. OnEnable resets the counts and raises the pending-tip counter, and DestroyCoins lowers
 * it again. The isClick flag decides whether the bubble hides at once or only after the squash
 * animation.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameSupport;
public class ClickCoin : MonoBehaviour, IPointerDownHandler {

	public enum TypeCoins {PAYMENT, TIPS}

	public GameObject CoinsNum;
	public TypeCoins _typeCoins;
	public int id;
	public int bonus;
	public GameObject _topbar;
    public GameObject PlusCoins;
	Vector3 _newpos;

	/// <summary>
	/// Both counts are zeroed on every enable, so a bubble pays nothing unless they are assigned
	/// after it is enabled.
	/// </summary>
	public int NumCoins;
	public int NumCoinsTIP;

    public CustomerObject _ObjCus;
    /// <summary>
    /// Set only by ClickBubbleCoins. When true, pointer presses are ignored and DestroyCoins leaves
    /// hiding the bubble to the OnPlayEffect chain.
    /// </summary>
    bool isClick;
    void OnEnable()
    {
        isClick = false;
        if(TopBar.instance != null)
        {
            _topbar = TopBar.instance.iconCoins.gameObject;
        }
        NumCoins = 0;
        NumCoinsTIP = 0;
        _newpos = transform.localPosition;
        // Tip bubbles outside the tutorial count toward the pending tips of the active manager:
        // GamePlay for restaurant 1, GameManage otherwise.
        if (_typeCoins == TypeCoins.TIPS && TutorialHC.Instance == null)
        {
            if (GameSetting.IDRestaurant == 1)
            {
                Singleton<GamePlay>.Instance.CountCoinsTip++;
            }
            else
            {
                Singleton<GameManage>.Instance.CountCoinsTip++;
            }
            // Bubbles with id 3 get no timer; every other tip collects itself after 2 seconds
            // unless CancelInvoke in DestroyCoins runs first.
            if (id != 3)
            {
                Invoke("DestroyCoins", 2f);
            }
        }
        // In the tutorial, the bubble is tied to whichever customer is currently selected, so that
        // customer is notified when the bubble closes.
        if (TutorialHC.Instance != null)
        {
            _ObjCus = Singleton<GamePlay>.Instance.ObjCustomerCurrentSelect;
        }
    }

    public float _emissionRate = 0.2f;
    List<CollectingAnimation> _itemList = new List<CollectingAnimation>();

    /// <summary>
    /// Four 0.1-second scale steps (about 0.4 s in all) squash and stretch the bubble. Only after
    /// the last step is the customer notified and the bubble hidden.
    /// </summary>
    public void OnPlayEffect()
    {
        LeanTween.scale(gameObject, new Vector3(.8f, .65f, 1), 0.1f).setOnComplete(() =>
        {
            LeanTween.scale(gameObject, new Vector3(.7f, .9f, 0), 0.1f).setOnComplete(() =>
            {
                LeanTween.scale(gameObject, new Vector3(.8f, .65f, 1), 0.1f).setOnComplete(() =>
                {
                    LeanTween.scale(gameObject, new Vector3(.7f, .7f, 1), 0.1f).setOnComplete(() =>
                    {
                        if (_ObjCus != null)
                        {
                            _ObjCus.LestDoneServe();
                        }
                        gameObject.SetActive(false);
                    });

                });

            });
        });

    }

    /// <summary>
    /// Runs the squash animation and pays out right away. Because isClick is set first,
    /// DestroyCoins does not hide the bubble; the animation hides it when it finishes.
    /// </summary>
    public void ClickBubbleCoins()
    {
        isClick = true;
        if (TopBar.instance != null)
        {
            _topbar = TopBar.instance.iconCoins.gameObject;
        }
        OnPlayEffect();
        DestroyCoins();
    }
    
    /// <summary>
    /// Only tip bubbles respond to a press, and only if ClickBubbleCoins has not already collected
    /// them.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        if (_typeCoins == TypeCoins.TIPS && !isClick)
            {
            DestroyCoins();
            }

    }

    /// <summary>
    /// Pays out and closes the bubble. NumCoins goes straight to Current_Coins. NumCoinsTIP is
    /// credited in the Type_Level switch below, doubled when the tip-combo delta casts to exactly
    /// 100.
    /// </summary>
    public void DestroyCoins()
    {
        AudioManage.instance.PlayGetCoins();
        GameSetting.Current_Coins += NumCoins;
        TopBar.instance.updateProgressCoin();
        // Payment bubbles skip this block, so they get no popup and leave the tip counters
        // unchanged.
        if (_typeCoins == TypeCoins.TIPS)
        {
            // This decrement picks its manager by level number (below 41 means GamePlay), while
            // OnEnable picked it by restaurant id. The counter is never taken below zero.
            if (GameSetting.Num_Levels < 41)
            {
                if(Singleton<GamePlay>.Instance.CountCoinsTip > 0)
                {
                    Singleton<GamePlay>.Instance.CountCoinsTip--;
                }
            }
            else
            {
                if (Singleton<GameManage>.Instance.CountCoinsTip > 0)
                {
                    Singleton<GameManage>.Instance.CountCoinsTip--;
                }
            }
            if (TutorialHC.Instance == null)
            {
                GameObject item = Instantiate(CoinsNum);
                // This needs an object named "Canvas" in the scene. Without one, Find returns null
                // and reading its transform throws.
                item.transform.SetParent(GameObject.Find("Canvas").transform);
                // The popup is placed at a fixed canvas position for each layout (iPad or not),
                // restaurant 1 to 3 and bubble id 1 to 3. For any other combination, no position
                // is set here.
                if (GameSetting.isSceneIPAD)
                {
                    if (GameSetting.IDRestaurant == 1)
                    {
                        if (id == 1)
                        {
                            item.transform.localPosition = new Vector3(-362.9f, -60, 0);
                        }
                        else if (id == 2)
                        {
                            item.transform.localPosition = new Vector3(-226.9f, -60, 0);
                        }
                        else if (id == 3)
                        {
                            item.transform.localPosition = new Vector3(359f, -25, 0);
                        }
                    }
                    else if (GameSetting.IDRestaurant == 2)
                    {
                        if (id == 1)
                        {
                            item.transform.localPosition = new Vector3(-418, -38, 0);
                        }
                        else if (id == 2)
                        {
                            item.transform.localPosition = new Vector3(-309, -38, 0);
                        }
                        else if (id == 3)
                        {
                            item.transform.localPosition = new Vector3(340, -61, 0);
                        }
                    }
                    else if (GameSetting.IDRestaurant == 3)
                    {
                        if (id == 1)
                        {
                            item.transform.localPosition = new Vector3(-442, -86, 0);
                        }
                        else if (id == 2)
                        {
                            item.transform.localPosition = new Vector3(-319, -86, 0);
                        }
                        else if (id == 3)
                        {
                            item.transform.localPosition = new Vector3(354f, -90, 0);
                        }
                    }
                }
                else
                {
                    if (GameSetting.IDRestaurant == 1)
                    {
                        if (id == 1)
                        {
                            item.transform.localPosition = new Vector3(-422.9f, 150, 0);
                        }
                        else if (id == 2)
                        {
                            item.transform.localPosition = new Vector3(-267.9f, 150, 0);
                        }
                        else if (id == 3)
                        {
                            item.transform.localPosition = new Vector3(399f, -25, 0);
                        }
                    }
                    else if (GameSetting.IDRestaurant == 2)
                    {
                        if (id == 1)
                        {
                            item.transform.localPosition = new Vector3(-510, 25, 0);
                        }
                        else if (id == 2)
                        {
                            item.transform.localPosition = new Vector3(-346, 25, 0);
                        }
                        else if (id == 3)
                        {
                            item.transform.localPosition = new Vector3(437f, -61, 0);
                        }
                    }
                    else if (GameSetting.IDRestaurant == 3)
                    {
                        if (id == 1)
                        {
                            item.transform.localPosition = new Vector3(-534f, 25, 0);
                        }
                        else if (id == 2)
                        {
                            item.transform.localPosition = new Vector3(-370, 25, 0);
                        }
                        else if (id == 3)
                        {
                            item.transform.localPosition = new Vector3(475, -11, 0);
                        }
                    }
                }
                item.transform.localScale = Vector3.one;
                // The popup total matches the credit made below. For example, NumCoins 10 and
                // NumCoinsTIP 4 show "+18" when the delta is 100 and "+14" otherwise.
                if ((int)GameData.OnGetDeltaTipCombo() == 100)
                {   
                    item.GetComponent<BonusController>().textCoin.text = "+" + (NumCoins + NumCoinsTIP*2) ;
                }
                else
                {
                    item.GetComponent<BonusController>().textCoin.text = "+" + (NumCoins + NumCoinsTIP);
                }
            }
            else if(TutorialHC.Instance != null)
            {
                // In the tutorial the popup appears at the bubble itself, and the tip is fixed at
                // 3. The text is built before NumCoinsTIP is set, so it adds the literal 3.
                GameObject item = Instantiate(CoinsNum);
                item.transform.SetParent(GameObject.Find("Canvas").transform);
                item.transform.position = transform.position;
                item.transform.localScale = Vector3.one;
                item.transform.GetComponent<BonusController>().textCoin.text = "+" + (NumCoins +3) ;
                NumCoinsTIP = 3;
                // With the first tutorial customer in restaurant 1, collecting the tip moves the
                // tutorial to step 8 and spawns the next customer.
                if(GameSetting.IDRestaurant == 1 && Singleton<GamePlay>.Instance.CountCusTus == 1)
                {
                    item.transform.GetComponent<BonusController>().textCoin.text = "+" + (NumCoins + 3);
                    TutorialHC.Instance.SetStep(8);
                    Singleton<GamePlay>.Instance.CreateCustomer();
                }
            }
        }
		// These level types launch a fly-to-top-bar burst from the effect matching the bubble id:
		// 5 coins for ids 1 and 2, 7 for id 3. Payment bubbles also reach this switch with
		// whatever NumCoinsTIP holds.
		switch (GameSetting.Type_Level)
		{
			case 1:
            case 2:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 11:
				if (id == 1)
				{
					CoinsEffect1._instance.CollectItem(5, _topbar, NumCoinsTIP);

				}
				else if (id == 2)
				{
					CoinsEffect2._instance.CollectItem(5, _topbar, NumCoinsTIP);
				}
				else if (id == 3)
				{
					CoinsEffect3._instance.CollectItem(7, _topbar, NumCoinsTIP);
				}

                // The fly animation adds to Coins_Tip when it lands, so here the tip only goes to
                // Current_Coins.
                if ((int)GameData.OnGetDeltaTipCombo() == 100)
                {
                    GameSetting.Current_Coins += NumCoinsTIP * 2;
                }
                else
                {
                    GameSetting.Current_Coins += NumCoinsTIP;
                }
				
				break;
			// Every other level type gets no burst and credits the tip to both Coins_Tip and
			// Current_Coins right away.
			default:
                if ((int)GameData.OnGetDeltaTipCombo() == 100)
                {
				    GameSetting.Coins_Tip += NumCoinsTIP * 2;
                    GameSetting.Current_Coins += NumCoinsTIP * 2;
                }
                else
                {
                    GameSetting.Coins_Tip += NumCoinsTIP;
                    GameSetting.Current_Coins += NumCoinsTIP;
                }
				break;
		}

        // If the bubble was collected by a press or the timer, it closes here at once, without the
        // squash animation.
        if (!isClick)
        {
            if (_ObjCus != null)
            {
                _ObjCus.LestDoneServe();
            }
            gameObject.SetActive(false);
        }
        // Cancels the pending auto-collect, so a bubble that was already collected is not paid
        // twice by the timer.
        CancelInvoke();
    
    }
}

/*
 * Scene slot for products and seats that turns taps into customer or character moves.
 * StartMoveCustomer sends the selected customer to this bar slot when that customer is idle and
 * ordered at the bar, and locks the slot until it is re-enabled. StartMoveCharacter queues the
 * character's trip the same way as the menu bar, through GameSetting.ListId and ListTypePos. On
 * pan slots it also treats two taps within 0.5 s as a discard of a finished item, which costs 3
 * coins. The remaining methods spawn popups or show and hide related objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using Spine.Unity;

public class ProductObject : MonoBehaviour
{
    [SerializeField] public SkeletonGraphic ObjSkeleton;
    public bool IsLock;
    public bool isNull = false;
    public TypePosChar TypePos;
    public CustomerObject ObjCustomerCurrent;
    public ClockManage _clock;
    public Text txtNumSnack;
    public GameObject CoinsTips;
    public GameObject CheckClick;
    public GameObject CoinsMinus;
    public GameObject clickEffectPrefab;
    public GameObject _round;

    public VVClickEffectPool pool { get; private set; }
    public UIEffectItem ItemClickEffect;

    public ControlPan _controPan;
    public Animator _anim;

    /// <summary>
    /// Each re-enable clears the lock, so the slot accepts a customer again.
    /// </summary>
    void OnEnable()
    {
        IsLock = false;
    }

    public void hideRound(string nameRound)
    {
      StartCoroutine(HideRound(nameRound));
    }
    
    /// <summary>
    /// After 0.6 s, looks the object up by name across the scene and hides it. Nothing happens if
    /// no object has that name.
    /// </summary>
    IEnumerator HideRound(string name)
    {
      yield return new WaitForSeconds(0.6f);
      GameObject round = GameObject.Find(name);
      if (round)
      {
        round.SetActive(false);
      }
    }
    
    public void OnPlayEffect() {
     LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1f), 0.1f).setOnComplete(() => {
      LeanTween.scale(gameObject, new Vector3(1f, 1.2f, 0), 0.1f).setOnComplete(() => {
       LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1f), 0.1f).setOnComplete(() => {
        LeanTween.scale(gameObject, new Vector3(1, 1, 1), 0.1f);
       });
      });
     });
    }
    
    /// <summary>
    /// Refreshes the animation of every selected customer in the waiting list, used whenever a
    /// selection is cancelled.
    /// </summary>
    public static void CheckAnimAllCus()
    {
        for (int i = 0; i < Singleton<GamePlay>.Instance.LstCustomerWait.Count; i++)
        {
            CustomerObject Cus = Singleton<GamePlay>.Instance.LstCustomerWait[i].GetComponent<CustomerObject>();
            if (Cus.isSelect)
            {
                Cus.CheckStateAnim();
            }
        }
    }
    
    public void StartMoveCustomer(int index)
    {
        if (!IsLock)
        {
            // The customer is moved only if selected, not already moving and ordering at the bar.
            // Any other selected state, or a locked slot, just cancels the selection.
            if (Singleton<GamePlay>.Instance.IsSelectedCustomer && !Singleton<GamePlay>.Instance.ObjCustomerCurrentSelect.IsMoving && Singleton<GamePlay>.Instance.ObjCustomerCurrentSelect.TypeOrder == OrderType.ORDERONBAR)
            {
                IsLock = true;
                CheckClick.SetActive(true);
                ObjCustomerCurrent = Singleton<GamePlay>.Instance.ObjCustomerCurrentSelect;
                Singleton<GamePlay>.Instance.MoveCustomer(index, Target.GOTOBAR, transform);
            }
            else if (Singleton<GamePlay>.Instance.IsSelectedCustomer)
            {
                Singleton<GamePlay>.Instance.IsSelectedCustomer = false;
                CheckAnimAllCus();
            }
        }
        else
        {
            Singleton<GamePlay>.Instance.IsSelectedCustomer = false;
            CheckAnimAllCus();

      
        }
      if (TypePos == TypePosChar.BAR1 || TypePos == TypePosChar.BAR2 || TypePos == TypePosChar.SODA)
      {
        OnPlayEffect();
      }
    }

    /// <summary>
    /// Double-tap state: onClick marks that a first tap was seen, and timeClick holds its time.
    /// </summary>
    private float delay = 0.5f;
    private float timeClick;
    private bool onClick;
    
    public void StartMoveCharacter(int index)
    {
        if (TypePos == TypePosChar.PANBURGER || TypePos == TypePosChar.PANHOTDOG)
        {
            if (!onClick)
            {
                onClick = true;
                timeClick = Time.time;
            }
            else
            {
                // Example: taps at 10.0 and 10.3 count as a double tap. Taps at 10.0 and 10.8
                // reset the window to 10.8, so a tap at 11.1 then counts as a double tap.
                if (Time.time - timeClick <= delay)
                {
                    // do double click
                    if (_controPan.LstClock[0].isDone)
                    {
                        _controPan.LstClock[0].ImgProduct.gameObject.SetActive(false);
                        _controPan.LstClock[0].isDone = false;
                        _controPan.LstClock[0].isNull = false;
                        _controPan.LstClock[0].isOpenClock = false;
                        ObjSkeleton.AnimationState.SetAnimation(0, "open", false);
                        Singleton<GamePlay>.Instance.ListProductObj[2].EffectMinusCoin();
                        GameSetting.Current_Coins -= 3;
                        TopBar.instance.updateProgressCoin();
                        GameSetting.isItemRecebin = true;
                    }
                    else if (_controPan.LstClock[1].isDone)
                    {
                        _controPan.LstClock[1].ImgProduct.gameObject.SetActive(false);
                        _controPan.LstClock[1].isDone = false;
                        _controPan.LstClock[1].isNull = false;
                        _controPan.LstClock[1].isOpenClock = false;
                        ObjSkeleton.AnimationState.SetAnimation(0, "open", false);
                        Singleton<GamePlay>.Instance.ListProductObj[2].EffectMinusCoin();
                        GameSetting.Current_Coins -= 3;
                        TopBar.instance.updateProgressCoin();
                        GameSetting.isItemRecebin = true;
                    }

                    // The double-tap state resets even when neither clock was done. The tap still
                    // continues below into the normal queueing path.
                    onClick = false;
                    timeClick = 0f;
                }
                else
                {
                    if (Time.time - timeClick > delay)
                    {
                        // do one click  
                        timeClick = Time.time;
                    }
                }
            }
        }

        AudioManage.instance.PlayButtonClick();
        if (Singleton<GamePlay>.Instance.IsSelectedCustomer)
        {
            // While a customer is selected, tapping a bar or chair slot keeps the selection. Any
            // other slot cancels it.
            if (TypePos != TypePosChar.BAR1 && TypePos != TypePosChar.BAR2 && TypePos != TypePosChar.CHAIR1 && TypePos != TypePosChar.CHAIR2 && TypePos != TypePosChar.CHAIR3 && TypePos != TypePosChar.CHAIR4)
            {
                CheckAnimAllCus();
                Singleton<GamePlay>.Instance.IsSelectedCustomer = false;
            }
        }
        else
        {
            // Uses the item's own upgrade effect when one is assigned. Otherwise only the soda,
            // burger pan, payment and recycle bin slots bounce.
            if(ItemClickEffect != null)
            {
               ItemClickEffect.OnPlayEffectUpgrade();
            }
            else
            {
                if(TypePos == TypePosChar.SODA || TypePos == TypePosChar.PANBURGER || TypePos == TypePosChar.PAYMENT || TypePos == TypePosChar.RECYCLEBIN)
                OnPlayEffect(); 
            }
            CheckClick.SetActive(true);
            // An empty queue starts the character's walk at once; otherwise the tap is only
            // appended.
            if (GameSetting.ListId.Count == 0)
            {
                GameSetting.ListId.Add(index);
                GameSetting.ListTypePos.Add(TypePos);
                Singleton<GamePlay>.Instance.MoveCharacter(index, Target.PAYMENT);
            }
            else if (GameSetting.ListId.Count != 0)
            {
                GameSetting.ListId.Add(index);
                GameSetting.ListTypePos.Add(TypePos);
            }
          Singleton<GamePlay>.Instance.TypePos = TypePos;
        }
    }

    public void InitFried()
    {
        // Shows the frying clock unless it has already completed.
        if (!_clock.isComplete)
        {
            _clock.gameObject.SetActive(true);
        }
    }
    
    public GameObject ObjException;

    public void InitException()
    {
        // Spawns the object 120 units above the slot's centre, as a child keeping its local
        // transform.
        GameObject exception = Instantiate(ObjException);
        exception.transform.SetParent(transform, false);
        exception.transform.localPosition = new Vector3(0, 120, 0);
        exception.transform.localScale = Vector3.one;
    }

    public void EffectMinusCoin()
    {
        GameObject minusCoins = Instantiate(CoinsMinus);
        // Attached to the object found by the name "Canvas", then set to a fixed local position
        // and unit scale.
        minusCoins.transform.SetParent(GameObject.Find("Canvas").transform);
        minusCoins.transform.localPosition = new Vector3(-11, -176f, 0);
        minusCoins.transform.localScale = Vector3.one;
        minusCoins.GetComponent<BonusController>().textCoin.text = "-3";
    }
    
}

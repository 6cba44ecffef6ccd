/*
 * Runs a customer's patience bar: each frame Update counts timeTemp down, sets the bar fill to
 * timeTemp / times, and moves through three bands (green at 0.5 and above, yellow from 0.25, red
 * below that). Each band change swaps the bar sprite, sets the sad or angry flags on both this
 * object and the linked CustomerObject, and starts CheckStateAnim to play the matching Spine
 * animation. AddTimes and AddTimesBoost put time back. ResetTime and OnEnable set the full
 * duration and pick the bubble layout from the customer's MoveTarget. A boost pauses the countdown
 * until a delayed Invoke clears it. The heart icon is hidden when the customer first turns sad and
 * can be shown again by a boost.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Options;

public class HeartTimeLest : MonoBehaviour
{
    /// <summary>
    /// Last computed ratio of timeTemp to times. Only Update and AddTimesBoost refresh it.
    /// AddTimes, GetTimeWait and the cream position all read whatever value it last held.
    /// </summary>
    private float _fillAmount = 1f;
    [SerializeField] public Image TimeBar;
    [SerializeField] public Image _heart;
    [SerializeField] public Image BgBubble;
    /// <summary>
    /// times is the full patience in seconds and timeTemp is what remains; the bar shows their
    /// ratio.
    /// </summary>
    public float times;
    public float timeTemp;
    public Sprite Yellow, Red, Green;
    public Sprite SprBubble1, SprBubble2;
    public CustomerObject _CusScript;
    /// <summary>
    /// isSad and isAngry record the current band, so each band change fires only once. isAddTime
    /// makes CheckStateAnim wait 1 s. isAddTimeBoost stops the countdown in Update.
    /// </summary>
    public bool isSad, isAngry, isAddTime, isAddTimeBoost;
    /// <summary>
    /// Only the most recently started CheckStateAnim is kept here, so OnDisable can stop just that
    /// one.
    /// </summary>
    Coroutine _checkStateAnim;
    [SerializeField] private RectTransform RftTimeBar, ObjTime;
    public float deltaWaitTime;
    /// <summary>
    /// Set by ResetTime; OnEnable copies it into times and timeTemp for customers that are not
    /// sweeping or going to bed.
    /// </summary>
    private float timeWait;

    private int currentBubbleType = 1;
    public bool isCupcakeAnimationRunning = false;

    public Image creamImg;

    /// <summary>
    /// Half-length of the bar in local units for each bubble type. The cream marker's x runs from
    /// minus this value at empty to plus it at full.
    /// </summary>
    private const int timeBarType1Lengh = 42;
    private const int timeBarType2Lengh = 75;

    /// <summary>
    /// NORMAL uses the first bubble sprite and squeezes the bar to 65% width. CHAIR uses the second
    /// sprite at full scale. Any other ID leaves sprite, scale and currentBubbleType unchanged.
    /// </summary>
    public void SetTypeBubble(int ID)
    {
        switch (ID)
        {
            case (int)Type_TimeBar.NORMAL:
            {
                currentBubbleType = (int)Type_TimeBar.NORMAL;
                BgBubble.sprite = SprBubble1;
                BgBubble.SetNativeSize();
                RftTimeBar.localScale = new Vector3(0.65f, 1f, 1f);
                break;
            }
            case (int) Type_TimeBar.CHAIR:
            {
                currentBubbleType = (int)Type_TimeBar.CHAIR;
                RftTimeBar.localScale = Vector3.one;
                BgBubble.sprite = SprBubble2;
                BgBubble.SetNativeSize();
                break;
            }
                default:
                    break;
        }
    }

    public int GetTypeBubble()
    {
        return currentBubbleType;
    }

    /// <summary>
    /// Adds time and caps it at times; for example times 30 and timeTemp 25 plus 10 gives 30. The
    /// band checks below use the previous frame's _fillAmount, because that value is not recomputed
    /// here, so they may lag one frame behind the new time.
    /// </summary>
    public void AddTimes(int _time)
    {
        isAddTime = true;
        timeTemp += _time;
        if (timeTemp > times)
        {
            timeTemp = times;
        }

        // The branches mirror Update. Setting isAddTime first makes the animation started here
        // wait 1 s.
        if (_fillAmount >= 0.5f)
        {
            if (isSad || isAngry)
            {
                TimeBar.sprite = Green;
                isSad = false;
                isAngry = false;
                _checkStateAnim = StartCoroutine(CheckStateAnim((int)AnimState.ANIMNORMAL));
            }
        }
        else if (_fillAmount < 0.5f && !isSad && _fillAmount >= 0.25f)
        {
            TimeBar.sprite = Yellow;
            isSad = true;
            isAngry = false;
            _CusScript.isSad = true;
            _CusScript.isAngry = false;
            _checkStateAnim = StartCoroutine(CheckStateAnim((int)AnimState.ANIMSAD));
            _CusScript.isPlusHeart = true;
            _heart.gameObject.SetActive(false);
        }
        else if (_fillAmount < 0.25f && !isAngry)
        {
            _checkStateAnim = StartCoroutine(CheckStateAnim((int)AnimState.ANIMANGRY));
            TimeBar.sprite = Red;
            _CusScript.isSad = false;
            _CusScript.isAngry = true;
            isSad = false;
            isAngry = true;
        }
    }

    /// <summary>
    /// Adds time with a cap, forces the bar green and refreshes the fill at once. Unlike AddTimes,
    /// it does not clear isSad or isAngry on this object.
    /// </summary>
    public void AddTimesBoost(float _time)
    {
        isAddTimeBoost = true;
        timeTemp += _time;
        if (timeTemp > times)
        {
            timeTemp = times;
        }

        TimeBar.sprite = Green;
        _fillAmount = timeTemp / times;
        TimeBar.fillAmount = _fillAmount;

        // isPlusHeart is set when the customer first turned sad. A boost then clears sad and
        // hungry on the customer and, for the listed level types, shows the heart again.
        if (_CusScript.isPlusHeart)
        {
            _CusScript.isSad = _CusScript.isHungry = false;
            switch (GameSetting.Type_Level)
            {
                case (int)Type_Level.BURGER:
                case (int)Type_Level.BEER:
                case (int)Type_Level.HOTDOG:
                case (int)Type_Level.MARKET:
                case (int)Type_Level.players:_heart.gameObject.SetActive(true);
                    break;
                default:
                    _heart.gameObject.SetActive(false);
                    break;
            }

            _CusScript.isPlusHeart = false;
        }

        // Cancelling first means repeated boosts restart the pause window instead of stacking
        // timers. The countdown resumes GameSetting.TimeWait seconds after the last boost.
        CancelInvoke(nameof(StopBosst30s));
        Invoke(nameof(StopBosst30s), GameSetting.TimeWait);
    }
    
    private void StopBosst30s()
    {
        isAddTimeBoost = false;
    }
    /// <summary>
    /// Full duration is the base customer time plus the data-driven extra wait. Both times and
    /// timeTemp start equal, so the fill begins at 1.
    /// </summary>
    public void ResetTime()
    {
        timeWait = GameSetting.TIME_CUS;
        timeWait += GameSupport.GameData.OnGetDeltaTimeWait();
        timeTemp =  times = timeWait;
        TimeBar.fillAmount = 1;
    }

    /// <summary>
    /// Sweeping or bed-bound customers keep their remaining time and use the narrow bubble. All
    /// others use the chair bubble and restart from timeWait, which comes from the last ResetTime
    /// call.
    /// </summary>
    void OnEnable()
    {
        if (_CusScript.MoveTarget == Target.SWEEPFORWARD || _CusScript.MoveTarget == Target.GOTOBED)
        {
            SetTypeBubble((int)Type_TimeBar.NORMAL);
            // Restores the bar to the saved remaining time rather than to full.
            _fillAmount = timeTemp / times;
            TimeBar.fillAmount = _fillAmount;
        }

        if (_CusScript.MoveTarget != Target.SWEEPFORWARD && _CusScript.MoveTarget != Target.GOTOBED)
        {
            SetTypeBubble((int)Type_TimeBar.CHAIR);
            _CusScript.isSad = _CusScript.isAngry = false;
            TimeBar.sprite = Green;
            timeTemp = times = timeWait;
            TimeBar.fillAmount = 1;
            // While a tutorial exists, the linked customer is replaced by the currently selected
            // one, taken from GamePlay for the first restaurant and from GameManage otherwise. The
            // reassignment comes after the flags on the old reference were already cleared.
            if (TutorialHC.Instance != null)
            {
                if (GameSetting.IDRestaurant == (int)GETIDRestaurant.RES_1)
                {
                    _CusScript = Singleton<GamePlay>.Instance.ObjCustomerCurrentSelect;
                }
                else
                {
                    _CusScript = Singleton<GameManage>.Instance.ObjCustomerCurrentSelect;
                }
            }
        }
        else if (times == 0)
        {
            timeTemp = times = timeWait;
        }
        
        // The heart shows only if the customer has not yet lost it by turning sad, and only for
        // the listed level types.
        if (!_CusScript.isPlusHeart)
        {
            switch ((Type_Level)GameSetting.Type_Level)
            {
                case Type_Level.BURGER:
                case Type_Level.BEER:
                case Type_Level.HOTDOG:
                case Type_Level.MARKET:
                case Type_Level.players: _heart.gameObject.SetActive(true);
                    break;
                default : _heart.gameObject.SetActive(false);
                    break;
            }
        }
        else
        {
            _heart.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stops the pending animation switch so it cannot fire on a disabled customer. Coroutines
    /// started before the last one are not tracked.
    /// </summary>
    void OnDisable()
    {
        if (_checkStateAnim !=null) StopCoroutine(_checkStateAnim);
    }

    /// <summary>
    /// Waits 1 s after added time, or one frame otherwise, then plays a looping animation for the
    /// given state. isAddTime is cleared afterward, so the next band change switches without delay.
    /// </summary>
    public IEnumerator CheckStateAnim(int id)
    {
        if (isAddTime)
        {
            yield return new WaitForSeconds(1.0f);
        }
        else
        {
            yield return new WaitForSeconds(0);
        }

        switch (id)
        {
            case (int) AnimState.ANIMNORMAL:
            {
                // Customers going to bed, to the bar or sweeping use skeleton asset 0. Everyone
                // else uses asset 2, and in the normal state that means the "wait" clip instead of
                // "idle-normal".
                if (_CusScript.MoveTarget == Target.GOTOBED 
                    || _CusScript.MoveTarget == Target.GOTOBAR 
                    || _CusScript.MoveTarget == Target.SWEEPFORWARD)
                {
                    _CusScript.AnimationPlay(_CusScript.LstSkeletonAsset[0], "idle-normal", true, 1f, false);
                }
                else
                {
                    _CusScript.AnimationPlay(_CusScript.LstSkeletonAsset[2], "wait", true, 1f, false);
                }

                break;
            }
            case (int) AnimState.ANIMSAD:
            {
                if (_CusScript.MoveTarget == Target.GOTOBED 
                    || _CusScript.MoveTarget == Target.GOTOBAR 
                    || _CusScript.MoveTarget == Target.SWEEPFORWARD)
                {
                    _CusScript.AnimationPlay(_CusScript.LstSkeletonAsset[0], "sad", true, 1f, false);
                }
                else
                {
                    _CusScript.AnimationPlay(_CusScript.LstSkeletonAsset[2], "sad", true, 1f, false);
                }

                break;
            }
            case (int) AnimState.ANIMANGRY:
            {
                if (_CusScript.MoveTarget == Target.GOTOBED 
                    || _CusScript.MoveTarget == Target.GOTOBAR 
                    || _CusScript.MoveTarget == Target.SWEEPFORWARD)
                {
                    _CusScript.AnimationPlay(_CusScript.LstSkeletonAsset[0], "angry", true, 1.0f, false);
                }
                else
                {
                    _CusScript.AnimationPlay(_CusScript.LstSkeletonAsset[2], "angry", true, 1.0f, false);
                }

                break;
            }
            default:
                break;
        }

        isAddTime = false;
    }

    void Update()
    {
        // The countdown freezes during a tutorial, a win, a boost, several global wait flags, or
        // while the cupcake cream animation runs.
        if (TutorialHC.Instance != null || GameSetting.isGamewin || GameSetting.isNeedCus || GameSetting.isNeedTimer || isAddTimeBoost || GameSetting.isNeedBoostChance) return;
        if (isCupcakeAnimationRunning) return;
        timeTemp -= Time.deltaTime;
        // Example: timeTemp 12 of times 30 gives 0.4, which falls in the yellow band and triggers
        // the sad branch once.
        _fillAmount = timeTemp / times;
        TimeBar.fillAmount = _fillAmount;

        //kiểm tra hết giờ và sai thay đổi anim, sprite
        if (_fillAmount >= 0.5f)
        {
            if (isSad || isAngry)
            {
                TimeBar.sprite = Green;
                isSad = false;
                isAngry = false;
                _checkStateAnim = StartCoroutine(CheckStateAnim((int)AnimState.ANIMNORMAL));
            }
        }
        else if (_fillAmount < 0.5f && !isSad && _fillAmount >= 0.25f)
        {
            TimeBar.sprite = Yellow;
            isSad = true;
            isAngry = false;
            _CusScript.isSad = true;
            _CusScript.isAngry = false;
            _checkStateAnim = StartCoroutine(CheckStateAnim((int)AnimState.ANIMSAD));
            _CusScript.isPlusHeart = true;
            _heart.gameObject.SetActive(false);
        }
        else if (_fillAmount < 0.25f && !isAngry)
        {
            _checkStateAnim = StartCoroutine(CheckStateAnim((int)AnimState.ANIMANGRY));
            TimeBar.sprite = Red;
            _CusScript.isSad = false;
            _CusScript.isAngry = true;
            isSad = false;
            isAngry = true;
        }
        else if (_fillAmount <= 0)
        {
            _CusScript.ExitTimeLest();
        }
    }

    /// <summary>
    /// Equals timeTemp as of the last fill refresh, not the live value.
    /// </summary>
    public float GetTimeWait()
    {
        return _fillAmount * times;
    }
    
    /// <summary>
    /// Places the cream at the current fill position on the bar, then pops it through scales of
    /// 1.6, 0.9 and 1.2 at 0.2 s each. It then slides it to the full end in 0.4 s and hides it.
    /// Nothing happens for an unknown bubble type except activating the image.
    /// </summary>
    public void runCupcakeAnimation()
    {
        creamImg.gameObject.SetActive(true);

        switch (currentBubbleType)
        {
            case (int)Type_TimeBar.NORMAL:
                // Example: fill 0.5 gives -42 + 0.5 × 84 = 0, the bar's centre; fill 1 gives 42.
                creamImg.transform.localPosition = new Vector3(-timeBarType1Lengh + _fillAmount * (timeBarType1Lengh * 2), -4, 0);
                creamImg.transform.DOScale(new Vector3(1.6f, 1.6f, 1.0f), 0.2f)
                    .SetEase(Ease.OutBack)
                    .OnComplete(() =>
                    {
                        creamImg.transform.DOScale(new Vector3(0.9f, 0.9f, 1f), 0.2f)
                            .SetEase(Ease.OutBack)
                            .OnComplete(() =>
                            {
                                creamImg.transform.DOScale(new Vector3(1.2f, 1.2f, 1.0f), 0.2f)
                                    .SetEase(Ease.OutBack)
                                    .OnComplete(() => {
                                        creamImg.transform.DOLocalMoveX(timeBarType1Lengh, 0.4f)
                                            .OnComplete(() => {
                                                creamImg.gameObject.SetActive(false);
                                            });
                                    });
                            });
                    });
                break;
            case (int)Type_TimeBar.CHAIR:
                // Example: fill 0.2 gives -75 + 0.2 × 150 = -45.
                creamImg.transform.localPosition = new Vector3(-timeBarType2Lengh + _fillAmount * (timeBarType2Lengh * 2), -4, 0);
                creamImg.transform.DOScale(new Vector3(1.6f, 1.6f, 1.0f), 0.2f)
                    .SetEase(Ease.OutBack)
                    .OnComplete(() =>
                    {
                        creamImg.transform.DOScale(new Vector3(0.9f, 0.9f, 1f), 0.2f)
                            .SetEase(Ease.OutBack)
                            .OnComplete(() =>
                            {
                                creamImg.transform.DOScale(new Vector3(1.2f, 1.2f, 1.0f), 0.2f)
                                    .SetEase(Ease.OutBack)
                                    .OnComplete(() => {
                                        creamImg.transform.DOLocalMoveX(timeBarType2Lengh, 0.4f)
                                            .OnComplete(() => {
                                                creamImg.gameObject.SetActive(false);
                                            });
                                    });
                            });
                    });
                break;
        }
    }
}

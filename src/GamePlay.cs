/*
 * Runs one level of a food-serving game, reached through its Singleton<GamePlay> base. On enable
 * it replaces the shared per-level lists in GameSetting, plays any pending upgrade effects and
 * loads ingredient sprites for the current upgrade tiers. Each frame, Update spawns a customer
 * after a random delay. MoveCustomer, CusTimeLest and SweepForward keep the waiting queue's
 * indices consistent as customers leave it. A repeating CountDownTimer, started by CountTime,
 * checks each level type's end condition and calls EndGame, which compares the level's score
 * counter with the STAR thresholds to open the win screen or a buy-more popup.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
public class GamePlay : Singleton<GamePlay>
{
    public Image FoodItemSoda, FoodItemFried, FoodItemMeat;
    public Image FoodItemBunBurger, FoodItemTomato, FoodItemLectuce;
    public Image PanBurger;
    public Image FoodItemSausage, FoodItemBunHotdog, PanHotdog, FoodItemKetchup;
    /// <summary>
    /// IndexCustomerWait is the number of customers in the waiting queue; CreateCustomer passes it
    /// as the new customer's slot and increments it, and leaving customers decrement it.
    /// CountCusTus cycles from 1 to Max_Cus. Count-based levels end only while CountCoinsTip is
    /// zero.
    /// </summary>
    public int IndexCustomerWait, IndexCustomerWaitPayment, CountCusTus, CountCoinsTip;
    public GameObject[] ObjCustomerPrefab;
    public GameObject LstCustomer, _panel;
    public GameObject _LockClick;
    /// <summary>
    /// Starts at 0 so the first customer spawns on the first Update that passes the guards; after
    /// each spawn it holds a fresh random delay in seconds.
    /// </summary>
    float TimeCreateCustomer;
    /// <summary>
    /// Seconds since the last spawn or since a customer left the queue, since CreateCustomer,
    /// MoveCustomer and CusTimeLest all reset it, so a departure also pushes back the next spawn.
    /// </summary>
    public float time;
    /// <summary>
    /// Waiting customers in spawn order; SweepForward removes a customer once the ones behind it
    /// have been shifted.
    /// </summary>
    public List<GameObject> LstCustomerWait;
    public List<PlayYummy> LstYummy;
    public List<ProductObject> ListProductObj;
    public List<ChairObject> ListChairObj;
    public List<MenuBarAdd> ListMenuBar;
    public TypePosChar TypePos;
    public bool IsSelectedCustomer;
    public CustomerObject ObjCustomerCurrentSelect, ObjCus;
    public int CurrentIndexTouch;
    /// <summary>
    /// Round-robin position in ObjCustomerPrefab, wrapping to 0 after the last prefab.
    /// </summary>
    int Cus_Index;
    public ClickCoin _clickCoins;
    public CoinsEffect _coinsEffect;
    public CharacterObject ObjCharacter;
    public bool IsHaveCustomer;
    public bool _endGame;
    public GameWin _GameWin;
    public GameLost _GameLose;
    public NeedBuyCus _needCus;
    public NeedBuyTimes _needTimes;
    public GameObject Tutorial;
    public Transform canvas;
    public GameObject you, win;
    public GameObject cupcake;
    public GameObject starWin;
    public GameObject LstPath, DoorL, DoorR;
    public bool isPlayGame;
    public AudioSource bgMusic;

    /// <summary>
    /// Locks input and keeps isPlayGame false, so Update spawns nothing until other code sets it
    /// true. The GameSetting lists are replaced rather than cleared, so no entries from a previous
    /// level carry over into this one.
    /// </summary>
    private void OnEnable()
    {
        _LockClick.SetActive(true);
        isPlayGame = false;
        TimeCreateCustomer = 0;
        GameSetting.LstPayment = new List<CustomerObject>();
        GameSetting.LstPaymentWait = new List<CustomerObject>();
        GameSetting.LstPaymentTable = new List<CustomerObject>();
        GameSetting.LstCustomerCreate = new List<GameObject>();
        GameSetting.ListId = new List<int>();
        GameSetting.ListTypePos = new List<TypePosChar>();
        LstCustomerWait = new List<GameObject>();
        LoadItem();
        GameSetting.isPlayGame = false;
    }

    /// <summary>
    /// LoadItem addresses both arrays by fixed indices 0 to 10, one per upgrade flag, so each needs
    /// at least 11 entries in the same order.
    /// </summary>
    [SerializeField] SelfDestroy[] LstUpgradeEffect = null;
    [SerializeField] UIEffectItem[] LstEffectItem = null;

    /// <summary>
    /// Each upgrade flag that is set plays its effect and is then cleared, so re-enabling the level
    /// does not replay it. Sprites are then loaded by upgrade tier, e.g. Pan_Burger_Up 2 loads
    /// "Burger/Up2/burgerpan"; Resources.Load returns null when no asset matches, leaving that
    /// Image without a sprite.
    /// </summary>
    protected void LoadItem()
    {
        if (GameSetting.isUpgradeMeat)
        {
            LstEffectItem[0].OnPlayEffectUpgrade();
            LstUpgradeEffect[0].gameObject.SetActive(true);
            GameSetting.isUpgradeMeat = false;
        }
        if (GameSetting.isUpgradePanburger)
        {
            LstEffectItem[1].OnPlayEffectUpgrade();
            LstUpgradeEffect[1].gameObject.SetActive(true);
            GameSetting.isUpgradePanburger = false;
        }
        if (GameSetting.isUpgradeBunBurger)
        {
            LstEffectItem[2].OnPlayEffectUpgrade();
            LstUpgradeEffect[2].gameObject.SetActive(true);
            GameSetting.isUpgradeBunBurger = false;
        }
        if (GameSetting.isUpgradeLectuce)
        {
            LstEffectItem[3].OnPlayEffectUpgrade();
            LstUpgradeEffect[3].gameObject.SetActive(true);
            GameSetting.isUpgradeLectuce = false;
        }
        if (GameSetting.isUpgradeTomato)
        {
            LstEffectItem[4].OnPlayEffectUpgrade();
            LstUpgradeEffect[4].gameObject.SetActive(true);
            GameSetting.isUpgradeTomato = false;
        }
        if (GameSetting.isUpgradeSauce)
        {
            LstEffectItem[5].OnPlayEffectUpgrade();
            LstUpgradeEffect[5].gameObject.SetActive(true);
            GameSetting.isUpgradeSauce = false;
        }
        if (GameSetting.isUpgradePanHotdog)
        {
            LstEffectItem[6].OnPlayEffectUpgrade();
            LstUpgradeEffect[6].gameObject.SetActive(true);
            GameSetting.isUpgradePanHotdog = false;
        }
        if (GameSetting.isUpgradeBunHotdog)
        {
            LstEffectItem[7].OnPlayEffectUpgrade();
            LstUpgradeEffect[7].gameObject.SetActive(true);
            GameSetting.isUpgradeBunHotdog = false;
        }
        if (GameSetting.isUpgradeKetchup)
        {
            LstEffectItem[8].OnPlayEffectUpgrade();
            LstUpgradeEffect[8].gameObject.SetActive(true);
            GameSetting.isUpgradeKetchup = false;
        }
        if (GameSetting.isUpgradeCoffee)
        {
            LstEffectItem[9].OnPlayEffectUpgrade();
            LstUpgradeEffect[9].gameObject.SetActive(true);
            GameSetting.isUpgradeCoffee = false;
        }
        if (GameSetting.isUpgradeFried)
        {
            LstEffectItem[10].OnPlayEffectUpgrade();
            LstUpgradeEffect[10].gameObject.SetActive(true);
            GameSetting.isUpgradeFried = false;
        }
        //Burger
        PanBurger.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Pan_Burger_Up + "/burgerpan");
        PanHotdog.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Pan_Hotdog_Up + "/sausagepan");
        FoodItemSoda.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Machine_Coffee_Up + "/coffee");
        FoodItemFried.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Machine_Fried_Up + "/potato_machine");
        FoodItemMeat.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Meat_Up + "/meat_disk");
        FoodItemBunBurger.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg_bun");
        FoodItemTomato.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Tomato_Up + "/tomato");
        FoodItemLectuce.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Lectuce_Up + "/lettuce");
        FoodItemSausage.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Sausage_Up + "/sausage_disk");
        FoodItemBunHotdog.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd_bun");
        FoodItemKetchup.sprite = Resources.Load<Sprite>("Burger/Up" + GameSetting.Chetkup_Up + "/sauce");
    }

    /// <summary>
    /// Zeroes the per-level score counters and clears the failure flags (hungry, fire, recycle bin)
    /// that CountDownTimer checks.
    /// </summary>
    void ResetData()
    {
        CountCusTus = 0;
        GameSetting.isHungry = false;
        GameSetting.isItemFire = false;
        GameSetting.isItemRecebin = false;
        GameSetting.Current_Coins = 0;
        GameSetting.Current_Gems = 0;
        GameSetting.Current_Heart = 0;
        GameSetting.Coins_Tip = 0;
        GameSetting.Coins_Combo = 0;
    }
    /// <summary>
    /// The cupcake object depends only on whether the OpenCupcake key exists, not on its stored
    /// value.
    /// </summary>
    void Start()
    {

        if (PlayerPrefs.HasKey("OpenCupcake"))
        {
            cupcake.SetActive(true);
        }
        else
        {
            cupcake.SetActive(false);
        }
        ResetData();
        IndexCustomerWait = 0;
        IndexCustomerWaitPayment = 0;
        time = 0;
        IsHaveCustomer = false;
        IsSelectedCustomer = false;
    }
    /// <summary>
    /// InvokeRepeating makes the first call immediately and then one every 0.1 s; CountDownTimer's
    /// timed levels count ten such ticks as one second.
    /// </summary>
    public void CountTime()
    {
        InvokeRepeating("CountDownTimer", 0.0f, 0.1f);
    }
    /// <summary>
    /// Cancels every pending CountDownTimer call on this component; the win and lose paths call it
    /// before showing their screens.
    /// </summary>
    public void StopCountTimes()
    {
        CancelInvoke("CountDownTimer");
    }
    /// <summary>
    /// Spawning pauses during the tutorial, before play starts, after a win or loss and while any
    /// boost popup flag is set. Level 10 additionally waits for the UNLOCK_CUPCAKE_GAMEPLAY key.
    /// </summary>
    private void Update()
    {
        if (TutorialHC.Instance != null || !isPlayGame || GameSetting.isGamewin || GameSetting.isGameLose || GameSetting.isNeedCus
            || GameSetting.isNeedTimer || GameSetting.isNeedBoostChance)
        {
            return;
        }

        if(GameSetting.Num_Levels == 10 && !PlayerPrefs.HasKey("UNLOCK_CUPCAKE_GAMEPLAY"))
        {
            return;
        }
        time = time + Time.deltaTime;
        // In timed levels CreateCustomer leaves CUS_NUM alone and CountDownTimer counts it down as
        // seconds, so customers keep coming until the clock reaches zero; in count levels it
        // counts the customers still to spawn.
        if (GameSetting.CUS_NUM > 0 && time >= TimeCreateCustomer)
        {
            CreateCustomer();
            // The float overload of Random.Range draws any value between the two bounds, e.g. min
            // 3 and max 6 can give 4.2, and the next spawn comes once time reaches it.
            TimeCreateCustomer = Random.Range(GameSetting.TimeInitCusMin, GameSetting.TimeInitCusMax);
        }
    }
    /// <summary>
    /// Set when at least one table was paid during the current PaymentDone call; it gates the coin
    /// hand-off.
    /// </summary>
    bool isServer = false;
    bool isClickPayment = false;
    /// <summary>
    /// Settles every table entry flagged isPayment, adding its tip and food price to the
    /// GameSetting accumulators and clearing the flag so it is not paid twice. It then promotes
    /// waiting payers into table slots and hands the totals to the coin object. With no table
    /// entries it returns before promoting anyone.
    /// </summary>
    public void PaymentDone()
    {
        int moved = 0;
        isServer = false;
        if (GameSetting.LstPaymentTable.Count == 0)
            return;
        for (int i = 0; i < GameSetting.LstPaymentTable.Count; i++)
        {
            if (GameSetting.LstPaymentTable[i].isPayment)
            {
                GameSetting.CoinsTIP_PAYMENT += GameSetting.LstPaymentTable[i]._coinsTIP;
                GameSetting.Coins_Payment += GameSetting.LstPaymentTable[i].PriceFood;
                GameSetting.LstPaymentTable[i].PaymentDone();
                GameSetting.LstPaymentTable[i].isPayment = false;
                isServer = true;
            }
        }

        // Only the first 3 waiting payers (iPad scene) or 4 (otherwise) get slots 0, 1, 2… through
        // InitPayment. Counting them in moved and removing afterward keeps indices stable during
        // the loop, e.g. 5 waiting on a non-iPad scene gives slots 0 to 3 and RemoveRange(0, 4)
        // leaves one waiting.
        for (int i = 0; i < GameSetting.LstPaymentWait.Count; i++)
        {
            if (GameSetting.isSceneIPAD)
            {
                if (i < 3)
                {
                    moved++;
                    GameSetting.LstPaymentWait[i].InitPayment(i);
                }
            }
            else
            {
                if (i < 4)
                {
                    moved++;
                    GameSetting.LstPaymentWait[i].InitPayment(i);
                }
            }
        }

        GameSetting.LstPaymentWait.RemoveRange(0, moved);
        if (isServer)
        {
            _clickCoins.NumCoins = 0;
            _clickCoins.NumCoinsTIP = 0;
            // The totals go to the coin object before DestroyCoins; the accumulators are then
            // reset so the next payment starts from zero.
            _clickCoins.NumCoinsTIP = GameSetting.CoinsTIP_PAYMENT;
            _clickCoins.NumCoins = GameSetting.Coins_Payment;
            _clickCoins.DestroyCoins();
            GameSetting.CoinsTIP_PAYMENT = 0;
            GameSetting.Coins_Payment = 0;
        }
    }

    /// <summary>
    /// Both door halves tween to fixed local positions over one walk duration, and CloseDoor is
    /// scheduled at twice that time, so the doors stay fully open for about one walk duration.
    /// </summary>
    public void OpenDoor()
    {
        iTween.MoveTo(DoorL, iTween.Hash("position", new Vector3(-491, 28, 0), "islocal", true, "time", Common.TimeWalkCus
            , "easetype", iTween.EaseType.linear));
        iTween.MoveTo(DoorR, iTween.Hash("position", new Vector3(-240, 28, 0), "islocal", true, "time", Common.TimeWalkCus
            , "easetype", iTween.EaseType.linear));
        Invoke("CloseDoor", Common.TimeWalkCus * 2);
    }
    /// <summary>
    /// Tweens both halves back to their closed local positions over the same walk duration.
    /// </summary>
    public void CloseDoor()
    {
        iTween.MoveTo(DoorL, iTween.Hash("position", new Vector3(-405, 28, 0), "islocal", true, "time", Common.TimeWalkCus
            , "easetype", iTween.EaseType.linear));

        iTween.MoveTo(DoorR, iTween.Hash("position", new Vector3(-322, 28, 0), "islocal", true, "time", Common.TimeWalkCus
            , "easetype", iTween.EaseType.linear));
    }

    /// <summary>
    /// Resets the spawn timer and gives the new customer the next queue slot and a CountCusTus
    /// value, which wraps after Max_Cus, e.g. with Max_Cus 3 the values run 1, 2, 3, 1.
    /// SetAsLastSibling makes it draw over the earlier customers in the UI. During the tutorial the
    /// new customer is preselected for the next MoveCustomer.
    /// </summary>
    public void CreateCustomer()
    {
        Common.IsFinishMoveToWaitPosition = false;
        time = 0;
        CountCusTus++;
        if (CountCusTus > GameSetting.Max_Cus)
        {
            CountCusTus = 1;
        }
        GameObject cus = ObjCustomerPrefab[Cus_Index].Spawn(LstCustomer.transform);
        cus.transform.SetAsLastSibling();
        cus.GetComponent<CustomerObject>().InitDataCustomerObject(IndexCustomerWait, CountCusTus);
        if (TutorialHC.Instance != null)
        {
            ObjCustomerCurrentSelect = cus.GetComponent<CustomerObject>();
        }
        LstCustomerWait.Add(cus);
        GameSetting.LstCustomerCreate.Add(cus);
        IndexCustomerWait++;
        Cus_Index++;
        if (Cus_Index == ObjCustomerPrefab.Length)
        {
            Cus_Index = 0;
        }
        // Only the count-based level types consume CUS_NUM per spawn and refresh the top bar; the
        // timed types are left out because their CUS_NUM is the remaining time.
        switch (GameSetting.Type_Level)
        {
            case 1:
            case 3:
            case 4:
            case 5:
            case 9:
            case 11:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
                GameSetting.CUS_NUM -= 1;
                TopBar.instance.txtCUS_NUM.text = "" + GameSetting.CUS_NUM;
                break;
        }
    }
    /// <summary>
    /// First half of a two-step move: a tap selects the customer here, and the next MoveCustomer
    /// call sends it to a target.
    /// </summary>
    public void SelectCustomer(CustomerObject ObjCustomer)
    {
        IsSelectedCustomer = true;
        ObjCustomerCurrentSelect = ObjCustomer;
    }
    /// <summary>
    /// Does nothing unless a customer is selected, and clears the selection so one tap moves once.
    /// The chair transform, touch index and target are stored on the customer before MoveCustomer
    /// starts its walk; the queue is then shrunk and the customers behind it are shifted by
    /// SweepForward.
    /// </summary>
    public void MoveCustomer(int index, Target MoveTarget, Transform target)
    {
        if (IsSelectedCustomer)
        {
            IsHaveCustomer = true;
            IsSelectedCustomer = false;
            CurrentIndexTouch = index;
            ObjCustomerCurrentSelect.ChairIndex = target;
            ObjCustomerCurrentSelect.CurrentIndexTouch = CurrentIndexTouch;
            ObjCustomerCurrentSelect.MoveTarget = MoveTarget;
            ObjCustomerCurrentSelect.StatusPopup.SetActive(false);
            ObjCustomerCurrentSelect.MoveCustomer();
            if (MoveTarget != Target.NONE || MoveTarget != Target.SWEEPFORWARD)
            {
                // Guards the queue count from going below zero.
                if (IndexCustomerWait > 0)
                {
                    IndexCustomerWait--;
                    time = 0;
                    StartCoroutine(SweepForward(ObjCustomerCurrentSelect.gameObject));
                }
            }
        }
    }

    /// <summary>
    /// Handles a waiting customer whose patience ran out. With an empty queue count nothing
    /// changes, not even the spawn timer. ID 1 shifts the queue forward around cus and removes it
    /// from LstCustomerWait; ID 2 only lowers the index of customers whose isWait is false and
    /// leaves the list untouched.
    /// </summary>
    public void CusTimeLest(GameObject cus, int ID)
    {
        if (IndexCustomerWait <= 0)
        {
            return;
        }

        IndexCustomerWait--;
        time = 0;
        switch (ID)
        {
            case 1:
                StartCoroutine(SweepForward(cus));
                break;
            case 2:
                for (int i = 0; i < LstCustomerWait.Count; i++)
                {
                    ObjCus = LstCustomerWait[i].GetComponent<CustomerObject>();
                    if (!ObjCus.isWait)
                    {
                        ObjCus.IndexCustomer--;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Hands the tapped index and target to the player character and starts its move.
    /// </summary>
    public void MoveCharacter(int index, Target MoveTarget)
    {
        CurrentIndexTouch = index;
        ObjCharacter.CurrentIndexTouch = CurrentIndexTouch;
        ObjCharacter.MoveTarget = MoveTarget;
        ObjCharacter.MoveCharacter();
    }
    /// <summary>
    /// Waiting zero seconds still resumes on a later frame, so the shift runs after the caller's
    /// changes. Each idle customer (target NONE or SWEEPFORWARD) behind cus that is still waiting
    /// has isWait cleared and runs its own SweepForward, skipping the decrement below. Any other
    /// customer with isWait false has its index lowered by one. cus leaves the list only after the
    /// loop.
    /// </summary>
    public IEnumerator SweepForward(GameObject cus)
    {
        yield return new WaitForSeconds(0.0f);
        for (int i = 0; i < LstCustomerWait.Count; i++)
        {
            ObjCus = LstCustomerWait[i].GetComponent<CustomerObject>();
            if (ObjCus.IndexCustomer > cus.GetComponent<CustomerObject>().IndexCustomer)
            {
                if (ObjCus.MoveTarget == Target.NONE || ObjCus.MoveTarget == Target.SWEEPFORWARD)
                {
                    if (ObjCus.isWait)
                    {
                        ObjCus.isWait = false;
                        ObjCus.SweepForward();
                        continue;
                    }
                }
            }
            if (!ObjCus.isWait)
            {
                ObjCus.IndexCustomer--;
            }
        }
        LstCustomerWait.Remove(cus);
    }
    /// <summary>
    /// Each level type is scored on one counter: coins for types 1, 2, 5, 6, 7, 8, 9 and 11, gems
    /// for 4, 14, 16, 17 and 18, hearts for 3, 10, 12, 13 and 15. Reaching STAR3 starts the win
    /// animation now and the win screen 3 s later. Otherwise count levels open the buy-customers
    /// popup and timed levels the buy-time popup.
    /// </summary>
    public void EndGame()
    {
        switch (GameSetting.Type_Level)
        {
            case  1:
            case  5:
            case  9:
            case  11:
                if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    // Here the counter is already below STAR3, so onCheckStar returns true and
                    // STAR1 alone picks the variant, e.g. with STAR1 100 and STAR3 300, 150 coins
                    // opens the STAR popup and 80 the normal one.
                    if (GameSetting.Current_Coins >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyCus();
                    }
                    
                }
                break;
            case  4:
            case  14:
            case  16:
            case  17:
                if (GameSetting.Current_Gems >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    if (GameSetting.Current_Gems >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyCus();
                    }

                }
                break;
            case  3:
            case  13:
            case  15:
                if (GameSetting.Current_Heart >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    if (GameSetting.Current_Heart >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyCus();
                    }
                }
                break;
            case  6:
            case  7:
            case  8:
                if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    if (GameSetting.Current_Coins >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyTimer();
                    }
                }
                break;
            case  18:
                if (GameSetting.Current_Gems >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    if (GameSetting.Current_Gems >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyTimer();
                    }

                }
                break;
            case  10:
            case  12:
                if (GameSetting.Current_Heart >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    if (GameSetting.Current_Heart >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyTimer();
                    }
                }
                break;
            case  2:
                if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 0);
                    Invoke("InitGameWin", 3.0f);
                    _endGame = true;
                }
                else
                {
                    if (GameSetting.Current_Coins >= GameSetting.STAR1 && onCheckStar())
                    {
                        InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                    }
                    else
                    {
                        InitNeedBuyTimer();
                    }
                }
                break;
        }
        // Set on every path, including unlisted types, so the !_endGame checks in CountDownTimer
        // stop it from calling EndGame again.
        _endGame = true;
    }

    /// <summary>
    /// ID 1 forces every counter to STAR3 and runs the win sequence; ID 2 goes straight to the lose
    /// screen.
    /// </summary>
    public void TestButton(int ID)
    {
        switch (ID)
        {
            case 1:
                GameSetting.Current_Coins = GameSetting.STAR3;
                GameSetting.Current_Gems = GameSetting.STAR3;
                GameSetting.Current_Heart = GameSetting.STAR3;
                ObjCharacter.CharHappy();
                Invoke("startAnimGameWin", 0);
                Invoke("InitGameWin", 3.0f);
                _endGame = true;
                break;
            case 2:
                InitGameLose();
                break;
        }
    }
    /// <summary>
    /// Sets the mixer's exposed MusicVol parameter to -80 and pauses the music. Setting isGamewin
    /// also stops Update from spawning.
    /// </summary>
    void startAnimGameWin()
    {
        AudioManage.instance.ManageSound.SetFloat("MusicVol", -80f);
        GameSetting.isGamewin = true;
        starWin.SetActive(true);
        bgMusic.Pause();
    }

    private void PlayParticle()
    {
        starWin.SetActive(true);
    }

    /// <summary>
    /// Hides the you and win objects.
    /// </summary>
    private void EndAnim()
    {
        you.SetActive(false);
        win.SetActive(false);
    }

    /// <summary>
    /// If the chance popup is open it returns after hiding the star effect, leaving the timer
    /// running and the win screen closed. Otherwise it stops the countdown and clears all customers
    /// before showing the win screen.
    /// </summary>
    void InitGameWin()
    {
        starWin.SetActive(false);
        if(UIGamePlayHandle.Instance.uiChanceHandle.gameObject.activeSelf)
        {
            return;
        }
        StopCountTimes();
        GameSetting.DestroyAllCus();
        _GameWin.gameObject.SetActive(true);
        _GameWin.ShowGamewin();
    }

    /// <summary>
    /// Activates the popup before configuring it; type selects the STAR or NORMAL variant, NORMAL
    /// by default.
    /// </summary>
    public void InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE type = GameSupport.NEED_BOOST_TYPE.NORMAL)
    {
        UIGamePlayHandle.Instance.needBuyCus.gameObject.SetActive(true);
        UIGamePlayHandle.Instance.needBuyCus.ShowNeedCus(type);
    }
    public void InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE type = GameSupport.NEED_BOOST_TYPE.NORMAL)
    {
        UIGamePlayHandle.Instance.needBuyTimes.gameObject.SetActive(true);
        UIGamePlayHandle.Instance.needBuyTimes.ShowNeedTime(type);
    }

    /// <summary>
    /// Ignored while the top bar reports the game as paused; otherwise it mirrors InitGameWin with
    /// the lose screen.
    /// </summary>
    public void InitGameLose()
    {
        if (TopBar.instance.isPauseGame)
        {
            return;
        }
        StopCountTimes();
        GameSetting.DestroyAllCus();
        _GameLose.gameObject.SetActive(true);
        _GameLose.ShowGamelose();
    }

    /// <summary>
    /// Marks the level ended after showing the lose screen, so later ticks do not show it again.
    /// </summary>
    void OnShowGameLost()
    {
        InitGameLose();
        _endGame = true;
    }

    /// <summary>
    /// The callers set Time.timeScale to 0 first, so a real-time wait is needed; a scaled wait
    /// would not finish while time is frozen. Kill(true) completes the top bar's tween before the
    /// chance popup opens.
    /// </summary>
    IEnumerator OnShowChancePopup(GameSupport.LEVEL_TYPE levelType)
    {
        yield return new WaitForSecondsRealtime(1.5f);
        TopBar.instance.tween.Kill(true);
        UIGamePlayHandle.Instance.OnShowChancePopup(levelType);
    }

    /// <summary>
    /// Sums 0.1 per tick in the timed branches; reaching 1 takes one second off CUS_NUM and
    /// restarts the sum.
    /// </summary>
    float countSeconds = 0f;
    /// <summary>
    /// Skipped while paused or during the tutorial. Count levels end once no customers are left to
    /// spawn (CUS_NUM 0), none remain alive (LstCustomerCreate empty) and no tip coins are pending.
    /// Timed levels end when CUS_NUM reaches 0. Some types also fail on a flag (hungry, fire or
    /// recycle bin): the first time a chance popup is offered, and after the chance boost is used
    /// the lose screen shows.
    /// </summary>
    void CountDownTimer()
    {
        if (TopBar.instance.isPauseGame || TutorialHC.Instance != null)
        {
            return;
        }
        // Groups: 1, 3, 4 count only; 5, 13, 14 count plus hungry; 6 timer plus fire; 7 timer plus
        // recycle; 8, 12 timer plus hungry; 9, 15, 16 count plus recycle; 2, 10, 18 timer only;
        // 11, 17 count plus fire.
        switch (GameSetting.Type_Level)
        {
            case 1:
            case 3:
            case 4:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && !_endGame && CountCoinsTip == 0)
                {
                    EndGame();
                }
                break;
            case 5:
            case 13:
            case 14:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && !_endGame && CountCoinsTip == 0
                    && !GameSetting.isHungry)
                {
                    EndGame();
                }
                else if (GameSetting.isHungry && !_endGame)
                {
                    if (!GameSetting.isUsedChanceBoost)
                    {
                        // Freezes scaled time for the chance popup and returns so no other check
                        // runs this tick.
                        Time.timeScale = 0;
                        TopBar.instance.RotateIfinish();
                        StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_CUSTOMER_LEAVE));
                        return;
                    }

                    OnShowGameLost();
                }
                break;
            case 6:
                if (GameSetting.CUS_NUM > 0)
                {
                    // Ten 0.1 ticks make one second, e.g. CUS_NUM 60 becomes 59, and the top bar
                    // shows the value as a clock.
                    countSeconds += 0.1f;
                    if (countSeconds >= 1f)
                    {
                        GameSetting.CUS_NUM -= 1;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);
                    if (GameSetting.isItemFire && !_endGame)
                    {
                        if (!GameSetting.isUsedChanceBoost)
                        {
                            Time.timeScale = 0;
                            TopBar.instance.RotateIfinish();
                            StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_BURN));
                            return;
                        }

                        OnShowGameLost();
                    }
                    else if (GameSetting.CUS_NUM == 0 && !GameSetting.isItemFire)
                    {
                        EndGame();
                    }
                }
                break;
            case 7:
                if (GameSetting.CUS_NUM > 0)
                {
                    countSeconds += 0.1f;
                    if (countSeconds >= 1f)
                    {
                        GameSetting.CUS_NUM -= 1;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);
                    if (GameSetting.isItemRecebin && !_endGame)
                    {
                        if (!GameSetting.isUsedChanceBoost)
                        {
                            Time.timeScale = 0;
                            TopBar.instance.RotateIfinish();
                            StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_RECYLE));
                            return;
                        }

                        OnShowGameLost();
                    }
                    else if (GameSetting.CUS_NUM == 0 && !GameSetting.isItemRecebin)
                    {
                        EndGame();
                    }
                }
                break;
            case 8:
            case 12:
                if (GameSetting.CUS_NUM > 0)
                {
                    countSeconds += 0.1f;
                    if (countSeconds >= 1f)
                    {
                        GameSetting.CUS_NUM -= 1;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);
                    if (GameSetting.isHungry && !_endGame)
                    {
                        if (!GameSetting.isUsedChanceBoost)
                        {
                            Time.timeScale = 0;
                            TopBar.instance.RotateIfinish();
                            StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_CUSTOMER_LEAVE));
                            return;
                        }

                        OnShowGameLost();
                    }
                    else if (GameSetting.CUS_NUM == 0 && !GameSetting.isHungry)
                    {
                        EndGame();
                    }
                }

                break;
            case 9:
            case 15:
            case 16:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && !_endGame && CountCoinsTip == 0
                    && !GameSetting.isItemRecebin)
                {
                    EndGame();
                }
                else if (GameSetting.isItemRecebin && !_endGame)
                {
                    if (!GameSetting.isUsedChanceBoost)
                    {
                        Time.timeScale = 0;
                        TopBar.instance.RotateIfinish();
                        StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_RECYLE));
                        return;
                    }

                    OnShowGameLost();
                }
                break;
            case 2:
            case 10:
            case 18:
                if (GameSetting.CUS_NUM > 0)
                {
                    countSeconds += 0.1f;
                    if (countSeconds >= 1f)
                    {
                        GameSetting.CUS_NUM -= 1;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);

                    // Pure timer levels always call EndGame at zero; since CUS_NUM then stays 0,
                    // the outer check blocks later calls.
                    if (GameSetting.CUS_NUM == 0)
                    {
                        EndGame();
                    }
                }
                break;
            case 11:
            case 17:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && !_endGame && CountCoinsTip == 0
                    && !GameSetting.isItemFire)
                {
                    EndGame();
                }
                else if (GameSetting.isItemFire && !_endGame)
                {
                    if (!GameSetting.isUsedChanceBoost)
                    {
                        Time.timeScale = 0;
                        TopBar.instance.RotateIfinish();
                        StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_BURN));
                        return;
                    }

                    OnShowGameLost();
                }
                break;
        }
    }

    /// <summary>
    /// Same win sequence as EndGame, with the animation delayed 1 s and the win screen 3.5 s.
    /// </summary>
    public void OnShowGameWin()
    {
        ObjCharacter.CharHappy();
        Invoke("startAnimGameWin", 1f);
        Invoke("InitGameWin", 3.5f);
        _endGame = true;
    }

    /// <summary>
    /// Rates the level's counter against the thresholds: below STAR2 is 1 star, STAR3 or more is 3
    /// and anything between is 2, e.g. with STAR2 200 and STAR3 300, 250 gives 2. It returns true
    /// for fewer than 3 stars; an unlisted type leaves star at 0 and also returns true.
    /// </summary>
    bool onCheckStar()
    {
        int star = 0;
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
                if (GameSetting.Current_Coins < GameSetting.STAR2)
                {
                    star = 1;
                }
                else if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    star = 3;
                }
                else
                {
                    star = 2;
                }
                break;
            case 3:
            case 10:
            case 12:
            case 13:
            case 15:
                if (GameSetting.Current_Heart < GameSetting.STAR2)
                {
                    star = 1;
                }
                else if (GameSetting.Current_Heart >= GameSetting.STAR3)
                {
                    star = 3;
                }
                else
                {
                    star = 2;
                }
                break;
            case 4:
            case 14:
            case 16:
            case 17:
            case 18:
                if (GameSetting.Current_Gems < GameSetting.STAR2)
                {
                    star = 1;
                }
                else if (GameSetting.Current_Gems >= GameSetting.STAR3)
                {
                    star = 3;
                }
                else
                {
                    star = 2;
                }
                break;
        }
        if (star < 3)
        {
            return true;
        }

        return false;
    }
}

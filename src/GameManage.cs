/*
 * Runs one restaurant play session, keeping most of its shared state in static GameSetting fields.
 * On enable it renews the session's payment and customer lists and shows any pending item
 * upgrades, then Update spawns customers from the prefab list at random intervals while play is
 * active. SelectCustomer and MoveCustomer send a tapped customer to a target, and SweepForward
 * closes the gap in the waiting line. PaymentDone pays out finished tables and promotes up to
 * three waiting payers. CountDownTimer, repeated by CountTime every 0.1 s, checks each level
 * type's end or failure condition. It leads to EndGame, which shows the win panel or offers more
 * customers or more time depending on star thresholds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class GameManage : Singleton<GameManage>
{
    /// <summary>
    /// Count of customers in the waiting line; CreateCustomer passes it as the new customer's slot
    /// and then increments it, while CusTimeLest and MoveCustomer decrement it when someone leaves
    /// the line.
    /// </summary>
    public int IndexCustomerWait;
    /// <summary>
    /// Within this class it is only reset to zero in Start.
    /// </summary>
    public int IndexCustomerWaitPayment;
    /// <summary>
    /// Must be zero before the customer-count level types can end in CountDownTimer; this class
    /// never changes it.
    /// </summary>
    public int CountCoinsTip;
    /// <summary>
    /// Position in ObjCustomerPrefab of the next prefab to spawn; it wraps to 0 after the last one,
    /// so prefabs are used in turn.
    /// </summary>
    int Cus_Index;
    public GameObject[] ObjCustomerPrefab;
    public GameObject LstCustomer, _panel;
    /// <summary>
    /// Delay that time must reach before the next spawn; zero on enable so the first customer
    /// appears on the first eligible frame.
    /// </summary>
    float TimeCreateCustomer;
    /// <summary>
    /// Seconds since the last spawn or since the waiting line last moved; CreateCustomer,
    /// CusTimeLest and MoveCustomer all reset it, so a queue change also pushes back the next
    /// spawn.
    /// </summary>
    public float time;
    public List<int> ListId;
    /// <summary>
    /// Customers spawned by CreateCustomer that SweepForward has not yet removed; SweepForward
    /// scans it to shift the others forward.
    /// </summary>
    public List<GameObject> LstCustomerWait;
    public List<TypeMovePos> ListTypePos;
    public TypeMovePos TypePos;
    public bool IsSelectedCustomer;
    /// <summary>
    /// ObjCustomerCurrentSelect holds the customer picked by SelectCustomer until MoveCustomer uses
    /// it; ObjCus is scratch storage for SweepForward's loop.
    /// </summary>
    public CustomerObject ObjCustomerCurrentSelect, ObjCus;
    public int CurrentIndexTouch;
    /// <summary>
    /// Spawn counter passed to each new customer; CreateCustomer keeps it in the range 1 to
    /// GameSetting.Max_Cus.
    /// </summary>
    public int CountCusTus;
    public CharacterObject ObjCharacter;
    public bool IsHaveCustomer;
    /// <summary>
    /// Once set, CountDownTimer stops calling EndGame or raising failure popups for the level types
    /// that check it.
    /// </summary>
    public bool _endGame;
    public GameWin _GameWin;
    public GameLost _GameLose;
    public NeedBuyCus _needCus;
    public NeedBuyTimes _needTimes;
    public GameObject Tutorial;
    public Transform canvas;

    public GameObject you, win, starWin, LstPath, DoorL, DoorR;

    /// <summary>
    /// Update does nothing until this is true.
    /// </summary>
    public bool isPlayGame;

    // Handle payment
    public ClickCoin _clickCoins;

    // Item bonus
    public ItemClick[] LstItemClick;
    public Image[] LstItem;

    // Yummy animation
    public List<PlayYummy> LstYummy;

    //upgrade animation
    [SerializeField] private SelfDestroy[] LstUpgradeEffect;

    // Effect UI
    [SerializeField] private UIEffectItem[] LstEffectItem;

    /// <summary>
    /// Set in PaymentDone when at least one table paid during that call; only then are coins handed
    /// to _clickCoins.
    /// </summary>
    bool isServer;
    /// <summary>
    /// Fraction of a second built up from 0.1 s ticks in the timed level types; each full second
    /// takes one off GameSetting.CUS_NUM, which those levels use as the seconds left.
    /// </summary>
    float countSeconds;
    /// <summary>
    /// Runs before Start on first activation and again on every re-enable, so each session begins
    /// with empty lists and no spawn delay.
    /// </summary>
    void OnEnable()
    {
        TimeCreateCustomer = 0;
        // New list objects rather than Clear, so entries left from an earlier session are dropped
        // along with the old lists.
        GameSetting.LstPayment = new List<CustomerObject>();
        GameSetting.LstPaymentWait = new List<CustomerObject>();
        GameSetting.LstPaymentTable = new List<CustomerObject>();
        GameSetting.LstCustomerCreate = new List<GameObject>();

        LoadItem();
    }

    /// <summary>
    /// Only restaurant IDs 2 and 3 are handled; any other ID leaves the items unchanged. For each
    /// pending upgrade flag it plays the UI and world effects and clears the flag, so each effect
    /// shows once. It then loads every item sprite for its current upgrade level. LstItem needs ten
    /// entries, and LstUpgradeEffect needs ten for ID 2 and twelve for ID 3.
    /// </summary>
    protected void LoadItem()
    {
        switch (GameSetting.IDRestaurant)
        {
            case 2:
                if (GameSetting.isUpgradeFish)
                {
                    LstEffectItem[0].OnPlayEffectUpgrade();
                    LstUpgradeEffect[0].gameObject.SetActive(true);
                    GameSetting.isUpgradeFish = false;
                }
                if (GameSetting.isUpgradePanFish)
                {
                    LstEffectItem[1].OnPlayEffectUpgrade();
                    LstUpgradeEffect[1].gameObject.SetActive(true);
                    GameSetting.isUpgradePanFish = false;
                }
                if (GameSetting.isUpgradeFishVegie)
                {
                    LstEffectItem[2].OnPlayEffectUpgrade();
                    LstUpgradeEffect[2].gameObject.SetActive(true);
                    GameSetting.isUpgradeFishVegie = false;
                }
                if (GameSetting.isUpgradeFishSauce)
                {
                    LstEffectItem[3].OnPlayEffectUpgrade();
                    LstUpgradeEffect[3].gameObject.SetActive(true);
                    GameSetting.isUpgradeFishSauce = false;
                }
                if (GameSetting.isUpgradeLobster)
                {
                    LstEffectItem[4].OnPlayEffectUpgrade();
                    LstUpgradeEffect[4].gameObject.SetActive(true);
                    GameSetting.isUpgradeLobster = false;
                }
                if (GameSetting.isUpgradePanLobster)
                {
                    LstEffectItem[5].OnPlayEffectUpgrade();
                    LstUpgradeEffect[5].gameObject.SetActive(true);
                    GameSetting.isUpgradePanLobster = false;
                }
                if (GameSetting.isUpgradeLemon)
                {
                    LstEffectItem[6].OnPlayEffectUpgrade();
                    LstUpgradeEffect[6].gameObject.SetActive(true);
                    GameSetting.isUpgradeLemon = false;
                }
                if (GameSetting.isUpgradeSalad)
                {
                    LstEffectItem[7].OnPlayEffectUpgrade();
                    LstUpgradeEffect[7].gameObject.SetActive(true);
                    GameSetting.isUpgradeSalad = false;
                }
                if (GameSetting.isUpgradeCoca)
                {
                    LstEffectItem[8].OnPlayEffectUpgrade();
                    LstUpgradeEffect[8].gameObject.SetActive(true);
                    GameSetting.isUpgradeCoca = false;
                }
                if (GameSetting.isUpgradeSoup)
                {
                    LstEffectItem[9].OnPlayEffectUpgrade();
                    LstUpgradeEffect[9].gameObject.SetActive(true);
                    GameSetting.isUpgradeSoup = false;
                }
                // The path is built from the upgrade level, e.g. Fish_Up = 2 gives
                // "Seafood/Up2/Fish"; SetNativeSize then resizes the image to the new sprite's
                // size.
                LstItem[0].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Fish_Up + "/Fish");
                LstItem[0].SetNativeSize();
                LstItem[1].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Pan_Fish_Up + "/Pan_Fish");
                LstItem[1].SetNativeSize();
                LstItem[2].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Fish_Vegie_Up + "/Vegie");
                LstItem[2].SetNativeSize();
                LstItem[3].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Fish_Sauce_Up + "/Sauce");
                LstItem[3].SetNativeSize();

                LstItem[4].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Lobster_Up + "/Lobster");
                LstItem[4].SetNativeSize();
                LstItem[5].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Pan_Lobster_Up + "/Pan_Lobster");
                LstItem[5].SetNativeSize();
                LstItem[6].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Lobster_Lemon_Up + "/Lemon");
                LstItem[6].SetNativeSize();
                LstItem[7].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Lobster_Salad_Up + "/Salad");
                LstItem[7].SetNativeSize();

                LstItem[8].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Pan_Soup_Up + "/Pan_Soup");
                LstItem[8].SetNativeSize();
                LstItem[9].sprite = Resources.Load<Sprite>("Seafood/Up" + GameSetting.Machine_Soda_Up + "/Machine_Juice");
                LstItem[9].SetNativeSize();
                break;

            // Here the two pan upgrades play only a world effect, so LstUpgradeEffect indices run
            // ahead of LstEffectItem indices: isUpgradeMangtay uses LstEffectItem[1] but
            // LstUpgradeEffect[2], and isUpgradePotSoup uses 9 and 11.
            case 3:
                // Upgrade bonus
                if (GameSetting.isUpgradeBittet)
                {
                    LstEffectItem[0].OnPlayEffectUpgrade();
                    LstUpgradeEffect[0].gameObject.SetActive(true);
                    GameSetting.isUpgradeBittet = false;
                }
                if (GameSetting.isUpgradePanBitet)
                {
                    LstUpgradeEffect[1].gameObject.SetActive(true);
                    GameSetting.isUpgradePanBitet = false;
                }
                if (GameSetting.isUpgradeMangtay)
                {
                    LstEffectItem[1].OnPlayEffectUpgrade();
                    LstUpgradeEffect[2].gameObject.SetActive(true);
                    GameSetting.isUpgradeMangtay = false;
                }
                if (GameSetting.isUpgradeBap)
                {
                    LstEffectItem[2].OnPlayEffectUpgrade();
                    LstUpgradeEffect[3].gameObject.SetActive(true);
                    GameSetting.isUpgradeBap = false;
                }
                if (GameSetting.isUpgradeBitetSauce)
                {
                    LstEffectItem[3].OnPlayEffectUpgrade();
                    LstUpgradeEffect[4].gameObject.SetActive(true);
                    GameSetting.isUpgradeBitetSauce = false;
                }
                if (GameSetting.isUpgradeDuiga)
                {
                    LstEffectItem[4].OnPlayEffectUpgrade();
                    LstUpgradeEffect[5].gameObject.SetActive(true);
                    GameSetting.isUpgradeDuiga = false;
                }
                if (GameSetting.isUpgradePanDuiga)
                {
                    LstUpgradeEffect[6].gameObject.SetActive(true);
                    GameSetting.isUpgradePanDuiga = false;
                }
                if (GameSetting.isUpgradeKhoaitay)
                {
                    LstEffectItem[5].OnPlayEffectUpgrade();
                    LstUpgradeEffect[7].gameObject.SetActive(true);
                    GameSetting.isUpgradeKhoaitay = false;
                }
                if (GameSetting.isUpgradeRau)
                {
                    LstEffectItem[6].OnPlayEffectUpgrade();
                    LstUpgradeEffect[8].gameObject.SetActive(true);
                    GameSetting.isUpgradeRau = false;
                }
                if (GameSetting.isUpgradeDuigaSauce)
                {
                    LstEffectItem[7].OnPlayEffectUpgrade();
                    LstUpgradeEffect[9].gameObject.SetActive(true);
                    GameSetting.isUpgradeDuigaSauce = false;
                }
                if (GameSetting.isUpgradeMayruou)
                {
                    LstEffectItem[8].OnPlayEffectUpgrade();
                    LstUpgradeEffect[10].gameObject.SetActive(true);
                    GameSetting.isUpgradeMayruou = false;
                }
                if (GameSetting.isUpgradePotSoup)
                {
                    LstEffectItem[9].OnPlayEffectUpgrade();
                    LstUpgradeEffect[11].gameObject.SetActive(true);
                    GameSetting.isUpgradePotSoup = false;
                }

                // Sprite slots here follow their own order, starting with the machine, which
                // differs from the order of the upgrade effects above.
                LstItem[0].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Machine_Votka_Up + "/Mayruou");
                LstItem[0].SetNativeSize();
                LstItem[1].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet");
                LstItem[1].SetNativeSize();
                LstItem[2].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Mangtay_Up + "/Mangtay");
                LstItem[2].SetNativeSize();
                LstItem[3].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Bap_Up + "/Bap");
                LstItem[3].SetNativeSize();
                LstItem[4].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.SotBittet_Up + "/Sauce");
                LstItem[4].SetNativeSize();
                LstItem[5].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga");
                LstItem[5].SetNativeSize();
                LstItem[6].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Khoaitay_Up + "/Khoaitay");
                LstItem[6].SetNativeSize();
                LstItem[7].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Rauga_Up + "/Lectuce");
                LstItem[7].SetNativeSize();
                LstItem[8].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Tuongot_Up + "/Ketchup");
                LstItem[8].SetNativeSize();
                LstItem[9].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Pot_Soup_Up + "/Noisoup");
                LstItem[9].SetNativeSize();
                break;
        }
    }

    /// <summary>
    /// Zeroes the session's scores, tips and failure flags so the end checks in CountDownTimer
    /// start clean.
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
    /// Resets the queue counters after ResetData; LstCustomerWait is replaced, so references from
    /// an earlier session no longer count.
    /// </summary>
    void Start()
    {
        ResetData();
        IndexCustomerWait = 0;
        IndexCustomerWaitPayment = 0;
        time = 0;
        CountCusTus = 0;
        IsHaveCustomer = false;
        IsSelectedCustomer = false;
        LstCustomerWait = new List<GameObject>();
    }

    /// <summary>
    /// Starts the end-condition checks every 0.1 s; StopCountTimes cancels them. InvokeRepeating
    /// runs on scaled time, so the ticks stop while Time.timeScale is 0.
    /// </summary>
    public void CountTime()
    {
        InvokeRepeating("CountDownTimer", 0, 0.1f);
    }

    /// <summary>
    /// Spawning stops during the tutorial, before play starts, and while a win, loss or buy-more
    /// popup state is set.
    /// </summary>
    void Update()
    {
        if (TutorialHC.Instance != null || !isPlayGame)
            return;
        if (GameSetting.isGamewin == true || GameSetting.isGameLose == true || GameSetting.isNeedCus || GameSetting.isNeedTimer || GameSetting.isNeedBoostChance)
            return;
        time += Time.deltaTime;

        // In customer-count levels CUS_NUM is the number still to spawn; in timed levels it is the
        // seconds left, so spawning carries on until time runs out.
        if (GameSetting.CUS_NUM > 0)
        {
            // For example, if the last random delay was 4.2, the next customer spawns once time
            // reaches 4.2 after its last reset.
            if (time >= TimeCreateCustomer)
            {
                CreateCustomer();
                TimeCreateCustomer = UnityEngine.Random.Range(GameSetting.TimeInitCusMin, GameSetting.TimeInitCusMax);
            }
        }
    }

    /// <summary>
    /// Adds the tip and food price of every table marked paid into the GameSetting totals, tells
    /// each one it has paid and clears its flag. It then moves the first three waiting payers, or
    /// fewer, into payment slots 0 to 2 and sends the totals to _clickCoins. If no tables are
    /// listed it returns at once, and the waiting payers are not moved.
    /// </summary>
    public void PaymentDone()
    {
        int moved = 0;
        isServer = false;
        if (GameSetting.LstPaymentTable.Count == 0)
            return;
        for (int i = 0; i < GameSetting.LstPaymentTable.Count; i++)
        {
            if (GameSetting.LstPaymentTable[i].isPayment == true)
            {
                GameSetting.CoinsTIP_PAYMENT = GameSetting.CoinsTIP_PAYMENT + GameSetting.LstPaymentTable[i]._coinsTIP;
                GameSetting.Coins_Payment = GameSetting.Coins_Payment + GameSetting.LstPaymentTable[i].PriceFood;
                GameSetting.LstPaymentTable[i].PaymentDone();
                GameSetting.LstPaymentTable[i].isPayment = false;
                isServer = true;
            }
        }
        // moved ends up as the smaller of the list count and 3; e.g. five waiting payers get slots
        // 0, 1 and 2 and two stay waiting.
        for (int i = 0; i < GameSetting.LstPaymentWait.Count; i++)
        {
            if (i < 3)
            {
                moved++;
                GameSetting.LstPaymentWait[i].InitPayment(i);
            }
        }
        // Removed after the loop so indices do not shift while InitPayment is being called.
        GameSetting.LstPaymentWait.RemoveRange(0, moved);
        // The totals are reset after being handed over so the next call starts from zero.
        if (isServer)
        {
            _clickCoins.NumCoinsTIP = 0;
            _clickCoins.NumCoins = 0;
            _clickCoins.NumCoinsTIP = GameSetting.CoinsTIP_PAYMENT;
            _clickCoins.NumCoins = GameSetting.Coins_Payment;
            _clickCoins.DestroyCoins();
            GameSetting.CoinsTIP_PAYMENT = 0;
            GameSetting.Coins_Payment = 0;
        }
    }

    /// <summary>
    /// Slides both doors outward over one customer walk time, with the height depending on the iPad
    /// layout. CloseDoor is scheduled after twice that time, so the doors stay fully open for one
    /// walk time.
    /// </summary>
    public void OpenDoor()
    {
        if (GameSetting.isSceneIPAD)
        {
            iTween.MoveTo(DoorL, iTween.Hash("position", new Vector3(-125, 179, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(DoorR, iTween.Hash("position", new Vector3(125, 179, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
        }
        else
        {
            iTween.MoveTo(DoorL, iTween.Hash("position", new Vector3(-125, -80, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(DoorR, iTween.Hash("position", new Vector3(125, -80, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
        }
        Invoke("CloseDoor", Common.TimeWalkCus * 2);
    }

    /// <summary>
    /// Moves the doors back towards the centre; on iPad the two closed positions are not mirror
    /// images (-45 and 40).
    /// </summary>
    public void CloseDoor()
    {
        if (GameSetting.isSceneIPAD)
        {
            iTween.MoveTo(DoorL, iTween.Hash("position", new Vector3(-45, 179, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(DoorR, iTween.Hash("position", new Vector3(40, 179, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
        }
        else
        {
            iTween.MoveTo(DoorL, iTween.Hash("position", new Vector3(-42.5f, -80, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(DoorR, iTween.Hash("position", new Vector3(42.5f, -80, 0), "islocal", true, "time", Common.TimeWalkCus, "easetype", iTween.EaseType.linear));
        }
    }

    /// <summary>
    /// Spawns the next prefab under LstCustomer, gives it its wait slot and spawn count, and
    /// records it in both the waiting list and the session list used for end checks and cleanup.
    /// </summary>
    public void CreateCustomer()
    {
        Common.IsFinishMoveToWaitPosition = false;
        time = 0;
        CountCusTus++;
        // Wraps the counter; e.g. with Max_Cus = 5 the sixth spawn gets 1 again.
        if (CountCusTus > GameSetting.Max_Cus)
            CountCusTus = 1;
        GameObject cus = ObjCustomerPrefab[Cus_Index].Spawn(LstCustomer.transform);

        if (GameSetting.isSceneIPAD)
        {
            cus.transform.localScale = Vector3.one*0.9f;
        }

        cus.transform.SetAsLastSibling();
        // IndexCustomerWait is read before it is incremented, so the first customer in an empty
        // line gets slot 0.
        cus.GetComponent<CustomerObject>().InitDataCustomerObject(IndexCustomerWait, CountCusTus);
        // During the tutorial the new customer is set directly as the current selection, so only a
        // MoveCustomer call is needed.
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
        // Only customer-count level types use up CUS_NUM per spawn. Timed types such as 2, 6, 7,
        // 8, 10, 12 and 18 are left out because CountDownTimer counts their CUS_NUM down as
        // seconds.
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
                GameSetting.CUS_NUM--;
                TopBar.instance.txtCUS_NUM.text = GameSetting.CUS_NUM.ToString();
                break;
        }
    }

    /// <summary>
    /// Called when a customer leaves the line; the guard keeps the line count from going below
    /// zero, and in that case no sweep is started.
    /// </summary>
    public void CusTimeLest(GameObject cus)
    {
        if (IndexCustomerWait <= 0)
            return;
        IndexCustomerWait--;
        time = 0;
        StartCoroutine(SweepForward(cus));
    }

    /// <summary>
    /// After half a second, each waiting customer behind the leaver that is idle or already
    /// sweeping steps forward. Every entry that is not waiting has its IndexCustomer lowered by
    /// one, whatever its index. The leaver is then dropped from the list. For example, when index 1
    /// leaves, a waiting customer at index 2 sweeps forward and a seated one at index 3 becomes 2.
    /// </summary>
    public IEnumerator SweepForward(GameObject cus)
    {
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < LstCustomerWait.Count; i++)
        {
            ObjCus = LstCustomerWait[i].GetComponent<CustomerObject>();
            if (ObjCus.IndexCustomer > cus.GetComponent<CustomerObject>().IndexCustomer &&
                        (ObjCus.MoveTarget == Target.NOTHING || ObjCus.MoveTarget == Target.SWEEPFORWARD) &&
                        ObjCus.isWait == true)
            {
                LstCustomerWait[i].GetComponent<CustomerObject>().SweepForward();
            }

            else if (ObjCus.isWait == false)
                ObjCus.IndexCustomer--;
        }
        LstCustomerWait.Remove(cus);
    }

    /// <summary>
    /// First half of a two-step tap; MoveCustomer uses the selection on the next target tap.
    /// </summary>
    public void SelectCustomer(CustomerObject ObjCustomer)
    {
        IsSelectedCustomer = true;
        ObjCustomerCurrentSelect = ObjCustomer;
    }

    /// <summary>
    /// Does nothing unless a customer is selected, and it clears the selection, so repeated target
    /// taps move at most one customer per selection. The customer gets the chair transform, touch
    /// index and target, hides its status popup and starts moving.
    /// </summary>
    public void MoveCustomer(int index, Target MoveTarget, Transform target)
    {
        if (IsSelectedCustomer == true)
        {
            IsHaveCustomer = true;
            IsSelectedCustomer = false;
            CurrentIndexTouch = index;
            ObjCustomerCurrentSelect.ChairIndex = target;
            ObjCustomerCurrentSelect.CurrentIndexTouch = CurrentIndexTouch;
            ObjCustomerCurrentSelect.MoveTarget = MoveTarget;
            ObjCustomerCurrentSelect.StatusPopup.SetActive(false);
            ObjCustomerCurrentSelect.MoveCustomer();

            // Any target other than Target.NOTHING takes the customer out of the line, so the line
            // shrinks and the rest sweep forward.
            if (MoveTarget != Target.NOTHING && IndexCustomerWait > 0)
            {
                IndexCustomerWait--;
                time = 0;
                StartCoroutine(SweepForward(ObjCustomerCurrentSelect.gameObject));
            }
        }
    }

    /// <summary>
    /// Passes the tapped index and target to the character, which carries out the move itself.
    /// </summary>
    public void MoveCharacter(int index, Target MoveTarget)
    {
        ObjCharacter.CurrentIndexTouch = index;
        ObjCharacter.MoveTarget = MoveTarget;
        ObjCharacter.MoveCharacter();
    }

    /// <summary>
    /// Each group of level types compares its score (coins, gems or hearts) with STAR3. At or above
    /// STAR3 the character cheers, the star effect starts after 1 s and the win panel after 3.5 s.
    /// Otherwise customer-count types offer more customers and timed types offer more time: STAR
    /// type at or above STAR1, NORMAL below it.
    /// </summary>
    public void EndGame()
    {
        switch (GameSetting.Type_Level)
        {
            case 1:
            case 5:
            case 9:
            case 11:
                if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Coins >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            case 4:
            case 14:
            case 16:
            case 17:
                if (GameSetting.Current_Gems >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Gems >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            case 3:
            case 13:
            case 15:
                if (GameSetting.Current_Heart >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Heart >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyCus(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            case 6:
            case 7:
            case 8:
                if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Coins >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            case 18:
                if (GameSetting.Current_Gems >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Gems >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            case 10:
            case 12:
                if (GameSetting.Current_Heart >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Heart >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            case 2:
                if (GameSetting.Current_Coins >= GameSetting.STAR3)
                {
                    ObjCharacter.CharHappy();
                    Invoke("startAnimGameWin", 1.0f);
                    Invoke("InitGameWin", 3.5f);
                    _endGame = true;
                }
                else if (GameSetting.Current_Coins >= GameSetting.STAR1 && onCheckStar())
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.STAR);
                }
                else
                {
                    InitNeedBuyTimer(GameSupport.NEED_BOOST_TYPE.NORMAL);
                }
                break;
            default:
                break;
        }
        // Set on every path, including unknown level types, so CountDownTimer does not call
        // EndGame again.
        _endGame = true;
    }

    public void StopCountTimes()
    {
        CancelInvoke("CountDownTimer");
    }

    /// <summary>
    /// ID 1 sets all three scores to STAR3 and runs the win sequence without the one-second wait;
    /// ID 2 shows the loss screen; other IDs do nothing.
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
                Invoke("startAnimGameWin", 0f);
                Invoke("InitGameWin", 3f);
                _endGame = true;
                break;
            case 2:
                InitGameLose();
                break;
        }
    }

    /// <summary>
    /// Sets the MusicVol parameter to -80 to silence the music and sets isGamewin, which also stops
    /// Update from spawning.
    /// </summary>
    void startAnimGameWin()
    {
        AudioManage.instance.ManageSound.SetFloat("MusicVol", -80f);
        GameSetting.isGamewin = true;
        starWin.SetActive(true);
    }

    void PlayParticle()
    {
        starWin.SetActive(true);
    }

    /// <summary>
    /// Shows the "you" and "win" objects and marks the game won; EndAnim hides them again.
    /// </summary>
    void PlayAnim()
    {
        GameSetting.isGamewin = true;
        you.SetActive(true);
        win.SetActive(true);
    }

    void EndAnim()
    {
        you.SetActive(false);
        win.SetActive(false);
    }

    /// <summary>
    /// If the chance popup is open, only the star effect is hidden and the win panel is not shown.
    /// Otherwise the timer stops, every spawned customer is destroyed and the win panel opens.
    /// </summary>
    void InitGameWin()
    {
        starWin.SetActive(false);
        
        if (UIGamePlayHandle.Instance.uiChanceHandle.gameObject.activeSelf) return;
        
        StopCountTimes();
        DestroyAllCus();
        _GameWin.gameObject.SetActive(true);
        _GameWin.ShowGamewin();
    }
    /// <summary>
    /// The object is activated before ShowNeedCus is called so that the method runs on an active
    /// panel.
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
    /// Ignored while the top bar is paused, so in that case the timer keeps running and no loss is
    /// shown.
    /// </summary>
    public void InitGameLose()
    {
        if (TopBar.instance.isPauseGame == true)
            return;
        StopCountTimes();
        DestroyAllCus();
        _GameLose.gameObject.SetActive(true);
        _GameLose.ShowGamelose();
    }

    /// <summary>
    /// Entries already destroyed compare equal to null in Unity and are skipped; the list itself is
    /// not cleared.
    /// </summary>
    void DestroyAllCus()
    {
        for (int i = 0; i < GameSetting.LstCustomerCreate.Count; i++)
        {
            if (GameSetting.LstCustomerCreate[i] != null)
            {
                Destroy(GameSetting.LstCustomerCreate[i]);
            }
        }
    }

    /// <summary>
    /// Runs every 0.1 s once CountTime is called, and does nothing while paused or in the tutorial.
    /// Customer-count types end when every customer has spawned, none remain in LstCustomerCreate
    /// and no tips are pending. Timed types count CUS_NUM down as seconds. Types with a failure
    /// rule (a hungry customer, fire or the recycle bin) first offer one chance popup and then end
    /// in a loss.
    /// </summary>
    void CountDownTimer()
    {
        if (TopBar.instance.isPauseGame == true)
            return;
        if (TutorialHC.Instance != null)
            return;
        switch (GameSetting.Type_Level)
        {
            case 1:
            case 3:
            case 4:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && _endGame == false && CountCoinsTip == 0)
                {
                    // LstCustomerCreate must be emptied elsewhere as customers finish, or these
                    // level types never reach EndGame.
                    EndGame();
                }
                break;
            case 5:
            case 13:
            case 14:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && _endGame == false && CountCoinsTip == 0 && !GameSetting.isHungry)
                {
                    EndGame();
                }
                else if (GameSetting.isHungry == true && !_endGame)
                {
                    if (!GameSetting.isUsedChanceBoost)
                    {
                        // Freezing time stops Update and these repeating ticks, so the popup is
                        // requested only once; OnShowChancePopup waits in real time for that
                        // reason.
                        Time.timeScale = 0;
                        TopBar.instance.RotateIfinish();
                        StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_CUSTOMER_LEAVE));
                    }
                    else OnShowGameLost();
                }
                break;
            case 6:

                if (GameSetting.CUS_NUM > 0)
                {
                    // Ten ticks of 0.1 s make one second; e.g. CUS_NUM 60 drops to 59 after ten
                    // ticks and ConvertIntToTime shows the new value.
                    countSeconds += 0.1f;
                    if (countSeconds >= 1.0f)
                    {
                        GameSetting.CUS_NUM--;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);

                    if (GameSetting.isItemFire == true && !_endGame)
                    {
                        if (!GameSetting.isUsedChanceBoost)
                        {
                            Time.timeScale = 0;
                            TopBar.instance.RotateIfinish();
                            StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_BURN));
                        }
                        else OnShowGameLost();
                    }

                    else if (GameSetting.CUS_NUM == 0 && GameSetting.isItemFire == false)
                    {
                        EndGame();
                    }
                }

                break;
            case 7:

                if (GameSetting.CUS_NUM > 0)
                {
                    countSeconds += 0.1f;
                    if (countSeconds >= 1.0f)
                    {
                        GameSetting.CUS_NUM--;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);

                    if (GameSetting.isItemRecebin == true && !_endGame)
                    {
                        if (!GameSetting.isUsedChanceBoost)
                        {
                            Time.timeScale = 0;
                            TopBar.instance.RotateIfinish();
                            StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_RECYLE));
                        }
                        else OnShowGameLost();
                    }
                    else if (GameSetting.CUS_NUM == 0 && GameSetting.isItemRecebin == false)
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
                    if (countSeconds >= 1.0f)
                    {
                        GameSetting.CUS_NUM--;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);
                    if (GameSetting.isHungry == true && !_endGame)
                    {
                        if (!GameSetting.isUsedChanceBoost)
                        {
                            Time.timeScale = 0;
                            TopBar.instance.RotateIfinish();
                            StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_CUSTOMER_LEAVE));
                        }
                        else OnShowGameLost();
                    }

                    else if (GameSetting.CUS_NUM == 0 && GameSetting.isHungry == false)
                    {
                        EndGame();
                    }
                }

                break;
            case 9:
            case 15:
            case 16:
                if (GameSetting.CUS_NUM == 0 && GameSetting.LstCustomerCreate.Count == 0 && _endGame == false && CountCoinsTip == 0 && GameSetting.isItemRecebin == false)
                {
                    EndGame();
                }
                else if (GameSetting.isItemRecebin == true && !_endGame)
                {
                    if (!GameSetting.isUsedChanceBoost)
                    {
                        Time.timeScale = 0;
                        TopBar.instance.RotateIfinish();
                        StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_RECYLE));
                    }
                    else OnShowGameLost();
                }
                break;
            // Pure timed levels with no failure rule: EndGame runs when the clock reaches zero.
            case 2:
            case 10:
            case 18:

                if (GameSetting.CUS_NUM > 0)
                {
                    countSeconds += 0.1f;
                    if (countSeconds >= 1.0f)
                    {
                        GameSetting.CUS_NUM--;
                        countSeconds = 0;
                    }
                    TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);

                    if (GameSetting.CUS_NUM == 0)
                    {
                        EndGame();
                    }
                }
                break;
            case 11:
            case 17:
                if (GameSetting.CUS_NUM == 0 
                    && GameSetting.LstCustomerCreate.Count == 0 
                    && _endGame == false && CountCoinsTip == 0 
                    && GameSetting.isItemFire == false)
                {
                    EndGame();
                }
                else if (GameSetting.isItemFire == true && !_endGame)
                {
                    if (!GameSetting.isUsedChanceBoost)
                    {
                        Time.timeScale = 0;
                        TopBar.instance.RotateIfinish();
                        StartCoroutine(OnShowChancePopup(GameSupport.LEVEL_TYPE.NO_BURN));
                    }
                    else OnShowGameLost();
                }
                break;
        }
    }
    /// <summary>
    /// Waits 1.5 s of real time because Time.timeScale is 0 here, completes the top bar tween
    /// through DOTween's Kill(true), then opens the chance popup for the given failure type.
    /// </summary>
    IEnumerator OnShowChancePopup(GameSupport.LEVEL_TYPE levelType)
    {
        yield return new WaitForSecondsRealtime(1.5f);
        TopBar.instance.tween.Kill(true);
        UIGamePlayHandle.Instance.OnShowChancePopup(levelType);
    }
    /// <summary>
    /// _endGame is set even if InitGameLose returns early because the game is paused.
    /// </summary>
    private void OnShowGameLost()
    {
        InitGameLose();
        _endGame = true;
    }
    /// <summary>
    /// Runs the same win sequence as EndGame's STAR3 branch, for callers outside this class.
    /// </summary>
    public void OnShowGameWin()
    {
        ObjCharacter.CharHappy();
        Invoke("startAnimGameWin", 1.0f);
        Invoke("InitGameWin", 3.5f);
        _endGame = true;
    }
    /// <summary>
    /// Turns the level's score into 1, 2 or 3 stars using STAR2 and STAR3 and returns true when
    /// fewer than three were earned. For example, with STAR2 = 200 and STAR3 = 300, 250 coins give
    /// 2 stars and true. A level type not listed leaves star at 0 and also returns true.
    /// </summary>
    private bool onCheckStar()
    {
        float star = 0;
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
                else star = 2;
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
                else star = 2;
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
                else star = 2;
                break;
        }
        if (star < 3) return true;
        return false;
    }
}

/*
 * Drives one restaurant customer from arrival to departure as a walk over the shared map, with a
 * Spine skeleton, sounds and order bubbles. Each move picks a list of node indices from Common's
 * tables by restaurant (GameSetting.IDRestaurant 1, 2 or 3), iPad or standard layout, MoveTarget,
 * IndexCustomer and CurrentIndexTouch. ActionMove then tweens to each node's position in
 * Map.LstNodePostion and re-enters itself when each tween completes. When the list runs out, the
 * restaurant's arrival handler branches on the final node to queue, seat, serve, send to payment
 * or destroy the customer. Orders come from the SQLite table Cus_Order plus the restaurant ID, and
 * serving, eating, extra orders, payment and timeouts each end in DoneLest, which sets the next
 * target and starts the next walk. The customer also registers itself in shared lists in
 * GameSetting and in the GamePlay or GameManage singletons.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;

using Spine.Unity;
using Spine;

using System;

/// <summary>
/// Component on a customer's UI object. Its fields are state shared by the walk, arrival, service
/// and payment methods below, and many are public so they can be set or read from outside this
/// class.
/// </summary>
public class CustomerObject : MonoBehaviour {
    /// <summary>
    /// Connection, command and reader for the order queries. ConnectDB replaces _conn on each query
    /// and each query closes the reader and connection when done, so none of them stays open
    /// between calls.
    /// </summary>
    public SqliteConnection _conn;
    public SqliteCommand _cmd;
    public SqliteDataReader _reader;
    /// <summary>
    /// Order columns 2 to 5 of the customer's Cus_Order row. A value of 0 means that slot has no
    /// dish: ID_Food1 and ID_Food2 make the first order, ID_Food3 and ID_FastFood the extra order
    /// built by CheckOrderExtra.
    /// </summary>
    public int ID_Food1, ID_Food2, ID_Food3, ID_FastFood;

    public SkeletonAnimation ObjSkeleton;
    public SkeletonDataAsset[] LstSkeletonAsset;

    public RectTransform RtfCustomer;
    public RectTransform ObjCoinsTIP;
    public RectTransform ObjBG;
    public Target MoveTarget;
    public PersonState StatePerson;
    public OrderType TypeOrder;
    public GameObject StatusPopup;
    public GameObject BubblePayment;
    public StatusObject StatusObj;
    public bool isServe, isWait, isWaitPayment;
    bool isCheckOrderExtra;
    public Canvas _ObjCanvas;
    /// <summary>
    /// PosOrigin is the map position of the start node picked in InitDataCustomerObject; WalkData
    /// is the target of the step tween currently running.
    /// </summary>
    Vector2 PosOrigin, WalkData;
    /// <summary>
    /// ProductID holds the IDs of the current order; LstIDFoodTemp is a working copy in which a
    /// served slot is overwritten with -1, so a repeated ID matches the next unserved slot. Both
    /// are created in Start and filled by AddLstProductID and CheckOrderExtra.
    /// </summary>
    public List<int> ProductID, LstIDFoodTemp;
    /// <summary>
    /// IndexCustomer is the queue slot: it is the row of the WAIT and SWEEPFORWARD path tables and
    /// picks which seat or bar table is used. LinePaymentWait is the payment row handed over by
    /// InitPayment.
    /// </summary>
    public int IndexCustomer, ID_Cus, LinePaymentWait;
    public TypePosChar _typePos;
    public TypeMovePos _typeMovePos;
    public RectTransform RtfStatus;
    /// <summary>
    /// Direction the walk animation is showing. CheckDirection only starts a walk animation when
    /// the flag for the new step's direction is not already set, so a straight run does not restart
    /// it at every node.
    /// </summary>
    bool isLeft, isRight, isDown, isUp;
    int count;
    public bool isPayment;
    /// <summary>
    /// indexPos is the position in LstPositionMove and is -1 while no walk is under way. currentPos
    /// and nextPos are map node indices; currentPos carries over from one path to the next, so the
    /// first step of a new path is compared with the node the customer stands on.
    /// </summary>
    int indexPos, currentPos, nextPos;
    /// <summary>
    /// idClick is set per seat or bar spot on arrival. idMove is the LeanTween id of the running
    /// step, kept so OnDisable can cancel it.
    /// </summary>
    public int idClick, idMove, IDFlag;
    /// <summary>
    /// Node indices of the path being walked, taken from one of Common's tables. Its last entry is
    /// the node the arrival handlers branch on.
    /// </summary>
    int[] LstPositionMove;
    bool addFood;
    /// <summary>
    /// Row chosen inside the seat, bar, payment and exit tables. DoneLest, Payment and
    /// SweepForwardPayment set it before a path is generated.
    /// </summary>
    public int CurrentIndexTouch;
    /// <summary>
    /// Seat or counter the customer walks to. On arrival the customer becomes its child and its
    /// ChairObject, ProductObject or ItemClick component is updated; DoneLest clears that
    /// component's IsLock when the customer leaves.
    /// </summary>
    public Transform ChairIndex;
    private ProductObject _productObj;
    private ItemClick _itemClick;
    private ChairObject _chairObj;
    /// <summary>
    /// Database file location; static and recomputed on every OpenDB call.
    /// </summary>
    static string path = string.Empty;
    public AudioSource _audio;
    public AudioClip[] _audioClip;

    /// <summary>
    /// isSad and isAngry choose the mood animation in CheckStateAnim, sad winning over angry.
    /// isHungry makes the customer set GameSetting.isHungry when it is destroyed at the exit.
    /// </summary>
    public bool IsMoving, isSad, isAngry, isSelect, isHungry,isPlusHeart;
    /// <summary>
    /// IndexLine picks the yummy and like effects and, in restaurant 1, the exit row; IndexTimeLest
    /// is the exit row used by restaurants 2 and 3 on timeout; PointPaymentTemp is the exit row
    /// used after payment.
    /// </summary>
    public int IndexLine, PointPaymentTemp,IndexTimeLest;
    protected Direction drtTemp;
    /// <summary>
    /// True while the customer sits on a chair. It is passed to DoneLest as the parent flag, so
    /// leaving a chair moves the customer back under the customer container.
    /// </summary>
    protected bool StateMove = false;
    protected bool NotPlessWait = false;
    /// <summary>
    /// When a bar customer finishes, PriceFood is added to the coin bubble's NumCoins and _coinsTIP
    /// becomes its tip.
    /// </summary>
    public int PriceFood, _coinsTIP;
    public MeshRenderer ObjMeshRenderer;
    /// <summary>
    /// Name of the skeleton data asset loaded now, so AnimationPlay reinitialises the skeleton only
    /// when the requested asset has a different name.
    /// </summary>
    string DataAssetName = "Front";
    /// <summary>
    /// Set once the greeting has played, so it plays at most once after each
    /// InitDataCustomerObject.
    /// </summary>
    bool CheckPlayHi;
    /// <summary>
    /// Set by CheckDirection to record which depth band the last node fell in.
    /// </summary>
    bool isIndex1, isIndex2;
    /// <summary>
    /// Layout of the order still open: 1 or 2 dishes as set from the order lists, and 0 while
    /// eating, in which case ServeProductDone and its coroutine change nothing.
    /// </summary>
    public int randomType;
    /// <summary>
    /// Opens a fresh connection into _conn; each caller closes it after its reader is done.
    /// </summary>
    public void ConnectDB() {
        _conn = OpenDB();
    }

    /// <summary>
    /// The game database, opened: PATH_DATABASE's file if saved, else game.db at the platform's path.
    /// </summary>
    public static SqliteConnection OpenDB() {
        // Stays null if anything below throws. The exception is only logged, so a caller can get
        // back null or a connection that was created but not opened.
        SqliteConnection conn = null;
        try {
            // Android keeps the writable copy in persistentDataPath; every other platform keeps it
            // beside the game data.
            if (Application.platform != RuntimePlatform.Android) {
                path = Application.dataPath + "/" + GameConstan.dataName;
            } else {
                path = Application.persistentDataPath + "/" + GameConstan.dataName;
            }
            // When no copy exists at path, the database is read out of the APK assets through a
            // jar URL; the empty loop waits until WWW reports done before the bytes are written.
            if (!System.IO.File.Exists(path)) {
                WWW wwwDB = new WWW("jar:file://" + Application.dataPath + "!/assets/" + GameConstan.dataName);
                while (!wwwDB.isDone) {
                }

                System.IO.File.WriteAllBytes(path, wwwDB.bytes);
            }

            // The copy at path is still checked and created above even when the saved
            // PATH_DATABASE file is the one opened.
            if (PlayerPrefs.HasKey("PATH_DATABASE") && System.IO.File.Exists(PlayerPrefs.GetString("PATH_DATABASE"))) {
                conn = new SqliteConnection("URI=file:" + PlayerPrefs.GetString("PATH_DATABASE"));
            } else {
                conn = new SqliteConnection("URI=file:" + path);
            }
            conn.Open();
        } catch (System.Exception e) {
            Debug.Log(e.ToString());
        }
        // Returned connection is open only if every step above succeeded.
        return conn;
    }

    /// <summary>
    /// Reads this customer's order for a level from the table for the current restaurant, for
    /// example Cus_Order2 when IDRestaurant is 2. If several rows match, the last one read wins; if
    /// none match, the four IDs keep the values they already had.
    /// </summary>
    public void LoadInfoOrder(int idLevels, int idCus) {
        ConnectDB();
        // The table name is built from the restaurant ID, while level and customer are bound as
        // parameters.
        string query = "select * from Cus_Order" + GameSetting.IDRestaurant + " where ID_Level=@idLevel and ID_Cus=@idCus";

        _cmd = new SqliteCommand(query, _conn);
        _cmd.Parameters.AddWithValue("@idLevel", idLevels);
        _cmd.Parameters.AddWithValue("@idCus", idCus);
        _reader = _cmd.ExecuteReader();
        // Column indices are fixed: 2 to 5 are the four dish IDs, and InitOrderState reads 6 from
        // the same row.
        while (_reader.Read()) {
            ID_Food1 = _reader.GetInt32(2);
            ID_Food2 = _reader.GetInt32(3);
            ID_Food3 = _reader.GetInt32(4);
            ID_FastFood = _reader.GetInt32(5);
        }
        _reader.Close();
        _conn.Close();

        // Appends to ProductID and LstIDFoodTemp as they stand; the lists are not cleared here.
        AddLstProductID();
    }
    /// <summary>
    /// Builds the first order from ID_Food1 and ID_Food2, skipping zeros. Restaurant 1 stores each
    /// ID minus one, so ID_Food1 = 5 becomes 4; other restaurants store it as read. Both lists must
    /// already exist, which Start ensures.
    /// </summary>
    protected void AddLstProductID() {
        if (ID_Food1 != 0) {
            if (GameSetting.IDRestaurant == 1) {
                ProductID.Add(ID_Food1 - 1);
                LstIDFoodTemp.Add(ID_Food1 - 1);
            } else {
                ProductID.Add(ID_Food1);
                LstIDFoodTemp.Add(ID_Food1);
            }
        }
        if (ID_Food2 != 0) {
            if (GameSetting.IDRestaurant == 1) {
                ProductID.Add(ID_Food2 - 1);
                LstIDFoodTemp.Add(ID_Food2 - 1);
            } else {
                ProductID.Add(ID_Food2);
                LstIDFoodTemp.Add(ID_Food2);
            }
        }

        // randomType becomes the list count: 2 when both dishes are set, 1 when only one is, 0
        // when neither is.
        randomType = ProductID.Count;
    }

    /// <summary>
    /// Cancels the running step tween so its completion cannot call ActionMove while the object is
    /// disabled.
    /// </summary>
    void OnDisable() {
        LeanTween.cancel(idMove);
    }

    /// <summary>
    /// Resets the customer for a new visit and starts its entry walk. indexPos goes back to -1 so
    /// CheckDirection begins at the first node of the path.
    /// </summary>
    public void InitDataCustomerObject(int indexCus, int idCus) {
        CheckPlayHi = false;
        IndexCustomer = indexCus;
        ID_Cus = idCus;
        count = 0;
        indexPos = -1;
        // Start node per restaurant (223, 221 or 170); an IDRestaurant outside 1 to 3 leaves
        // currentPos at its previous value.
        switch (GameSetting.IDRestaurant) {
            case 1:
                currentPos = 223;
                break;
            case 2:
                currentPos = 221;
                break;
            case 3:
                currentPos = 170;
                break;
        }
        // InitPostion places the customer one Common.sizeWidth to the left of this node.
        PosOrigin = Singleton<Map>.Instance.LstNodePostion[currentPos];
        // START selects the entry path in the Generate methods.
        MoveTarget = Target.START;
        SetLayerMeshRender("Default", 2);
        StatusObj.ResetBubble();
        // Position and order type are set before MoveCustomer builds the entry path and takes the
        // first step, and SetLayerMeshRender has put the body on the Default layer.
        InitCustomerObject();
        MoveCustomer();
    }
    /// <summary>
    /// Creates the order lists and caches the RectTransform. AddLstProductID and the position
    /// setters use these, so they depend on Start having run.
    /// </summary>
    void Start() {
        ProductID = new List<int>();
        LstIDFoodTemp = new List<int>();
        RtfCustomer = GetComponent<RectTransform>();
        isHungry = false;
        isSad = false;
    }

    /// <summary>
    /// Places the customer off to the side of its start node, then reads whether it orders at a
    /// table or the bar.
    /// </summary>
    void InitCustomerObject() {
        InitPostion();
        InitOrderState(GameSetting.Num_Levels, ID_Cus);
    }
    /// <summary>
    /// Example: a start node at (100, -50) with a Common.sizeWidth of 1000 places the customer at
    /// (-900, -50).
    /// </summary>
    void InitPostion() {
        RtfCustomer.anchoredPosition = new Vector3(PosOrigin.x - Common.sizeWidth, PosOrigin.y);
    }
    /// <summary>
    /// Reads column 6 of the same Cus_Order row LoadInfoOrder uses: 0 makes the customer a table
    /// customer, any other value a bar customer.
    /// </summary>
    void InitOrderState(int idLevels, int idCus) {
        // With no matching row place stays 0, so the default is ORDERONTABLE.
        int place = 0;
        ConnectDB();
        string query = "select * from Cus_Order" + GameSetting.IDRestaurant + " where ID_Level=@idLevel and ID_Cus=@idCus";
        _cmd = new SqliteCommand(query, _conn);
        _cmd.Parameters.AddWithValue("@idLevel", idLevels);
        _cmd.Parameters.AddWithValue("@idCus", idCus);
        _reader = _cmd.ExecuteReader();
        while (_reader.Read()) {
            place = _reader.GetInt32(6);
        }
        _reader.Close();
        _conn.Close();

        if (place == 0) {
            TypeOrder = OrderType.ORDERONTABLE;
        } else {
            TypeOrder = OrderType.ORDERONBAR;
        }
    }


    /// <summary>
    /// Starts a walk along the path for the current MoveTarget. IsMoving is set here and cleared by
    /// ActionMove on arrival; for an IDRestaurant other than 1 to 3 no path is built and IsMoving
    /// stays true.
    /// </summary>
    public void MoveCustomer() {
        IsMoving = true;
        switch (GameSetting.IDRestaurant) {
            case 1:
                GenerateListPosition();
                ActionMove();
                break;
            case 2:
                GenerateListPositionSeafood();
                ActionMove();
                break;
            case 3:
                GenerateListPositionSteakhouse();
                ActionMove();
                break;
        }
    }
    /// <summary>
    /// Picks restaurant 1's node path for MoveTarget from the iPad or standard tables. START always
    /// uses row 0, the queue targets use IndexCustomer as the row, seat and bar targets pick the
    /// table by IndexCustomer and the row by CurrentIndexTouch, and payment and exit targets use
    /// CurrentIndexTouch.
    /// </summary>
    void GenerateListPosition() {
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    LstPositionMove = Common.IPAD_LstPositionStart[0];
                    break;
                case Target.WAIT:
                    LstPositionMove = Common.IPAD_LstPositionWait[IndexCustomer];
                    break;
                case Target.SWEEPFORWARD:
                    LstPositionMove = Common.IPAD_LstPositionSweepForward[IndexCustomer];
                    break;
                case Target.TAKEACHAIR:
                    // Only IndexCustomer 0 to 2 have seat tables here; any other value leaves
                    // LstPositionMove holding the previous path.
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.IPAD_LstTypeCus0TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.IPAD_LstTypeCus1TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.IPAD_LstTypeCus2TakeAChair[CurrentIndexTouch];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.IPAD_LstTypeCus0TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.IPAD_LstTypeCus1TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.IPAD_LstTypeCus2TakeABar[CurrentIndexTouch];
                    }
                    break;
                // PAYMENT and PAYMENTTABLE both use CurrentIndexTouch, which DoneLest has just set
                // to the payment row.
                case Target.PAYMENT:
                    LstPositionMove = Common.IPAD_LstTypeCusTakePayment1[CurrentIndexTouch];
                    break;
                case Target.PAYMENTTABLE:
                    LstPositionMove = Common.IPAD_LstPointPayment[CurrentIndexTouch];
                    break;
                case Target.DONTSERVE:
                    LstPositionMove = Common.IPAD_LstTypeCusTakeExit[CurrentIndexTouch];
                    break;
                case Target.PAYMENTDONE:
                    LstPositionMove = Common.IPAD_LstPointPaymentSweep[CurrentIndexTouch];
                    break;
            }
        }
        else {
            switch (MoveTarget) {
                case Target.START:
                    LstPositionMove = Common.LstPositionStart[0];
                    break;
                case Target.WAIT:
                    LstPositionMove = Common.LstPositionWait[IndexCustomer];
                    break;
                case Target.SWEEPFORWARD:
                    LstPositionMove = Common.LstPositionSweepForward[IndexCustomer];
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.LstTypeCus0TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.LstTypeCus1TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.LstTypeCus2TakeAChair[CurrentIndexTouch];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.LstTypeCus0TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.LstTypeCus1TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.LstTypeCus2TakeABar[CurrentIndexTouch];
                    }
                    break;
                case Target.PAYMENT:
                    LstPositionMove = Common.LstTypeCusTakePayment1[CurrentIndexTouch];
                    break;

                case Target.PAYMENTTABLE:
                    LstPositionMove = Common.LstPointPayment[CurrentIndexTouch];
                    break;
                case Target.DONTSERVE:
                    LstPositionMove = Common.LstTypeCusTakeExit[CurrentIndexTouch];
                    break;
                case Target.PAYMENTDONE:
                    LstPositionMove = Common.LstPointPaymentSweep[CurrentIndexTouch];
                    break;
            }
        }
    }
    /// <summary>
    /// One step of the walk and the completion callback of each step tween. CheckDirection advances
    /// indexPos and resets it to -1 when the path is used up; while it is valid the next node is
    /// tweened to, and at -1 the restaurant's arrival handler runs. A three-node path steps through
    /// 0, 1 and 2, then 3 equals the length, turns into -1, and arrival fires.
    /// </summary>
    void ActionMove() {
        CheckDirection();
        // NextPos and the arrival handler are chosen by restaurant, matching the Generate method
        // MoveCustomer used.
        switch (GameSetting.IDRestaurant) {
            case 1:
                if (indexPos != -1) {
                    WalkData = NextPos();
                    StartActionMoveCustomer();
                } else {
                    // IsMoving is cleared before the arrival handler, which may start another walk
                    // and set it again.
                    IsMoving = false;
                    CheckTargetAction();
                }
                break;
            case 2:
                if (indexPos != -1) {
                    WalkData = NextPosSeafood();
                    StartActionMoveCustomer();
                } else {
                    IsMoving = false;
                    CheckTargetActionSeafood();
                }
                break;
            case 3:
                if (indexPos != -1) {
                    WalkData = NextPosSteakhouse();
                    StartActionMoveCustomer();
                } else {
                    IsMoving = false;
                    CheckTargetActionSteakhouse();
                }
                break;
        }
    }

    /// <summary>
    /// Plays the happy reaction once, with the front asset at the bar or the side asset on a chair,
    /// and returns to the mood animation a second later.
    /// </summary>
    public void CusHappy() {
        if (MoveTarget == Target.GOTOBAR) {
            AnimationPlay(LstSkeletonAsset[0], "happy", false, 1, false);
        } else if (MoveTarget == Target.TAKEACHAIR) {
            AnimationPlay(LstSkeletonAsset[2], "happy", false, 1, false);
        }
        Invoke("CheckStateAnim", 1);
    }
    /// <summary>
    /// Reaction to a finished order. A bar customer returns to its mood animation and runs
    /// ReceiveFoodDone a second later; a seated customer starts eating a second later through
    /// StartAnimationEating. For any other target nothing is played or scheduled.
    /// </summary>
    public void CusHappyDone() {
        if (MoveTarget == Target.GOTOBAR) {
            AnimationPlay(LstSkeletonAsset[0], "happy", false, 1, false);
            Invoke("CheckStateAnim", 1);
            Invoke("ReceiveFoodDone", 1f);
        } else if (MoveTarget == Target.TAKEACHAIR) {
            AnimationPlay(LstSkeletonAsset[2], "happy", false, 1, false);
            // StartAnimationEating cancels any CheckStateAnim still pending from CusHappy, so the
            // eating animation is not replaced.
            Invoke("StartAnimationEating", 1);
        }
    }

    /// <summary>
    /// Map position of the node at indexPos in restaurant 1's path, looked up again from the same
    /// table GenerateListPosition chose, so MoveTarget, IndexCustomer and CurrentIndexTouch must
    /// not change during a walk. When no case matches, for example a seat with IndexCustomer 4, it
    /// returns (0, 0).
    /// </summary>
    Vector2 NextPos() {
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstPositionStart[0][indexPos]];
                case Target.WAIT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstPositionWait[IndexCustomer][indexPos]];
                case Target.SWEEPFORWARD:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstPositionSweepForward[IndexCustomer][indexPos]];
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus0TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus1TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus2TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 3) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus3TakeAChair[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus0TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus1TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCus2TakeABar[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.PAYMENT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCusTakePayment1[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTTABLE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstPointPayment[CurrentIndexTouch][indexPos]];
                case Target.DONTSERVE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTypeCusTakeExit[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTDONE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstPointPaymentSweep[CurrentIndexTouch][indexPos]];
            }
        } else {
            switch (MoveTarget) {
                case Target.START:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstPositionStart[0][indexPos]];
                case Target.WAIT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstPositionWait[IndexCustomer][indexPos]];
                case Target.SWEEPFORWARD:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstPositionSweepForward[IndexCustomer][indexPos]];
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus0TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus1TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus2TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 3) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus3TakeAChair[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus0TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus1TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCus2TakeABar[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.PAYMENT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCusTakePayment1[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTTABLE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstPointPayment[CurrentIndexTouch][indexPos]];
                case Target.DONTSERVE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstTypeCusTakeExit[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTDONE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstPointPaymentSweep[CurrentIndexTouch][indexPos]];
            }
        }

        return new Vector2(0, 0);
    }
    /// <summary>
    /// Plays AnimName on track 0 with the given loop and speed. The StateMove parameter hides the
    /// field of the same name: passing false clears all four direction flags, so the next walk step
    /// in CheckDirection starts a walk animation even if the direction is unchanged.
    /// </summary>
    public void AnimationPlay(SkeletonDataAsset DataAsset, string AnimName, bool loop, float speed, bool StateMove) {
        // Reinitialising rebuilds the skeleton, so it happens only when the asset name differs
        // from the cached one or nothing is cached.
        if (string.IsNullOrEmpty(DataAssetName) || DataAssetName != DataAsset.name) {
            DataAssetName = DataAsset.name;
            ObjSkeleton.skeletonDataAsset = DataAsset;
            ObjSkeleton.Initialize(true);
        }
        ObjSkeleton.loop = loop;
        // The speed is applied as the track entry's timeScale, so 1 plays the animation at normal
        // speed.
        ObjSkeleton.state.SetAnimation(0, AnimName, loop).timeScale = speed;
        if (!StateMove) {
            isLeft = isRight = isDown = isUp = false;
        }
    }

    /// <summary>
    /// Advances to the next node, picks the walk animation from how the node index changes, opens
    /// doors on given nodes and sets the draw order, then makes that node current. Past the end of
    /// the path it only sets indexPos to -1, which ActionMove reads as arrival.
    /// </summary>
    void CheckDirection() {
        // indexPos starts at -1, so the first call moves it to the first node of the path.
        indexPos++;
        // The looping clip _audioClip[0] plays during walks other than leaving unserved and the
        // two payment walks, where any running sound is stopped; it is started only when not
        // already playing, so each step does not restart it.
        if (MoveTarget != Target.DONTSERVE && MoveTarget != Target.PAYMENT && MoveTarget != Target.PAYMENTTABLE) {
            if (_audio != null) {
                if (!_audio.isPlaying)
                    PlaySound(true, _audioClip[0]);
            }
        } else {
            if (_audio != null) {
                if (_audio.isPlaying)
                    _audio.Stop();
            }
        }

        if (indexPos < LstPositionMove.Length) {
            nextPos = LstPositionMove[indexPos];
            // So sánh mở cửa
            if (GameSetting.IDRestaurant == 1) {
                if (nextPos == 176 || nextPos == 206) {
                    Singleton<GamePlay>.Instance.OpenDoor();
                }
            } else if (GameSetting.IDRestaurant == 3) {
                if (GameSetting.isSceneIPAD) {
                    if (nextPos == 181) {
                        Singleton<GameManage>.Instance.OpenDoor();
                    }
                } else {
                    if (nextPos == 182) {
                        Singleton<GameManage>.Instance.OpenDoor();
                    }
                }
            }
            // The arithmetic treats nodes as rows of Common.sizeMapX. With a row width of 30,
            // moving from 150 to 180 plays walk-back, 150 to 151 walk-left unmirrored, 150 to 120
            // walk-front, and 150 to 149 walk-left mirrored by turning ObjBG 180 degrees about y.
            if (nextPos > currentPos) {
                // The flag test means an animation only starts on a change of direction; a step in
                // the same direction falls through both branches and changes nothing.
                if (nextPos - Common.sizeMapX >= currentPos && !isUp) {
                    ObjBG.eulerAngles = new Vector3(0, 0, 0);
                    AnimationPlay(LstSkeletonAsset[1], "walk-back", true, 1, true);
                    isUp = true;
                    isLeft = false;
                    isRight = false;
                    isDown = false;
                } else if (nextPos - Common.sizeMapX < currentPos && !isRight) {
                    ObjBG.eulerAngles = new Vector3(0, 0, 0);
                    AnimationPlay(LstSkeletonAsset[2], "walk-left", true, 1, true);
                    isUp = false;
                    isLeft = false;
                    isRight = true;
                    isDown = false;
                }
            } else {
                if (nextPos + Common.sizeMapX <= currentPos && !isDown) {
                    ObjBG.eulerAngles = new Vector3(0, 0, 0);
                    AnimationPlay(LstSkeletonAsset[0], "walk-front", true, 1, true);
                    isUp = false;
                    isLeft = false;
                    isRight = false;
                    isDown = true;
                } else if (nextPos + Common.sizeMapX > currentPos && !isLeft) {
                    // One walk-left animation serves both sideways directions; the left-hand one
                    // is drawn by rotating the background object.
                    ObjBG.eulerAngles = new Vector3(0, -180, 0);
                    AnimationPlay(LstSkeletonAsset[2], "walk-left", true, 1, true);
                    isUp = false;
                    isLeft = true;
                    isRight = false;
                    isDown = false;
                }
            }

            // currentPos changes only here, after the direction test, so each step is compared
            // with the node just left.
            currentPos = nextPos;

            // Depth band from the node index: above 196 (above 170 in restaurant 3) the Default
            // layer at order 2, down to 146 Player1, below 146 Player4. A node exactly at 196, 170
            // or 146 matches no branch and keeps the previous layer. Restaurant 2 shares
            // restaurant 1's bounds.
            switch (GameSetting.IDRestaurant) {
                case 1:
                case 2:
                    if (currentPos > 196) {
                        SetLayerMeshRender("Default", 2);
                        isIndex2 = false;
                        isIndex1 = true;
                    } else if (currentPos < 196 && currentPos > 146) {
                        SetLayerMeshRender("Player1", 0);
                        isIndex1 = false;
                        isIndex2 = true;
                    } else if (currentPos < 146) {
                        SetLayerMeshRender("Player4", 0);
                        isIndex1 = false;
                        isIndex2 = true;
                    }
                    break;
                case 3:
                    if (currentPos > 170) {
                        SetLayerMeshRender("Default", 2);
                        isIndex2 = false;
                        isIndex1 = true;
                    } else if (currentPos < 170 && currentPos > 146) {
                        SetLayerMeshRender("Player1", 0);
                        isIndex1 = false;
                        isIndex2 = true;
                    } else if (currentPos < 146) {
                        SetLayerMeshRender("Player4", 0);
                        isIndex1 = false;
                        isIndex2 = true;
                    }
                    break;
            }
        } else {
            // Tells ActionMove that the path is finished; the next walk starts at its first node
            // again.
            indexPos = -1;
        }
    }
    /// <summary>
    /// Gives the body and its canvas the same sorting layer and order so the customer's UI draws
    /// with it. Nothing changes when ObjMeshRenderer is unset, not even the canvas.
    /// </summary>
    void SetLayerMeshRender(string layerName, int orderIndex) {
        if (ObjMeshRenderer != null) {
            _ObjCanvas.sortingLayerName = ObjMeshRenderer.sortingLayerName = layerName;
            _ObjCanvas.sortingOrder = ObjMeshRenderer.sortingOrder = orderIndex;
        }
    }

    /// <summary>
    /// Lists this table customer for payment at the desk, once however often it arrives there.
    /// </summary>
    void ListForTablePayment() {
        if (!GameSetting.LstPaymentTable.Contains(this)) {
            GameSetting.LstPaymentTable.Add(this);
        }
    }

    /// <summary>
    /// Arrival handler for restaurant 1, run when a walk ends. It branches on MoveTarget and on
    /// vitri, the last node of the path, to pick the next target or the pose to hold; the iPad and
    /// standard layouts use different node numbers but the same steps. Afterwards the status canvas
    /// copies the body's sorting.
    /// </summary>
    void CheckTargetAction() {
        // The path is never empty at this point, since CheckDirection only reaches arrival after
        // stepping through all its nodes.
        int vitri = LstPositionMove[LstPositionMove.Length - 1];
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                // Entry reached at 177: customers with IndexCustomer 0 to 2 go to their queue
                // slot, using IndexCustomer as the WAIT row. A fourth or later customer lowers the
                // GamePlay wait counter and leaves on exit row 19 at sorting order 0. A START path
                // ending at another node does nothing.
                case Target.START:
                    if (vitri == 177) {
                        if (IndexCustomer < 3) {
                            DoneLest(IndexCustomer, false, Target.WAIT);
                        } else {
                            Singleton<GamePlay>.Instance.IndexCustomerWait--;
                            DoneLest(19, false, Target.DONTSERVE);
                            ObjMeshRenderer.sortingOrder = 0;
                        }
                    }
                    break;
                case Target.WAIT:
                case Target.SWEEPFORWARD:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 150) {
                        isWait = true;
                        SetLayerMeshRender("Player1", 2);
                        IndexLine = 15;
                        StateMove = false;
                        SetChangeBubble(true, true);
                    } else if (vitri == 149) {
                        if (IndexCustomer < 1) {
                            SweepForwardWait();
                        } else {
                            isWait = true;
                            SetLayerMeshRender("Player1", 1);
                            IndexLine = 16;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    } else if (vitri == 148) {
                        if (IndexCustomer < 2) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 17;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    }

                    // Tutorial steps chosen here depend on the level (1, 2, 3, 12, 18 or 25) and
                    // on CountCusTus being 1 or 2; other values show nothing new.
                    if (TutorialHC.Instance != null) {
                        // là lưu số lần gập mặt của khách hàng cho hướng  dẫn biết kích hoạt để hiện hướng dẫn mới 
                        if (Singleton<GamePlay>.Instance.CountCusTus == 1) {
                            if (GameSetting.Num_Levels == 1) {
                                TutorialHC.Instance.SetStep(0);

                            } else if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12 || GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25) {
                                TutorialHC.Instance.SetStep(50);

                            } else if (GameSetting.Num_Levels == 2) {
                                TutorialHC.Instance.SetStep(17);

                            }
                        } else if (Singleton<GamePlay>.Instance.CountCusTus == 2) {
                            if (GameSetting.Num_Levels == 1) {
                                TutorialHC.Instance.SetStep(20);
                            }
                        }
                    }
                    // Greeting: with exactly eight clips clip 7 plays; with more, Random.Range(7,
                    // 9) picks clip 7 or 8, since the int overload excludes the upper bound. With
                    // seven or fewer clips nothing plays, yet CheckPlayHi is still set.
                    if (!CheckPlayHi) {
                        if (_audioClip.Length > 7) {
                            if (_audioClip.Length == 8) {
                                _audio.PlayOneShot(_audioClip[7]);
                            } else {
                                int randomInt = UnityEngine.Random.Range(7, 9);
                                _audio.PlayOneShot(_audioClip[randomInt]);
                            }
                        }
                        CheckPlayHi = true;
                    }

                    // Ends in the idle or mood animation for the queue.
                    CheckStateAnim();
                    break;
                // Chair arrival. Nodes 155 and 159 face the other way by rotating ObjBG and sit at
                // (5, -90), the others at (-6, -88); the offsets are relative to the chair because
                // the customer becomes its child. Each node fixes idClick and IndexLine, and
                // StateMove is set so leaving later reparents the customer.
                case Target.TAKEACHAIR:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 155 || vitri == 159) {
                        ObjBG.eulerAngles = new Vector3(0, -180, 0);
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(5, -90);
                        if (vitri == 155) {
                            idClick = 5;
                            IndexLine = 3;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 159) {
                            idClick = 6;
                            IndexLine = 5;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    } else {
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(-6, -88);
                        if (vitri == 152) {
                            if (TutorialHC.Instance != null) {
                                // At 152 during a tutorial, the chair is locked and linked to this
                                // customer before tutorial step 52 is shown.
                                ChairIndex.GetComponent<ChairObject>().IsLock = true;
                                ChairIndex.GetComponent<ChairObject>().ObjCustomerCurrent = this;
                                TutorialHC.Instance.SetStep(52);
                            }
                            idClick = 5;
                            IndexLine = 2;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 157) {
                            idClick = 6;
                            IndexLine = 4;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    }

                    // The wait animation starts here as a single play; LoaddingProduct switches it
                    // to a looping one for chair customers.
                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    _typePos = ChairIndex.GetComponent<ChairObject>().TypePos;
                    // isNull is set on the chair here and cleared again by DoneLest when the
                    // customer leaves.
                    ChairIndex.GetComponent<ChairObject>().isNull = true;
                    LoaddingProduct();
                    break;
                // Bar arrival. Node 64 uses ListProductObj[7], ClickCoin id 1 and IndexLine 0; any
                // other node uses ListProductObj[8], ClickCoin id 2 and IndexLine 1, and also
                // moves the tip bubble to (37, 250) with the Order/tratienR sprite.
                case Target.GOTOBAR:
                    SetLayerMeshRender("Player4", 5);

                    if (_audio != null) {
                        _audio.Stop();
                    }

                    if (vitri == 64) {
                        // The counter's ObjException object is shown while this customer stands
                        // there; LestDoneServe and ExitTimeLest hide it again.
                        Singleton<GamePlay>.Instance.ListProductObj[7].ObjException.SetActive(true);

                        if (TutorialHC.Instance != null) {
                            // là lưu số lần gập mặt của khách hàng cho hướng  dẫn biết kích hoạt để hiện hướng dẫn mới 
                            if (Singleton<GamePlay>.Instance.CountCusTus == 1) {
                                if (GameSetting.Num_Levels == 1) {
                                    TutorialHC.Instance.SetStep(3);
                                } else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25) {
                                    TutorialHC.Instance.SetStep(52);
                                } else if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12) {
                                    TutorialHC.Instance.SetStep(27);
                                } else if (GameSetting.Num_Levels == 5) {
                                    OnShowTutorial(24);
                                }
                            } else {
                                TutorialHC.Instance.SetStep(9);
                            }

                            // During a tutorial the counter is linked to this customer;
                            // _productObj is then fetched again below in every case.
                            _productObj = ChairIndex.GetComponent<ProductObject>();
                            _productObj.ObjCustomerCurrent = this;
                        }

                        _productObj = ChairIndex.GetComponent<ProductObject>();
                        // Both counter branches hide the counter's CheckClick and set its isNull,
                        // which DoneLest clears when the customer leaves.
                        _productObj.CheckClick.SetActive(false);
                        _productObj.isNull = true;

                        idClick = 2;
                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 1;
                        IndexLine = 0;
                        StateMove = false;
                    } else {
                        Singleton<GamePlay>.Instance.ListProductObj[8].ObjException.SetActive(true);
                        if (TutorialHC.Instance != null) {
                            if (GameSetting.Num_Levels == 5) {
                                OnShowTutorial(25);
                            } else {
                                TutorialHC.Instance.SetStep(9);
                            }
                            ChairIndex.GetComponent<ProductObject>().ObjCustomerCurrent = this;
                        }

                        _productObj = ChairIndex.GetComponent<ProductObject>();
                        _productObj.CheckClick.SetActive(false);
                        _productObj.isNull = true;

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 2;
                        ObjCoinsTIP.anchoredPosition = new Vector2(37, 250); ;
                        ObjCoinsTIP.GetComponent<Image>().sprite = Resources.Load<Sprite>("Order/tratienR");
                        idClick = 2;
                        IndexLine = 1;
                        StateMove = false;
                    }
                    // Looping idle pose, the counter's TypePos copied for serving, and the order
                    // shown.
                    AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    _typePos = ChairIndex.GetComponent<ProductObject>().TypePos;
                    StatusPopup.SetActive(true);
                    LoaddingProduct();
                    break;
                // Near payment: the customer moves on to the payment table, using LinePaymentWait
                // as the row when it came through InitPayment, else IndexCustomerWaitPayment minus
                // one; with the counter at 3 the row is 2. Sorting order 1 is set after DoneLest
                // has already started the next walk.
                case Target.PAYMENT:
                    if (isWaitPayment) {
                        DoneLest(LinePaymentWait, false, Target.PAYMENTTABLE);
                    } else {
                        DoneLest(Singleton<GamePlay>.Instance.IndexCustomerWaitPayment - 1, false, Target.PAYMENTTABLE);
                    }
                    ObjMeshRenderer.sortingOrder = 1;
                    break;
                // Exit reached at 202 or 80: a hungry customer raises GameSetting.isHungry, the
                // customer is removed from the created, waiting and table payment lists, and its
                // object is destroyed. An exit path ending elsewhere leaves the customer where it
                // stopped.
                case Target.DONTSERVE:
                    if (vitri == 202 || vitri == 80) {
                        if (isHungry) {
                            GameSetting.isHungry = true;
                        }
                        if (GameSetting.LstCustomerCreate.Contains(gameObject)) {
                            GameSetting.LstCustomerCreate.Remove(gameObject);
                        }
                        if (Singleton<GamePlay>.Instance.LstCustomerWait.Contains(gameObject)) {
                            Singleton<GamePlay>.Instance.LstCustomerWait.Remove(gameObject);
                        }
                        if (GameSetting.LstPaymentTable.Contains(this)) {
                            GameSetting.LstPaymentTable.Remove(this);
                        }
                        Destroy(gameObject);
                    }
                    break;
                // Payment table reached. At 74 the customer always stays: it joins LstPayment
                // unless InitPayment already added it, shows the payment bubble and gets
                // PointPaymentTemp 10. At 73 and 72 it walks further forward while LstPayment
                // holds fewer customers than the spots ahead.
                case Target.PAYMENTTABLE:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    // On level 2 with a tutorial, the payment tutorial opens and Time.timeScale is
                    // set to 0, which also holds back Invoke calls and WaitForSeconds coroutines.
                    if (TutorialHC.Instance != null) {
                        if (GameSetting.Num_Levels == 2) {
                            TutorialHC.Instance.ActiveTutorial(23);
                            Time.timeScale = 0;
                        }
                    }
                    if (vitri == 74) {
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        SetLayerMeshRender("Player4", 5);
                        BubblePayment.SetActive(true);
                        isPayment = true;
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 73) {
                        // At 73: with LstPayment empty, SweepForwardPayment(0) walks the customer
                        // on and the PointPaymentTemp set below is overwritten on the next
                        // arrival; with someone queued, the customer stays with PointPaymentTemp
                        // 11.
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            isPayment = true;
                            BubblePayment.SetActive(true);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 72) {
                        // At 72 the queue length picks the move: 0 sends the customer along
                        // PAYMENTDONE row 4, 1 along row 1, and 2 or more keeps it here with
                        // PointPaymentTemp 12.
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    // Recorded for table payment whichever branch ran, including a customer that
                    // is walking on.
                    ListForTablePayment();
                    break;
                // Arrival after a forward move in the payment line: the same three spots and rules
                // as PAYMENTTABLE, without the tutorial pause.
                case Target.PAYMENTDONE:

                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 74) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        isPayment = true;
                        BubblePayment.SetActive(true);
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 73) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 72) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
            }
        } else {
            // Standard layout: the same handling as the iPad branch with its own node numbers.
            switch (MoveTarget) {
                // Entry node 177 here as well; slots 0 to 2 go to their queue row and later
                // customers leave on exit row 19.
                case Target.START:
                    if (vitri == 177) {
                        if (IndexCustomer < 3) {
                            DoneLest(IndexCustomer, false, Target.WAIT);
                        } else {
                            Singleton<GamePlay>.Instance.IndexCustomerWait--;
                            DoneLest(19, false, Target.DONTSERVE);
                            ObjMeshRenderer.sortingOrder = 0;
                        }
                    }
                    break;
                case Target.WAIT:
                case Target.SWEEPFORWARD:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 119) {
                        isWait = true;
                        SetLayerMeshRender("Player1", 2);
                        IndexLine = 15;
                        StateMove = false;
                        SetChangeBubble(true, true);
                    } else if (vitri == 147) {
                        if (IndexCustomer < 1) {
                            SweepForwardWait();
                        } else {
                            isWait = true;
                            SetLayerMeshRender("Player1", 1);
                            IndexLine = 16;
                            StateMove = false;
                            // A customer stopping at 147 is also placed at x = -535, keeping its
                            // y.
                            RtfCustomer.anchoredPosition = new Vector2(-535, RtfCustomer.anchoredPosition.y);
                            SetChangeBubble(true, true);
                        }
                    } else if (vitri == 148) {
                        if (IndexCustomer < 2) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 17;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    }
                    // Same tutorial steps as the iPad layout, keyed by level and CountCusTus.
                    if (TutorialHC.Instance != null) {
                        // là lưu số lần gập mặt của khách hàng cho hướng  dẫn biết kích hoạt để hiện hướng dẫn mới 
                        if (Singleton<GamePlay>.Instance.CountCusTus == 1) {
                            if (GameSetting.Num_Levels == 1) {
                                TutorialHC.Instance.SetStep(0);

                            } else if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12 || GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25) {
                                TutorialHC.Instance.SetStep(50);

                            } else if (GameSetting.Num_Levels == 2) {
                                TutorialHC.Instance.SetStep(17);

                            }
                        } else if (Singleton<GamePlay>.Instance.CountCusTus == 2) {
                            if (GameSetting.Num_Levels == 1) {
                                TutorialHC.Instance.SetStep(20);
                            }
                        }
                    }
                    // Greeting once per visit: clip 7, or 7 or 8 at random when there are more
                    // than eight clips.
                    if (!CheckPlayHi) {
                        if (_audioClip.Length > 7) {
                            if (_audioClip.Length == 8) {
                                _audio.PlayOneShot(_audioClip[7]);
                            } else {
                                int randomInt = UnityEngine.Random.Range(7, 9);
                                _audio.PlayOneShot(_audioClip[randomInt]);
                            }
                        }
                        CheckPlayHi = true;
                    }

                    CheckStateAnim();
                    break;
                // Chair arrival on this layout: 155 and 161 face the other way at (5, -90), the
                // rest sit at (-6, -88), and 151 is the node with the tutorial lock.
                case Target.TAKEACHAIR:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 155 || vitri == 161) {
                        ObjBG.eulerAngles = new Vector3(0, -180, 0);
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(5, -90);
                        if (vitri == 155) {
                            idClick = 5;
                            IndexLine = 3;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 161) {
                            idClick = 6;
                            IndexLine = 5;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    } else {
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(-6, -88);
                        if (vitri == 151) {
                            if (TutorialHC.Instance != null) {
                                ChairIndex.GetComponent<ChairObject>().IsLock = true;
                                ChairIndex.GetComponent<ChairObject>().ObjCustomerCurrent = this;
                                TutorialHC.Instance.SetStep(52);
                            }
                            idClick = 5;
                            IndexLine = 2;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 157) {
                            idClick = 6;
                            IndexLine = 4;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    }

                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    _typePos = ChairIndex.GetComponent<ChairObject>().TypePos;
                    ChairIndex.GetComponent<ChairObject>().isNull = true;
                    LoaddingProduct();
                    break;
                // Bar arrival on this layout: node 92 takes the ListProductObj[7] branch and any
                // other node the ListProductObj[8] branch.
                case Target.GOTOBAR:
                    SetLayerMeshRender("Player4", 5);

                    if (_audio != null) {
                        _audio.Stop();
                    }

                    if (vitri == 92) {
                        Singleton<GamePlay>.Instance.ListProductObj[7].ObjException.SetActive(true);

                        if (TutorialHC.Instance != null) {
                            // là lưu số lần gập mặt của khách hàng cho hướng  dẫn biết kích hoạt để hiện hướng dẫn mới 
                            if (Singleton<GamePlay>.Instance.CountCusTus == 1) {
                                if (GameSetting.Num_Levels == 1) {
                                    TutorialHC.Instance.SetStep(3);
                                } else if (GameSetting.Num_Levels == 18 || GameSetting.Num_Levels == 25) {
                                    TutorialHC.Instance.SetStep(52);
                                } else if (GameSetting.Num_Levels == 3 || GameSetting.Num_Levels == 12) {
                                    TutorialHC.Instance.SetStep(27);
                                } else if (GameSetting.Num_Levels == 5) {
                                    OnShowTutorial(24);
                                }
                            } else {
                                TutorialHC.Instance.SetStep(9);
                            }

                            _productObj = ChairIndex.GetComponent<ProductObject>();
                            _productObj.ObjCustomerCurrent = this;
                        }

                        _productObj = ChairIndex.GetComponent<ProductObject>();
                        _productObj.CheckClick.SetActive(false);
                        _productObj.isNull = true;

                        idClick = 2;
                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 1;
                        IndexLine = 0;
                        StateMove = false;
                    } else {
                        Singleton<GamePlay>.Instance.ListProductObj[8].ObjException.SetActive(true);
                        if (TutorialHC.Instance != null) {
                            if (GameSetting.Num_Levels == 5) {
                                OnShowTutorial(25);
                            } else {
                                TutorialHC.Instance.SetStep(9);
                            }
                            ChairIndex.GetComponent<ProductObject>().ObjCustomerCurrent = this;
                        }

                        _productObj = ChairIndex.GetComponent<ProductObject>();
                        _productObj.CheckClick.SetActive(false);
                        _productObj.isNull = true;

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 2;
                        ObjCoinsTIP.anchoredPosition = new Vector2(37, 250); ;
                        ObjCoinsTIP.GetComponent<Image>().sprite = Resources.Load<Sprite>("Order/tratienR");
                        idClick = 2;
                        IndexLine = 1;
                        StateMove = false;
                    }
                    AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    _typePos = ChairIndex.GetComponent<ProductObject>().TypePos;
                    StatusPopup.SetActive(true);
                    LoaddingProduct();
                    break;
                // Same hand-off to the payment table as on the iPad layout.
                case Target.PAYMENT:
                    if (isWaitPayment) {
                        DoneLest(LinePaymentWait, false, Target.PAYMENTTABLE);
                    } else {
                        DoneLest(Singleton<GamePlay>.Instance.IndexCustomerWaitPayment - 1, false, Target.PAYMENTTABLE);
                    }
                    ObjMeshRenderer.sortingOrder = 1;
                    break;
                // Exit nodes here are 202 and 111; removal and destruction are as on the iPad
                // layout.
                case Target.DONTSERVE:
                    if (vitri == 202 || vitri == 111) {
                        if (isHungry) {
                            GameSetting.isHungry = true;
                        }
                        if (GameSetting.LstCustomerCreate.Contains(gameObject)) {
                            GameSetting.LstCustomerCreate.Remove(gameObject);
                        }
                        if (Singleton<GamePlay>.Instance.LstCustomerWait.Contains(gameObject)) {
                            Singleton<GamePlay>.Instance.LstCustomerWait.Remove(gameObject);
                        }
                        if (GameSetting.LstPaymentTable.Contains(this)) {
                            GameSetting.LstPaymentTable.Remove(this);
                        }
                        Destroy(gameObject);
                    }
                    break;
                // Four payment spots, 104 down to 101, each further spot giving a PointPaymentTemp
                // one higher, 10 to 13.
                case Target.PAYMENTTABLE:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (TutorialHC.Instance != null) {
                        if (GameSetting.Num_Levels == 2) {
                            TutorialHC.Instance.ActiveTutorial(23);
                            Time.timeScale = 0;
                        }
                    }
                    if (vitri == 104) {
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        SetLayerMeshRender("Player4", 5);
                        BubblePayment.SetActive(true);
                        isPayment = true;
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 103) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            isPayment = true;
                            BubblePayment.SetActive(true);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 102) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    } else if (vitri == 101) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(5);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(6);
                        } else if (GameSetting.LstPayment.Count == 2) {
                            SweepForwardPayment(2);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 13;
                    }
                    ListForTablePayment();
                    break;
                // Arrival after a forward move on this layout, with the same four spots and
                // counts.
                case Target.PAYMENTDONE:

                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 104) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        isPayment = true;
                        BubblePayment.SetActive(true);
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 103) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 102) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    } else if (vitri == 101) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(5);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(6);
                        } else if (GameSetting.LstPayment.Count == 2) {
                            SweepForwardPayment(2);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 13;
                    }
                    ListForTablePayment();
                    break;
            }
        }

        // The status canvas follows the body's sorting after every arrival, including the cases
        // that changed it above.
        if (ObjMeshRenderer != null) {
            StatusObj.ObjCanvas.sortingLayerName = ObjMeshRenderer.sortingLayerName;
            StatusObj.ObjCanvas.sortingOrder = ObjMeshRenderer.sortingOrder;
        }
    }
    /// <summary>
    /// Arrival handler for restaurant 3: the same flow as CheckTargetAction, but with GameManage as
    /// the shared game object, ItemClick as the seat component, its own node numbers, and
    /// IndexTimeLest set next to IndexLine as the exit row used on timeout.
    /// </summary>
    void CheckTargetActionSteakhouse() {
        int vitri = LstPositionMove[LstPositionMove.Length - 1];
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    // Entry at 181: slots 0 to 2 go to their queue row; a later customer lowers
                    // the wait counter and leaves on exit row 0.
                    if (vitri == 181) {
                        if (IndexCustomer < 3) {
                            DoneLest(IndexCustomer, false, Target.WAIT);
                        } else {
                            Singleton<GameManage>.Instance.IndexCustomerWait--;
                            DoneLest(0, false, Target.DONTSERVE);
                            ObjMeshRenderer.sortingOrder = 0;
                        }
                    }
                    break;
                // Queue nodes 155, 154 and 153 give lines and timeout rows 1, 2 and 3. At 154 only
                // slot 0 keeps walking, at 153 slots 0 and 1 do.
                case Target.WAIT:
                case Target.SWEEPFORWARD:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 155) {
                        isWait = true;
                        SetLayerMeshRender("Player1", 1);
                        IndexLine = 1;
                        IndexTimeLest = 1;
                        StateMove = false;
                        SetChangeBubble(true, true);
                    } else if (vitri == 154) {
                        if (IndexCustomer < 1) {
                            SweepForwardWait();
                        } else {
                            isWait = true;
                            SetLayerMeshRender("Player1", 1);
                            IndexLine = 2;
                            IndexTimeLest = 2;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    } else if (vitri == 153) {
                        if (IndexCustomer < 2) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 3;
                            IndexTimeLest = 3;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    }

                    // Any running tutorial goes to step 0 on every queue arrival in this
                    // restaurant.
                    if (TutorialHC.Instance != null) {
                        TutorialHC.Instance.SetStep(0);
                    }
                    if (!CheckPlayHi) {
                        if (_audioClip.Length > 7) {
                            if (_audioClip.Length == 8) {
                                _audio.PlayOneShot(_audioClip[7]);
                            } else {
                                int randomInt = UnityEngine.Random.Range(7, 9);
                                _audio.PlayOneShot(_audioClip[randomInt]);
                            }
                        }
                        CheckPlayHi = true;
                    }

                    CheckStateAnim();
                    break;
                // Chair arrival: 151 and 159 face the other way at (5, -90), 148 and 157 sit at
                // (-5, -90). Nodes 151 and 148 give idClick 7, the others 6, and IndexTimeLest
                // runs 6, 7, 8, 9 for 148, 151, 157, 159.
                case Target.TAKEACHAIR:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 151 || vitri == 159) {
                        ObjBG.eulerAngles = new Vector3(0, -180, 0);
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(5, -90);
                        if (vitri == 151) {
                            idClick = 7;
                            IndexLine = 1;
                            IndexTimeLest = 7;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 159) {
                            idClick = 6;
                            IndexLine = 3;
                            IndexTimeLest = 9;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    } else {
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(-5, -90);
                        if (vitri == 148) {
                            idClick = 7;
                            IndexLine = 0;
                            IndexTimeLest = 6;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 157) {
                            idClick = 6;
                            IndexLine = 2;
                            IndexTimeLest = 8;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    }

                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    // The seat type comes from ItemClick into _typeMovePos; the chair gets no
                    // isNull flag here.
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    LoaddingProduct();
                    break;
                case Target.GOTOBAR:
                    RtfCustomer.anchoredPosition = new Vector2(RtfCustomer.anchoredPosition.x, -210f);
                    SetLayerMeshRender("Player4", 5);
                    if (_audio != null) {
                        _audio.Stop();
                    }

                    if (vitri == 64) {
                        if (TutorialHC.Instance != null) {
                            // Tutorial levels 81, 83 and 87 go to step 2, levels 82, 84 and 88 to
                            // step 9.
                            if (GameSetting.Num_Levels == 81 | GameSetting.Num_Levels == 83 || GameSetting.Num_Levels == 87) {
                                TutorialHC.Instance.SetStep(2);
                            } else if (GameSetting.Num_Levels == 82 || GameSetting.Num_Levels == 84 || GameSetting.Num_Levels == 88) {
                                TutorialHC.Instance.SetStep(9);
                            }
                            ChairIndex.GetComponent<ItemClick>().ObjCustomerCurrent = this;
                        }
                        idClick = 1;

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 1;
                        IndexLine = 0;
                        IndexTimeLest = 4;
                        StateMove = false;
                    } else {

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 2;
                        idClick = 1;
                        IndexLine = 1;
                        IndexTimeLest = 5;
                        StateMove = false;
                    }
                    AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    StatusPopup.SetActive(true);
                    LoaddingProduct();
                    break;
                // Hand-off to the payment table as in restaurant 1, reading the counter from
                // GameManage.
                case Target.PAYMENT:
                    if (isWaitPayment) {
                        DoneLest(LinePaymentWait, false, Target.PAYMENTTABLE);
                    } else {
                        DoneLest(Singleton<GameManage>.Instance.IndexCustomerWaitPayment - 1, false, Target.PAYMENTTABLE);
                    }
                    ObjMeshRenderer.sortingOrder = 1;
                    break;
                // Exit at 193 or 81 removes the customer from the shared lists and destroys it.
                case Target.DONTSERVE:
                    if (vitri == 193 || vitri == 81) {
                        if (isHungry) {
                            GameSetting.isHungry = true;
                        }
                        if (GameSetting.LstCustomerCreate.Contains(gameObject)) {
                            GameSetting.LstCustomerCreate.Remove(gameObject);
                        }
                        Singleton<GameManage>.Instance.LstCustomerWait.Remove(gameObject);
                        if (GameSetting.LstPaymentTable.Contains(this)) {
                            GameSetting.LstPaymentTable.Remove(this);
                        }
                        Destroy(gameObject);
                    }
                    break;
                // Payment spots 75 down to 73 with the same queue rule: 75 always stays, 74 walks
                // on when no one is queued, 73 walks on to row 4 or 1 for 0 or 1 queued.
                case Target.PAYMENTTABLE:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (TutorialHC.Instance != null) {
                        if (GameSetting.Num_Levels == 2) {
                            TutorialHC.Instance.ActiveTutorial(23);
                            Time.timeScale = 0;
                        }
                    }
                    if (vitri == 75) {
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        SetLayerMeshRender("Player4", 5);
                        BubblePayment.SetActive(true);
                        isPayment = true;
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 74) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            isPayment = true;
                            BubblePayment.SetActive(true);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 73) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
                // Arrival after a forward move in the payment line, with the same spots and rules.
                case Target.PAYMENTDONE:

                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 75) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        isPayment = true;
                        BubblePayment.SetActive(true);
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 74) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 73) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
            }
        } else {
            // Standard steakhouse layout, with its own node numbers.
            switch (MoveTarget) {
                case Target.START:
                    // Entry node here is 182.
                    if (vitri == 182) {
                        if (IndexCustomer < 3) {
                            DoneLest(IndexCustomer, false, Target.WAIT);
                        } else {
                            Singleton<GameManage>.Instance.IndexCustomerWait--;
                            DoneLest(0, false, Target.DONTSERVE);
                            ObjMeshRenderer.sortingOrder = 0;
                        }
                    }
                    break;
                case Target.WAIT:
                case Target.SWEEPFORWARD:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 152) {
                        isWait = true;
                        SetLayerMeshRender("Player1", 1);
                        IndexLine = 1;
                        IndexTimeLest = 1;
                        StateMove = false;
                        SetChangeBubble(true, true);
                    } else if (vitri == 153) {
                        if (IndexCustomer < 1) {
                            SweepForwardWait();
                        } else {
                            isWait = true;
                            SetLayerMeshRender("Player1", 1);
                            IndexLine = 2;
                            IndexTimeLest = 2;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    } else if (vitri == 154) {
                        if (IndexCustomer < 2) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 3;
                            IndexTimeLest = 3;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    }

                    if (TutorialHC.Instance != null) {
                        TutorialHC.Instance.SetStep(0);
                    }
                    if (!CheckPlayHi) {
                        if (_audioClip.Length > 7) {
                            if (_audioClip.Length == 8) {
                                _audio.PlayOneShot(_audioClip[7]);
                            } else {
                                int randomInt = UnityEngine.Random.Range(7, 9);
                                _audio.PlayOneShot(_audioClip[randomInt]);
                            }
                        }
                        CheckPlayHi = true;
                    }

                    CheckStateAnim();
                    break;
                // Chairs 150 and 161 face the other way, 146 and 157 do not; idClick is 7 for 150
                // and 146 and 6 for the others.
                case Target.TAKEACHAIR:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 150 || vitri == 161) {
                        ObjBG.eulerAngles = new Vector3(0, -180, 0);
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(5, -90);
                        if (vitri == 150) {
                            idClick = 7;
                            IndexLine = 1;
                            IndexTimeLest = 7;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 161) {
                            idClick = 6;
                            IndexLine = 3;
                            IndexTimeLest = 9;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    } else {
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(-5, -90);
                        if (vitri == 146) {
                            idClick = 7;
                            IndexLine = 0;
                            IndexTimeLest = 6;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        } else if (vitri == 157) {
                            idClick = 6;
                            IndexLine = 2;
                            IndexTimeLest = 8;
                            SetLayerMeshRender("Player", 0);
                            StateMove = true;
                        }
                    }

                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    LoaddingProduct();
                    break;
                // Bar node 91 takes the first branch; idClick is 0 for both bar spots on this
                // layout.
                case Target.GOTOBAR:
                    RtfCustomer.anchoredPosition = new Vector2(RtfCustomer.anchoredPosition.x, -210f);
                    SetLayerMeshRender("Player4", 5);
                    if (_audio != null) {
                        _audio.Stop();
                    }

                    if (vitri == 91) {
                        if (TutorialHC.Instance != null) {
                            if (GameSetting.Num_Levels == 81 | GameSetting.Num_Levels == 83 || GameSetting.Num_Levels == 87) {
                                TutorialHC.Instance.SetStep(2);
                            } else if (GameSetting.Num_Levels == 82 || GameSetting.Num_Levels == 84 || GameSetting.Num_Levels == 88) {
                                TutorialHC.Instance.SetStep(9);
                            }
                            ChairIndex.GetComponent<ItemClick>().ObjCustomerCurrent = this;
                        }
                        idClick = 0;

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 1;
                        IndexLine = 0;
                        IndexTimeLest = 4;
                        StateMove = false;
                    } else {

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 2;
                        idClick = 0;
                        IndexLine = 1;
                        IndexTimeLest = 5;
                        StateMove = false;
                    }
                    AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    StatusPopup.SetActive(true);
                    LoaddingProduct();
                    break;
                // Hand-off to the payment table, as on the iPad layout.
                case Target.PAYMENT:
                    if (isWaitPayment) {
                        DoneLest(LinePaymentWait, false, Target.PAYMENTTABLE);
                    } else {
                        DoneLest(Singleton<GameManage>.Instance.IndexCustomerWaitPayment - 1, false, Target.PAYMENTTABLE);
                    }
                    ObjMeshRenderer.sortingOrder = 1;
                    break;
                // Exit nodes here are 193 and 109.
                case Target.DONTSERVE:
                    if (vitri == 193 || vitri == 109) {
                        if (isHungry) {
                            GameSetting.isHungry = true;
                        }
                        if (GameSetting.LstCustomerCreate.Contains(gameObject)) {
                            GameSetting.LstCustomerCreate.Remove(gameObject);
                        }
                        Singleton<GameManage>.Instance.LstCustomerWait.Remove(gameObject);
                        if (GameSetting.LstPaymentTable.Contains(this)) {
                            GameSetting.LstPaymentTable.Remove(this);
                        }
                        Destroy(gameObject);
                    }
                    break;
                // Payment spots here are 105 down to 103.
                case Target.PAYMENTTABLE:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (TutorialHC.Instance != null) {
                        if (GameSetting.Num_Levels == 2) {
                            TutorialHC.Instance.ActiveTutorial(23);
                            Time.timeScale = 0;
                        }
                    }
                    if (vitri == 105) {
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        SetLayerMeshRender("Player4", 5);
                        BubblePayment.SetActive(true);
                        isPayment = true;
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 104) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            isPayment = true;
                            BubblePayment.SetActive(true);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 103) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
                // Arrival after a forward move, spots 105 down to 103.
                case Target.PAYMENTDONE:

                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 105) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        isPayment = true;
                        BubblePayment.SetActive(true);
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 104) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 103) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(4);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
            }
        }

        if (ObjMeshRenderer != null) {
            StatusObj.ObjCanvas.sortingLayerName = ObjMeshRenderer.sortingLayerName;
            StatusObj.ObjCanvas.sortingOrder = ObjMeshRenderer.sortingOrder;
        }
    }
    /// <summary>
    /// Shows the status object, sets the popup and product image as asked, then lets InitProduct
    /// fill the bubble; every caller here passes true for both.
    /// </summary>
    void SetChangeBubble(bool activeStatus, bool activeImgproduct) {
        StatusObj.gameObject.SetActive(true);
        StatusPopup.SetActive(activeStatus);
        StatusObj.ImgProduct.gameObject.SetActive(activeImgproduct);
        StatusObj.InitProduct();
    }

    /// <summary>
    /// Arrival handler for restaurant 2: the same flow with ItemClick seats, IndexTimeLest exit
    /// rows and a status bubble raised to y 267 at the bar. Its PAYMENTTABLE branch neither stops
    /// the sound nor opens a tutorial.
    /// </summary>
    void CheckTargetActionSeafood() {
        int vitri = LstPositionMove[LstPositionMove.Length - 1];
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    // Entry node 176; later customers lower the GameManage wait counter and leave
                    // on exit row 0.
                    if (vitri == 176) {
                        if (IndexCustomer < 3) {
                            DoneLest(IndexCustomer, false, Target.WAIT);
                        } else {
                            Singleton<GameManage>.Instance.IndexCustomerWait--;
                            DoneLest(0, false, Target.DONTSERVE);
                            ObjMeshRenderer.sortingOrder = 0;
                        }
                    }
                    break;
                // Queue nodes 150, 149 and 148 for lines and timeout rows 1 to 3.
                case Target.WAIT:
                case Target.SWEEPFORWARD:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 150) {
                        SetLayerMeshRender("Player1", 1);
                        isWait = true;
                        IndexLine = 1;
                        IndexTimeLest = 1;
                        StateMove = false;
                        SetChangeBubble(true, true);
                    } else if (vitri == 149) {
                        if (IndexCustomer < 1) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 2;
                            IndexTimeLest = 2;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    } else if (vitri == 148) {
                        if (IndexCustomer < 2) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 3;
                            IndexTimeLest = 3;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    }
                    if (TutorialHC.Instance != null) {
                        TutorialHC.Instance.SetStep(0);
                    }
                    if (!CheckPlayHi) {
                        if (_audioClip.Length > 7) {
                            if (_audioClip.Length == 8) {
                                _audio.PlayOneShot(_audioClip[7]);
                            } else {
                                int randomInt = UnityEngine.Random.Range(7, 9);
                                _audio.PlayOneShot(_audioClip[randomInt]);
                            }
                        }
                        CheckPlayHi = true;
                    }

                    CheckStateAnim();
                    break;
                // Chair arrival sets the Player layer first. Nodes 154 and 159 face the other way
                // at (-5, -90), 151 and 156 sit at (5, -90); idClick is 4 for 154 and 151 and 5
                // for the others.
                case Target.TAKEACHAIR:
                    SetLayerMeshRender("Player", 0);
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 154 || vitri == 159) {

                        ObjBG.eulerAngles = new Vector3(0, -180, 0);
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(-5, -90);
                        if (vitri == 154) {
                            idClick = 4;
                            IndexLine = 1;
                            IndexTimeLest = 7;
                            StateMove = true;
                        } else if (vitri == 159) {
                            idClick = 5;
                            IndexLine = 3;
                            IndexTimeLest = 9;
                            StateMove = true;
                        }
                    } else {
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(5, -90);
                        if (vitri == 151) {
                            idClick = 4;
                            IndexLine = 0;
                            IndexTimeLest = 6;
                            StateMove = true;
                        } else if (vitri == 156) {
                            idClick = 5;
                            IndexLine = 2;
                            IndexTimeLest = 8;
                            StateMove = true;
                        }
                    }

                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    LoaddingProduct();
                    break;
                case Target.GOTOBAR:
                    RtfCustomer.anchoredPosition = new Vector2(RtfCustomer.anchoredPosition.x, -200f);
                    SetLayerMeshRender("Player4", 5);
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 92) {
                        if (TutorialHC.Instance != null) {
                            // Tutorial levels 41, 43 and 47 go to step 2, levels 42, 44 and 48 to
                            // step 8.
                            if (GameSetting.Num_Levels == 41 | GameSetting.Num_Levels == 43 || GameSetting.Num_Levels == 47) {
                                TutorialHC.Instance.SetStep(2);
                            } else if (GameSetting.Num_Levels == 42 || GameSetting.Num_Levels == 44 || GameSetting.Num_Levels == 48) {
                                TutorialHC.Instance.SetStep(8);
                            }
                            ChairIndex.GetComponent<ItemClick>().ObjCustomerCurrent = this;
                        }
                        idClick = 1;

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 1;
                        IndexLine = 0;
                        IndexTimeLest = 4;
                        StateMove = false;
                    } else {

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 2;
                        idClick = 1;
                        IndexLine = 1;
                        IndexTimeLest = 5;
                        StateMove = false;
                    }
                    AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    StatusPopup.SetActive(true);
                    // The status bubble is placed at (0, 267) relative to its parent while the
                    // customer is at the bar.
                    StatusObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 267f);
                    LoaddingProduct();
                    break;
                case Target.PAYMENT:
                    if (isWaitPayment) {
                        DoneLest(LinePaymentWait, false, Target.PAYMENTTABLE);
                    } else {
                        DoneLest(Singleton<GameManage>.Instance.IndexCustomerWaitPayment - 1, false, Target.PAYMENTTABLE);
                    }
                    ObjMeshRenderer.sortingOrder = 1;
                    break;
                // Exit nodes here are 198 and 109.
                case Target.DONTSERVE:
                    if (vitri == 198 || vitri == 109) {
                        if (isHungry) {
                            GameSetting.isHungry = true;
                        }
                        if (GameSetting.LstCustomerCreate.Contains(gameObject)) {
                            GameSetting.LstCustomerCreate.Remove(gameObject);
                        }
                        Singleton<GameManage>.Instance.LstCustomerWait.Remove(gameObject);
                        if (GameSetting.LstPaymentTable.Contains(this)) {
                            GameSetting.LstPaymentTable.Remove(this);
                        }
                        Destroy(gameObject);
                    }
                    break;
                // Payment spots 103 down to 101. At 101 an empty queue sends the customer on
                // PAYMENTDONE row 3 and one queued customer on row 1.
                case Target.PAYMENTTABLE:
                    StatusObj.gameObject.SetActive(false);

                    if (vitri == 103) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        isPayment = true;
                        BubblePayment.SetActive(true);
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 102) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            isPayment = true;
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 101) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(3);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
                // Arrival after a forward move, same spots and rows.
                case Target.PAYMENTDONE:

                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 103) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment)
                        {
                            GameSetting.LstPayment.Add(this);
                        }
                        BubblePayment.SetActive(true);
                        isPayment = true;
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 102) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 101) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(3);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment)
                            {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
            }
        } else {
            // Standard seafood layout.
            switch (MoveTarget) {
                case Target.START:
                    // Entry node 176 on this layout too.
                    if (vitri == 176) {
                        if (IndexCustomer < 3) {
                            DoneLest(IndexCustomer, false, Target.WAIT);
                        } else {
                            Singleton<GameManage>.Instance.IndexCustomerWait--;
                            DoneLest(0, false, Target.DONTSERVE);
                            ObjMeshRenderer.sortingOrder = 0;
                        }
                    }
                    break;
                case Target.WAIT:
                case Target.SWEEPFORWARD:
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 146) {
                        SetLayerMeshRender("Player1", 1);
                        isWait = true;
                        IndexLine = 1;
                        IndexTimeLest = 1;
                        StateMove = false;
                        SetChangeBubble(true, true);
                    } else if (vitri == 147) {
                        if (IndexCustomer < 1) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 2;
                            IndexTimeLest = 2;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    } else if (vitri == 148) {
                        if (IndexCustomer < 2) {
                            SweepForwardWait();
                        } else {
                            SetLayerMeshRender("Player1", 1);
                            isWait = true;
                            IndexLine = 3;
                            IndexTimeLest = 3;
                            StateMove = false;
                            SetChangeBubble(true, true);
                        }
                    }
                    if (TutorialHC.Instance != null) {
                        TutorialHC.Instance.SetStep(0);
                    }
                    if (!CheckPlayHi)
                    {
                        if (_audioClip.Length > 7)
                        {
                            if (_audioClip.Length == 8)
                            {
                                _audio.PlayOneShot(_audioClip[7]);
                            } else
                            {
                                int randomInt = UnityEngine.Random.Range(7, 9);
                                _audio.PlayOneShot(_audioClip[randomInt]);
                            }
                        }
                        CheckPlayHi = true;
                    }

                    CheckStateAnim();
                    break;
                // Chairs 155 and 161 face the other way, 151 and 157 do not.
                case Target.TAKEACHAIR:
                    SetLayerMeshRender("Player", 0);
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 155 || vitri == 161) {

                        ObjBG.eulerAngles = new Vector3(0, -180, 0);
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(-5, -90);
                        if (vitri == 155) {
                            idClick = 4;
                            IndexLine = 1;
                            IndexTimeLest = 7;
                            StateMove = true;
                        } else if (vitri == 161) {
                            idClick = 5;
                            IndexLine = 3;
                            IndexTimeLest = 9;
                            StateMove = true;
                        }
                    } else {
                        transform.SetParent(ChairIndex);
                        RtfCustomer.anchoredPosition = new Vector2(5, -90);
                        if (vitri == 151) {
                            idClick = 4;
                            IndexLine = 0;
                            IndexTimeLest = 6;
                            StateMove = true;
                        } else if (vitri == 157) {
                            idClick = 5;
                            IndexLine = 2;
                            IndexTimeLest = 8;
                            StateMove = true;
                        }
                    }

                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    LoaddingProduct();
                    break;
                // Bar node 91 takes the first branch.
                case Target.GOTOBAR:
                    RtfCustomer.anchoredPosition = new Vector2(RtfCustomer.anchoredPosition.x, -200f);
                    SetLayerMeshRender("Player4", 5);
                    if (_audio != null) {
                        _audio.Stop();
                    }
                    if (vitri == 91) {
                        if (TutorialHC.Instance != null) {
                            if (GameSetting.Num_Levels == 41 | GameSetting.Num_Levels == 43 || GameSetting.Num_Levels == 47) {
                                TutorialHC.Instance.SetStep(2);
                            } else if (GameSetting.Num_Levels == 42 || GameSetting.Num_Levels == 44 || GameSetting.Num_Levels == 48) {
                                TutorialHC.Instance.SetStep(8);
                            }
                            ChairIndex.GetComponent<ItemClick>().ObjCustomerCurrent = this;
                        }
                        idClick = 1;

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 1;
                        IndexLine = 0;
                        IndexTimeLest = 4;
                        StateMove = false;
                    } else {

                        ObjCoinsTIP.GetComponent<ClickCoin>().id = 2;
                        idClick = 1;
                        IndexLine = 1;
                        IndexTimeLest = 5;
                        StateMove = false;
                    }
                    AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    _typeMovePos = ChairIndex.GetComponent<ItemClick>().TypePos;
                    StatusPopup.SetActive(true);
                    StatusObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 267f);
                    LoaddingProduct();
                    break;
                case Target.PAYMENT:
                    if (isWaitPayment) {
                        DoneLest(LinePaymentWait, false, Target.PAYMENTTABLE);
                    } else {
                        DoneLest(Singleton<GameManage>.Instance.IndexCustomerWaitPayment - 1, false, Target.PAYMENTTABLE);
                    }
                    ObjMeshRenderer.sortingOrder = 1;
                    break;
                // Exit nodes 198 and 109.
                case Target.DONTSERVE:
                    if (vitri == 198 || vitri == 109) {
                        if (isHungry) {
                            GameSetting.isHungry = true;
                        }
                        if (GameSetting.LstCustomerCreate.Contains(gameObject)) {
                            GameSetting.LstCustomerCreate.Remove(gameObject);
                        }
                        Singleton<GameManage>.Instance.LstCustomerWait.Remove(gameObject);
                        if (GameSetting.LstPaymentTable.Contains(this)) {
                            GameSetting.LstPaymentTable.Remove(this);
                        }
                        Destroy(gameObject);
                    }
                    break;
                // Payment spots 105 down to 103; at 103 an empty queue gives row 3.
                case Target.PAYMENTTABLE:
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 105) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        isPayment = true;
                        BubblePayment.SetActive(true);
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 104) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            isPayment = true;
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 103) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(3);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
                // Arrival after a forward move, same spots.
                case Target.PAYMENTDONE:

                    if (_audio != null) {
                        _audio.Stop();
                    }
                    StatusObj.gameObject.SetActive(false);
                    if (vitri == 105) {

                        SetLayerMeshRender("Player4", 5);
                        if (!isWaitPayment) {
                            GameSetting.LstPayment.Add(this);
                        }
                        BubblePayment.SetActive(true);
                        isPayment = true;
                        PointPaymentTemp = 10;
                        AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                    } else if (vitri == 104) {
                        if (GameSetting.LstPayment.Count == 0) {

                            SweepForwardPayment(0);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 11;
                    } else if (vitri == 103) {
                        if (GameSetting.LstPayment.Count == 0) {
                            SweepForwardPayment(3);
                        } else if (GameSetting.LstPayment.Count == 1) {
                            SweepForwardPayment(1);
                        } else {
                            SetLayerMeshRender("Player4", 5);
                            if (!isWaitPayment) {
                                GameSetting.LstPayment.Add(this);
                            }
                            BubblePayment.SetActive(true);
                            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
                            isPayment = true;
                        }
                        PointPaymentTemp = 12;
                    }
                    ListForTablePayment();
                    break;
            }
        }
        if (ObjMeshRenderer != null) {
            StatusObj.ObjCanvas.sortingLayerName = ObjMeshRenderer.sortingLayerName;
            StatusObj.ObjCanvas.sortingOrder = ObjMeshRenderer.sortingOrder;
        }
    }
    /// <summary>
    /// Restaurant 2's version of GenerateListPosition, reading the IPADS_ and S_ tables with the
    /// same row rules; NextPosSeafood must read the same tables.
    /// </summary>
    void GenerateListPositionSeafood() {
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    LstPositionMove = Common.IPADS_LstPositionStart[0];
                    break;
                case Target.WAIT:
                    LstPositionMove = Common.IPADS_LstPositionWait[IndexCustomer];
                    break;
                case Target.SWEEPFORWARD:
                    LstPositionMove = Common.IPADS_LstPositionSweepForward[IndexCustomer];
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.IPADS_LstTypeCus0TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.IPADS_LstTypeCus1TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.IPADS_LstTypeCus2TakeAChair[CurrentIndexTouch];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.IPADSLstTypeCus0TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.IPADSLstTypeCus1TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.IPADSLstTypeCus2TakeABar[CurrentIndexTouch];
                    }
                    break;
                case Target.PAYMENT:
                    LstPositionMove = Common.IPADSLstTypeCusTakePayment1[CurrentIndexTouch];
                    break;
                case Target.PAYMENTTABLE:
                    LstPositionMove = Common.IPADS_LstPointPayment[CurrentIndexTouch];
                    break;
                case Target.DONTSERVE:
                    LstPositionMove = Common.IPADSLstTypeCusTakeExit[CurrentIndexTouch];
                    break;
                case Target.PAYMENTDONE:
                    LstPositionMove = Common.IPADS_LstPointPaymentSweep[CurrentIndexTouch];
                    break;
            }
        } else {
            switch (MoveTarget) {
                case Target.START:
                    LstPositionMove = Common.S_LstPositionStart[0];
                    break;
                case Target.WAIT:
                    LstPositionMove = Common.S_LstPositionWait[IndexCustomer];
                    break;
                case Target.SWEEPFORWARD:
                    LstPositionMove = Common.S_LstPositionSweepForward[IndexCustomer];
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {

                        LstPositionMove = Common.S_LstTypeCus0TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.S_LstTypeCus1TakeAChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.S_LstTypeCus2TakeAChair[CurrentIndexTouch];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.SLstTypeCus0TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.SLstTypeCus1TakeABar[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.SLstTypeCus2TakeABar[CurrentIndexTouch];
                    }
                    break;
                case Target.PAYMENT:
                    LstPositionMove = Common.SLstTypeCusTakePayment1[CurrentIndexTouch];
                    break;
                case Target.PAYMENTTABLE:

                    LstPositionMove = Common.S_LstPointPayment[CurrentIndexTouch];
                    break;
                case Target.DONTSERVE:
                    LstPositionMove = Common.SLstTypeCusTakeExit[CurrentIndexTouch];
                    break;
                case Target.PAYMENTDONE:
                    LstPositionMove = Common.S_LstPointPaymentSweep[CurrentIndexTouch];
                    break;
            }
        }
    }
    /// <summary>
    /// Restaurant 2's position lookup for the node at indexPos; returns (0, 0) when no case
    /// applies.
    /// </summary>
    Vector2 NextPosSeafood() {
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstPositionStart[0][indexPos]];
                case Target.WAIT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstPositionWait[IndexCustomer][indexPos]];
                case Target.SWEEPFORWARD:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstPositionSweepForward[IndexCustomer][indexPos]];
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstTypeCus0TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstTypeCus1TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstTypeCus2TakeABar[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstTypeCus0TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstTypeCus1TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstTypeCus2TakeAChair[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.PAYMENT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstTypeCusTakePayment1[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTTABLE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstPointPayment[CurrentIndexTouch][indexPos]];
                case Target.DONTSERVE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstTypeCusTakeExit[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTDONE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPADS_LstPointPaymentSweep[CurrentIndexTouch][indexPos]];
            }
        } else {
            switch (MoveTarget) {
                case Target.START:
                    return Singleton<Map>.Instance.LstNodePostion[Common.S_LstPositionStart[0][indexPos]];
                case Target.WAIT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.S_LstPositionWait[IndexCustomer][indexPos]];
                case Target.SWEEPFORWARD:
                    return Singleton<Map>.Instance.LstNodePostion[Common.S_LstPositionSweepForward[IndexCustomer][indexPos]];
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.SLstTypeCus0TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.SLstTypeCus1TakeABar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.SLstTypeCus2TakeABar[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.S_LstTypeCus0TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.S_LstTypeCus1TakeAChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.S_LstTypeCus2TakeAChair[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.PAYMENT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.SLstTypeCusTakePayment1[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTTABLE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.S_LstPointPayment[CurrentIndexTouch][indexPos]];
                case Target.DONTSERVE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.SLstTypeCusTakeExit[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTDONE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.S_LstPointPaymentSweep[CurrentIndexTouch][indexPos]];
            }
        }

        return new Vector2(0, 0);
    }

    /// <summary>
    /// Restaurant 3's version of GenerateListPosition, reading the LstCus and SH tables with the
    /// same row rules.
    /// </summary>
    void GenerateListPositionSteakhouse() {
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    LstPositionMove = Common.IPAD_LstCusToStart[0];
                    break;
                case Target.WAIT:
                    LstPositionMove = Common.IPAD_LstCusToWait[IndexCustomer];
                    break;
                case Target.SWEEPFORWARD:
                    LstPositionMove = Common.IPAD_LstCusSweepForward[IndexCustomer];
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.IPAD_LstCus0ToChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.IPAD_LstCus1ToChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.IPAD_LstCus2ToChair[CurrentIndexTouch];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.IPAD_LstCus0ToBar[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.IPAD_LstCus1ToBar[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.IPAD_LstCus2ToBar[CurrentIndexTouch];
                    }
                    break;
                case Target.PAYMENT:
                    LstPositionMove = Common.IPAD_SHLstTypeCusTakePayment1[CurrentIndexTouch];
                    break;
                case Target.PAYMENTTABLE:
                    LstPositionMove = Common.IPAD_SHLstPointPayment[CurrentIndexTouch];
                    break;
                case Target.DONTSERVE:
                    LstPositionMove = Common.IPAD_SHLstTypeCusTakeExit[CurrentIndexTouch];
                    break;
                case Target.PAYMENTDONE:
                    LstPositionMove = Common.IPAD_SHLstPointPaymentSweep[CurrentIndexTouch];
                    break;
            }
        } else {
            switch (MoveTarget) {
                case Target.START:
                    LstPositionMove = Common.LstCusToStart[0];
                    break;
                case Target.WAIT:
                    LstPositionMove = Common.LstCusToWait[IndexCustomer];
                    break;
                case Target.SWEEPFORWARD:
                    LstPositionMove = Common.LstCusSweepForward[IndexCustomer];
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {

                        LstPositionMove = Common.LstCus0ToChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.LstCus1ToChair[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.LstCus2ToChair[CurrentIndexTouch];
                    }
                    break;
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        LstPositionMove = Common.LstCus0ToBar[CurrentIndexTouch];
                    } else if (IndexCustomer == 1) {
                        LstPositionMove = Common.LstCus1ToBar[CurrentIndexTouch];
                    } else if (IndexCustomer == 2) {
                        LstPositionMove = Common.LstCus2ToBar[CurrentIndexTouch];
                    }
                    break;
                case Target.PAYMENT:
                    LstPositionMove = Common.SH_LstTypeCusTakePayment1[CurrentIndexTouch];
                    break;
                case Target.PAYMENTTABLE:

                    LstPositionMove = Common.SH_LstPointPayment[CurrentIndexTouch];
                    break;
                case Target.DONTSERVE:
                    LstPositionMove = Common.SHLstTypeCusTakeExit[CurrentIndexTouch];
                    break;
                case Target.PAYMENTDONE:
                    LstPositionMove = Common.SH_LstPointPaymentSweep[CurrentIndexTouch];
                    break;
            }
        }
    }
    /// <summary>
    /// Restaurant 3's position lookup for the node at indexPos, matching
    /// GenerateListPositionSteakhouse; returns (0, 0) when no case applies.
    /// </summary>
    Vector2 NextPosSteakhouse() {
        if (GameSetting.isSceneIPAD) {
            switch (MoveTarget) {
                case Target.START:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCusToStart[0][indexPos]];
                case Target.WAIT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCusToWait[IndexCustomer][indexPos]];
                case Target.SWEEPFORWARD:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCusSweepForward[IndexCustomer][indexPos]];
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCus0ToBar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCus1ToBar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCus2ToBar[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCus0ToChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCus1ToChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCus2ToChair[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.PAYMENT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_SHLstTypeCusTakePayment1[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTTABLE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_SHLstPointPayment[CurrentIndexTouch][indexPos]];
                case Target.DONTSERVE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_SHLstTypeCusTakeExit[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTDONE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_SHLstPointPaymentSweep[CurrentIndexTouch][indexPos]];
            }
        } else {
            switch (MoveTarget) {
                case Target.START:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstCusToStart[0][indexPos]];
                case Target.WAIT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstCusToWait[IndexCustomer][indexPos]];
                case Target.SWEEPFORWARD:
                    return Singleton<Map>.Instance.LstNodePostion[Common.LstCusSweepForward[IndexCustomer][indexPos]];
                case Target.GOTOBAR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstCus0ToBar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstCus1ToBar[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstCus2ToBar[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.TAKEACHAIR:
                    if (IndexCustomer == 0) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstCus0ToChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 1) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstCus1ToChair[CurrentIndexTouch][indexPos]];
                    } else if (IndexCustomer == 2) {
                        return Singleton<Map>.Instance.LstNodePostion[Common.LstCus2ToChair[CurrentIndexTouch][indexPos]];
                    }
                    break;
                case Target.PAYMENT:
                    return Singleton<Map>.Instance.LstNodePostion[Common.SH_LstTypeCusTakePayment1[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTTABLE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.SH_LstPointPayment[CurrentIndexTouch][indexPos]];
                case Target.DONTSERVE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.SHLstTypeCusTakeExit[CurrentIndexTouch][indexPos]];
                case Target.PAYMENTDONE:
                    return Singleton<Map>.Instance.LstNodePostion[Common.SH_LstPointPaymentSweep[CurrentIndexTouch][indexPos]];
            }
        }
        return new Vector2(0, 0);
    }

    /// <summary>
    /// Loads and shows the order on arrival at a seat or the bar.
    /// </summary>
    void LoaddingProduct() {
        // Fills ProductID and LstIDFoodTemp and sets randomType from their count.
        LoadInfoOrder(GameSetting.Num_Levels, ID_Cus);
        StatusPopup.SetActive(true);
        // Chair customers get the popup placed lower and a looping wait animation.
        if (MoveTarget == Target.TAKEACHAIR) {
            StatusPopup.transform.localPosition = new Vector2(0.27f, -55f);

            AnimationPlay(LstSkeletonAsset[2], "wait", true, 1, false);
        }
        // With both first dishes the two-dish bubble is used, and OrderNum shows when an extra
        // dish is also listed; with only ID_Food1 the one-dish bubble; with no ID_Food1 nothing is
        // filled.
        if (ID_Food1 != 0 && ID_Food2 != 0) {
            if (ID_Food3 != 0 || ID_FastFood != 0) {
                StatusObj.OrderNum.SetActive(true);
            }
            StatusObj.CheckMaxFood2(ID_Food1, ID_Food2);
        } else if (ID_Food1 != 0) {
            StatusObj.CheckMaxFood1(ID_Food1);
        }
    }

    /// <summary>
    /// Marks a served dish in the bubble 0.4 s after ServeProductDone. A one-dish order marks slot
    /// 0. A two-dish order finds the first slot still holding id, marks it and sets it to -1; if
    /// both dishes have ID 3, the first serving marks slot 0 and the second slot 1. For randomType
    /// 0 nothing changes.
    /// </summary>
    IEnumerator PlessWaitServeProductDone(int id) {
        yield return new WaitForSeconds(0.4f);

        switch (randomType) {
            case 1:
                StatusObj.LstImgProduct2[0].sprite = Resources.Load<Sprite>("Order/done_order");
                StatusObj.LstImgProduct2[0].GetComponent<Animator>().enabled = true;
                break;
            case 2:
                for (int i = 0; i < LstIDFoodTemp.Count; i++) {
                    if (id == LstIDFoodTemp[i]) {
                        // Restaurants 2 and 3 also remove the first child under the slot's food
                        // container and show the slot image again.
                        if (GameSetting.IDRestaurant == 2 || GameSetting.IDRestaurant == 3) {
                            if (i == 0) {
                                if (StatusObj.LstFood1.childCount > 0) {
                                    Destroy(StatusObj.LstFood1.GetChild(0).gameObject);
                                }
                            } else if (i == 1) {
                                if (StatusObj.LstFood2.childCount > 0) {
                                    Destroy(StatusObj.LstFood2.GetChild(0).gameObject);
                                }
                            }
                            StatusObj.LstImgProduct2[i].gameObject.SetActive(true);
                        }
                        if (i == 0) {
                            StatusObj.btnDish1.SetActive(false);
                        } else if (i == 1) {
                            StatusObj.btnDish2.SetActive(false);
                        }
                        StatusObj.LstImgProduct2[i].sprite = Resources.Load<Sprite>("Order/done_order");
                        StatusObj.LstImgProduct2[i].GetComponent<Animator>().enabled = true;
                        // Setting -1 stops this slot from matching again, so a repeated ID goes to
                        // the other slot.
                        LstIDFoodTemp[i] = -1;
                        break;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Only level types 4, 14, 16, 17 and 18 spawn the Dishes prefab, under the object named
    /// Canvas, at the served dish's world position.
    /// </summary>
    void ShowDishEffect(Vector3 pos) {
        switch (GameSetting.Type_Level) {
            case 14:
            case 16:
            case 17:
            case 18:
            case 4:
                GameObject _dishEffect = Instantiate(Resources.Load("Prefab/Dishes") as GameObject, GameObject.Find("Canvas").transform);
                _dishEffect.transform.position = pos;
                _dishEffect.transform.localScale = Vector3.one;
                break;
        }
    }
    /// <summary>
    /// For level types 3, 10, 12, 13 and 15 spawns the Like prefab under Canvas and places it by
    /// IndexLine; an IndexLine with no case keeps the prefab's own position and LikeEffect values.
    /// </summary>
    public void ShowLikeEffect() {
        switch (GameSetting.Type_Level) {
            case 10:
            case 12:
            case 13:
            case 15:
            case 3:
                GameObject _likeEffect = Instantiate(Resources.Load("Prefab/Like") as GameObject, GameObject.Find("Canvas").transform);
                LikeEffect _like = _likeEffect.GetComponent<LikeEffect>();
                // Restaurant 1 has six lines in one set; restaurants 2 and 3 use two bar lines or
                // four table lines, chosen by MoveTarget. path names the line and _time is 0.5 or
                // 1.
                if (GameSetting.IDRestaurant == 1) {
                    if (IndexLine == 0) {
                        _likeEffect.transform.localPosition = new Vector3(-421f, 90f, 0);
                        _like.path = "Line1";
                        _like._time = 1f;
                    } else if (IndexLine == 1) {
                        _likeEffect.transform.localPosition = new Vector3(-266f, 90f, 0);
                        _like.path = "Line2";
                        _like._time = 1f;
                    } else if (IndexLine == 2) {
                        _likeEffect.transform.localPosition = new Vector3(-141f, 233f, 0);
                        _like.path = "Line3";
                        _like._time = 0.5f;
                    } else if (IndexLine == 3) {
                        _likeEffect.transform.localPosition = new Vector3(89f, 233f, 0);
                        _like.path = "Line4";
                        _like._time = 0.5f;
                    } else if (IndexLine == 4) {
                        _likeEffect.transform.localPosition = new Vector3(280f, 233f, 0);
                        _like.path = "Line5";
                        _like._time = 0.5f;
                    } else if (IndexLine == 5) {
                        _likeEffect.transform.localPosition = new Vector3(513f, 233f, 0);
                        _like.path = "Line6";
                        _like._time = 0.5f;
                    }
                } else if (GameSetting.IDRestaurant == 2) {
                    if (MoveTarget == Target.GOTOBAR) {
                        if (IndexLine == 0) {
                            _likeEffect.transform.localPosition = new Vector3(-505f, 50f, 0);
                            _like.path = "Line1";
                            _like._time = 1f;
                        } else if (IndexLine == 1) {
                            _likeEffect.transform.localPosition = new Vector3(-388f, 50f, 0);
                            _like.path = "Line2";
                            _like._time = 1f;
                        }
                    } else {
                        if (IndexLine == 0) {
                            _likeEffect.transform.localPosition = new Vector3(-160f, 250f, 0);
                            _like.path = "Line3";
                            _like._time = 1f;
                        } else if (IndexLine == 1) {
                            _likeEffect.transform.localPosition = new Vector3(143f, 250f, 0);
                            _like.path = "Line4";
                            _like._time = 0.5f;
                        } else if (IndexLine == 2) {
                            _likeEffect.transform.localPosition = new Vector3(253f, 250f, 0);
                            _like.path = "Line5";
                            _like._time = 0.5f;
                        } else if (IndexLine == 3) {
                            _likeEffect.transform.localPosition = new Vector3(546f, 250f, 0);
                            _like.path = "Line6";
                            _like._time = 1f;
                        }
                    }
                } else if (GameSetting.IDRestaurant == 3) {
                    if (MoveTarget == Target.GOTOBAR) {
                        if (IndexLine == 0) {
                            _likeEffect.transform.localPosition = new Vector3(-498f, 45f, 0);
                            _like.path = "Line1";
                            _like._time = 1f;
                        } else if (IndexLine == 1) {
                            _likeEffect.transform.localPosition = new Vector3(-369f, 45f, 0);
                            _like.path = "Line2";
                            _like._time = 1f;
                        }
                    } else {
                        if (IndexLine == 0) {
                            _likeEffect.transform.localPosition = new Vector3(-531f, 197f, 0);
                            _like.path = "Line3";
                            _like._time = 1f;
                        } else if (IndexLine == 1) {
                            _likeEffect.transform.localPosition = new Vector3(-260f, 197f, 0);
                            _like.path = "Line4";
                            _like._time = 0.5f;
                        } else if (IndexLine == 2) {
                            _likeEffect.transform.localPosition = new Vector3(256f, 197f, 0);
                            _like.path = "Line5";
                            _like._time = 0.5f;
                        } else if (IndexLine == 3) {
                            _likeEffect.transform.localPosition = new Vector3(529f, 197f, 0);
                            _like.path = "Line6";
                            _like._time = 1f;
                        }
                    }
                }
                _likeEffect.transform.localScale = Vector3.one;
                break;
        }

    }

    /// <summary>
    /// Plays the hand effect on the dish matching id, then starts the delayed marking. Both use the
    /// same first-match search, and the coroutine clears the slot only after its delay, so they
    /// pick the same slot for one serving.
    /// </summary>
    public void ServeProductDone(int id) {
        switch (randomType) {
            case 1:
                StatusObj._disk1.GetComponent<HandEffect>().OnPlayEffectFood();
                ShowDishEffect(StatusObj._disk1.transform.position);
                break;
            case 2:
                for (int i = 0; i < LstIDFoodTemp.Count; i++) {
                    if (id == LstIDFoodTemp[i]) {
                        if (i == 0) {
                            StatusObj._disk1.GetComponent<HandEffect>().OnPlayEffectFood();
                            ShowDishEffect(StatusObj._disk1.transform.position);
                        } else if (i == 1) {
                            StatusObj._disk2.GetComponent<HandEffect>().OnPlayEffectFood();
                            ShowDishEffect(StatusObj._disk2.transform.position);
                        }
                        break;
                    }
                }
                break;
        }

        StartCoroutine(PlessWaitServeProductDone(id));
    }



    /// <summary>
    /// Ends a bar customer's visit: hides the coin tip, plays the yummy animation for its bar line
    /// and leaves. For any other target only the sorting order is reset.
    /// </summary>
    public void LestDoneServe() {

        if (MoveTarget == Target.GOTOBAR) {
            ObjCoinsTIP.gameObject.SetActive(false);

            if (GameSetting.IDRestaurant == 1) {
                if (IndexLine == 0) {
                    Singleton<GamePlay>.Instance.LstYummy[0].gameObject.SetActive(true);
                    Singleton<GamePlay>.Instance.LstYummy[0].PlayAnim();
                    Singleton<GamePlay>.Instance.ListProductObj[7].ObjException.SetActive(false);
                } else {
                    Singleton<GamePlay>.Instance.LstYummy[1].gameObject.SetActive(true);
                    Singleton<GamePlay>.Instance.LstYummy[1].PlayAnim();
                    Singleton<GamePlay>.Instance.ListProductObj[8].ObjException.SetActive(false);
                }
                // Restaurant 1 leaves on exit row IndexLine; restaurants 2 and 3 use row 4 or 5
                // below.
                DoneLest(IndexLine, StateMove, Target.DONTSERVE);
            } else {
                if (IndexLine == 0) {
                    Singleton<GameManage>.Instance.LstYummy[0].gameObject.SetActive(true);
                    Singleton<GameManage>.Instance.LstYummy[0].PlayAnim();
                    DoneLest(4, StateMove, Target.DONTSERVE);
                } else {
                    Singleton<GameManage>.Instance.LstYummy[1].gameObject.SetActive(true);
                    Singleton<GameManage>.Instance.LstYummy[1].PlayAnim();
                    DoneLest(5, StateMove, Target.DONTSERVE);
                }
            }
        }
        ObjMeshRenderer.sortingOrder = 0;
    }

    /// <summary>
    /// Hand-off to the next walk. Nothing happens once the game is won. The seat or counter is
    /// released first, because it is found through ChairIndex under the old MoveTarget; then index
    /// becomes CurrentIndexTouch, the target changes, and MoveCustomer builds and starts the new
    /// path.
    /// </summary>
    void DoneLest(int index, bool parent, Target trg) {
        if (GameSetting.isGamewin) {
            return;
        }
        // Restaurants 2 and 3 only clear ItemClick.IsLock; restaurant 1 also clears isNull on the
        // counter or chair set at arrival.
        if (GameSetting.IDRestaurant == 2 || GameSetting.IDRestaurant == 3) {
            if (MoveTarget == Target.GOTOBAR || MoveTarget == Target.TAKEACHAIR) {
                _itemClick = ChairIndex.GetComponent<ItemClick>();
                _itemClick.IsLock = false;
            }
        } else {
            if (MoveTarget == Target.GOTOBAR) {
                _productObj = ChairIndex.GetComponent<ProductObject>();
                _productObj.IsLock = false;
                _productObj.isNull = false;
            } else if (MoveTarget == Target.TAKEACHAIR) {
                _chairObj = ChairIndex.GetComponent<ChairObject>();
                _chairObj.IsLock = false;
                _chairObj.isNull = false;
            }
        }

        if (StatusPopup != null) {
            StatusPopup.SetActive(false);
        }
        CurrentIndexTouch = index;
        MoveTarget = trg;
        // A seated customer is moved back under the customer container before walking away.
        if (parent) {
            switch (GameSetting.IDRestaurant) {
                case 1:
                    transform.SetParent(Singleton<GamePlay>.Instance.LstCustomer.transform);
                    break;
                case 2:
                case 3:
                    transform.SetParent(Singleton<GameManage>.Instance.LstCustomer.transform);
                    break;
            }
            parent = false;
        }
        MoveCustomer();
    }

    /// <summary>
    /// Tweens to WalkData over Common.TimeWalkCus and calls ActionMove on completion, which
    /// continues the walk. With GameSetting.isNeedTimer set, only entry and queue walks move; any
    /// other walk freezes the skeleton and returns with no tween, so ActionMove is not called again
    /// and IsMoving stays true.
    /// </summary>
    public void StartActionMoveCustomer() {
        if (GameSetting.isNeedTimer) {
            if (MoveTarget != Target.START && MoveTarget != Target.WAIT && MoveTarget != Target.SWEEPFORWARD) {
                ObjSkeleton.timeScale = 0;
                return;
            }
        }
        try {
            // An exception from LeanTween is discarded, and the walk stops at the current node.
            idMove = LeanTween.move(RtfCustomer, WalkData, Common.TimeWalkCus).setOnComplete(ActionMove).id;
        } catch {
        }
    }
    /// <summary>
    /// Shows RtfStatus after 0.05 s.
    /// </summary>
    IEnumerator AnimationStatePopup() {
        yield return new WaitForSeconds(0.05f);
        RtfStatus.gameObject.SetActive(true);
    }

    /// <summary>
    /// Sends a customer away when its time runs out. Queue customers are reported through
    /// CusTimeLest; a restaurant 1 bar customer also hides its counter's exception object.
    /// Restaurant 1 leaves on exit row IndexLine, restaurants 2 and 3 on IndexTimeLest.
    /// </summary>
    public void ExitTimeLest() {
        switch (GameSetting.IDRestaurant) {
            case 1:
                if (MoveTarget == Target.SWEEPFORWARD || MoveTarget == Target.WAIT) {
                    Singleton<GamePlay>.Instance.CusTimeLest(gameObject, 1);
                } else if (MoveTarget == Target.GOTOBAR) {
                    if (IndexLine == 0) {
                        Singleton<GamePlay>.Instance.ListProductObj[7].ObjException.SetActive(false);
                    } else {
                        Singleton<GamePlay>.Instance.ListProductObj[8].ObjException.SetActive(false);
                    }
                }
                DoneLest(IndexLine, StateMove, Target.DONTSERVE);
                break;
            case 2:
            case 3:
                if (MoveTarget == Target.SWEEPFORWARD || MoveTarget == Target.WAIT) {
                    Singleton<GameManage>.Instance.CusTimeLest(gameObject);
                }
                DoneLest(IndexTimeLest, StateMove, Target.DONTSERVE);
                break;
        }
        // Runs after DoneLest has already done the first step's CheckDirection, so this layer
        // overrides that step's layer until the next node.
        SetLayerMeshRender("Player1", 2);
        // Makes the exit handler set GameSetting.isHungry when the customer is destroyed.
        isHungry = true;
    }

    /// <summary>
    /// Counts the finished meal for the achievement and starts the payment or coin step.
    /// </summary>
    public void ReceiveFoodDone() {
        StartCoroutine(PlessWaitDone());
        AchievementControl.AddScoreAchiment(AchievementType.Type6, 1);
    }

    /// <summary>
    /// 0.1 s after the meal the bubble closes. A bar customer pays through its coin bubble:
    /// PriceFood is added to ClickCoin.NumCoins and _coinsTIP set as the tip; nothing is added when
    /// PriceFood is 0. A table customer walks to payment if there is room, otherwise it waits in
    /// place.
    /// </summary>
    IEnumerator PlessWaitDone() {
        yield return new WaitForSeconds(0.1f);
        StatusPopup.SetActive(false);
        if (MoveTarget == Target.GOTOBAR) {
            if (PriceFood > 0) {
                ObjCoinsTIP.GetComponent<ClickCoin>().NumCoins = ObjCoinsTIP.GetComponent<ClickCoin>().NumCoins + PriceFood;
                ObjCoinsTIP.GetComponent<ClickCoin>().NumCoinsTIP = _coinsTIP;
                ObjCoinsTIP.GetComponent<ClickCoin>().ClickBubbleCoins();
            }
        } else {

            if (GameSetting.IDRestaurant == 1) {
                if (GameSetting.isSceneIPAD) {
                    // Room check: restaurant 1 allows 3 customers walking to payment on iPad and 4
                    // on the standard layout, restaurants 2 and 3 allow 3. With the counter at 2
                    // on iPad the customer raises it to 3 and walks; the next customer sees 3 and
                    // waits.
                    if (Singleton<GamePlay>.Instance.IndexCustomerWaitPayment >= 3) {
                        AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                        StatusPopup.SetActive(true);
                        StatusObj.BubbleOrder.SetActive(false);
                        StatusObj.ImgProduct.gameObject.SetActive(true);
                        StatusObj.ImgProduct.sprite = Resources.Load<Sprite>("GamePlay/Room/cash_icon");
                        StatusObj.ImgProduct.SetNativeSize();
                        StatusObj.TimeLest.gameObject.SetActive(false);
                        StatusObj.TimeLest._heart.gameObject.SetActive(false);
                        // A waiting customer shows the cash icon, hides its timer and heart, is
                        // marked DONE and is added to GameSetting.LstPaymentWait.
                        StatePerson = PersonState.DONE;
                        GameSetting.LstPaymentWait.Add(this);
                    } else {
                        SetLayerMeshRender("Player4", 0);
                        Singleton<GamePlay>.Instance.IndexCustomerWaitPayment++;
                        // The counter is raised before DoneLest, and the PAYMENT arrival handler
                        // reads it back to choose the payment table row.
                        DoneLest(IndexLine, StateMove, Target.PAYMENT);
                    }
                } else {
                    if (Singleton<GamePlay>.Instance.IndexCustomerWaitPayment >= 4) {
                        AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                        StatusPopup.SetActive(true);
                        StatusObj.BubbleOrder.SetActive(false);
                        StatusObj.ImgProduct.gameObject.SetActive(true);
                        StatusObj.ImgProduct.sprite = Resources.Load<Sprite>("GamePlay/Room/cash_icon");
                        StatusObj.ImgProduct.SetNativeSize();
                        StatusObj.TimeLest.gameObject.SetActive(false);
                        StatusObj.TimeLest._heart.gameObject.SetActive(false);
                        StatePerson = PersonState.DONE;
                        GameSetting.LstPaymentWait.Add(this);
                    } else {
                        SetLayerMeshRender("Player4", 0);
                        Singleton<GamePlay>.Instance.IndexCustomerWaitPayment++;
                        DoneLest(IndexLine, StateMove, Target.PAYMENT);
                    }
                }
            } else {
                if (Singleton<GameManage>.Instance.IndexCustomerWaitPayment >= 3) {
                    AnimationPlay(LstSkeletonAsset[2], "wait", false, 1, false);
                    StatusPopup.SetActive(true);
                    StatusObj.BubbleOrder.SetActive(false);
                    StatusObj.ImgProduct.gameObject.SetActive(true);
                    StatusObj.ImgProduct.sprite = Resources.Load<Sprite>("GamePlay/Room/cash_icon");
                    StatusObj.ImgProduct.SetNativeSize();
                    StatePerson = PersonState.DONE;
                    StatusObj.TimeLest.gameObject.SetActive(false);
                    StatusObj.TimeLest._heart.gameObject.SetActive(false);
                    GameSetting.LstPaymentWait.Add(this);
                } else {
                    SetLayerMeshRender("Player4", 0);
                    Singleton<GameManage>.Instance.IndexCustomerWaitPayment++;
                    DoneLest(IndexLine, StateMove, Target.PAYMENT);
                }
            }
        }
    }

    /// <summary>
    /// Moves a queued customer one slot forward: IndexCustomer drops by one and the SWEEPFORWARD
    /// path for the new slot is walked. MoveCustomer regenerates the path for the current
    /// restaurant, so this GenerateListPosition result is replaced for restaurants 2 and 3.
    /// </summary>
    public void SweepForward() {
        StatusPopup.SetActive(false);
        MoveTarget = Target.SWEEPFORWARD;
        IndexCustomer--;
        GenerateListPosition();
        MoveCustomer();
    }
    /// <summary>
    /// Moves a customer on along PAYMENTDONE row index in the payment line.
    /// </summary>
    public void SweepForwardPayment(int index) {
        CurrentIndexTouch = index;
        StatusPopup.SetActive(false);
        MoveTarget = Target.PAYMENTDONE;
        GenerateListPosition();
        MoveCustomer();
    }
    /// <summary>
    /// Continues a customer along the SWEEPFORWARD path of its own slot, keeping IndexCustomer.
    /// </summary>
    public void SweepForwardWait() {
        StatusPopup.SetActive(false);
        MoveTarget = Target.SWEEPFORWARD;
        GenerateListPosition();
        MoveCustomer();
    }

    /// <summary>
    /// Starts eating and schedules what follows.
    /// </summary>
    public void StartAnimationEating() {
        // Stops a pending CheckStateAnim so it cannot replace the eating animation.
        CancelInvoke("CheckStateAnim");
        StatusPopup.SetActive(false);
        if (GameSetting.IDRestaurant == 1) {
            if (IndexLine == 2) {
                Singleton<GamePlay>.Instance.LstYummy[2].gameObject.SetActive(true);
                Singleton<GamePlay>.Instance.LstYummy[2].PlayAnim();
            } else if (IndexLine == 3) {
                Singleton<GamePlay>.Instance.LstYummy[3].gameObject.SetActive(true);
                Singleton<GamePlay>.Instance.LstYummy[3].PlayAnim();
            } else if (IndexLine == 4) {
                Singleton<GamePlay>.Instance.LstYummy[4].gameObject.SetActive(true);
                Singleton<GamePlay>.Instance.LstYummy[4].PlayAnim();
            } else if (IndexLine == 5) {
                Singleton<GamePlay>.Instance.LstYummy[5].gameObject.SetActive(true);
                Singleton<GamePlay>.Instance.LstYummy[5].PlayAnim();
            }
        } else if (GameSetting.IDRestaurant == 2) {
            if (IndexLine == 0) {
                Singleton<GameManage>.Instance.LstYummy[2].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[2].PlayAnim();
            } else if (IndexLine == 1) {
                Singleton<GameManage>.Instance.LstYummy[3].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[3].PlayAnim();
            } else if (IndexLine == 2) {

                Singleton<GameManage>.Instance.LstYummy[4].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[4].PlayAnim();
            } else if (IndexLine == 3) {
                Singleton<GameManage>.Instance.LstYummy[5].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[5].PlayAnim();
            }
        } else if (GameSetting.IDRestaurant == 3) {
            if (IndexLine == 0) {
                Singleton<GameManage>.Instance.LstYummy[2].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[2].PlayAnim();
            } else if (IndexLine == 1) {
                Singleton<GameManage>.Instance.LstYummy[3].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[3].PlayAnim();
            } else if (IndexLine == 2) {
                Singleton<GameManage>.Instance.LstYummy[4].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[4].PlayAnim();
            } else if (IndexLine == 3) {
                Singleton<GameManage>.Instance.LstYummy[5].gameObject.SetActive(true);
                Singleton<GameManage>.Instance.LstYummy[5].PlayAnim();
            }
        }

        // randomType 0 makes ServeProductDone and its coroutine change nothing while the customer
        // eats.
        randomType = 0;
        AnimationPlay(LstSkeletonAsset[2], "eat", true, 1, false);
        // After the first meal CheckOrderExtra runs 3 s later; after the extra order's meal
        // ReceiveFoodDone runs 3 s later instead.
        if (!isCheckOrderExtra) {
            Invoke("CheckOrderExtra", 3);
            isCheckOrderExtra = true;
        } else {

            Invoke("ReceiveFoodDone", 3f);
        }

    }

    /// <summary>
    /// Builds the extra order from ID_Food3 and ID_FastFood after the first meal, using the same
    /// minus one for restaurant 1. Both dishes give randomType 2 and the two-dish bubble, one dish
    /// gives randomType 1, and neither sends the customer straight on to ReceiveFoodDone.
    /// </summary>
    void CheckOrderExtra() {
        // The first order's lists are emptied so the extra dishes take slots 0 and 1.
        ProductID.Clear();
        LstIDFoodTemp.Clear();
        AnimationPlay(LstSkeletonAsset[2], "wait", true, 1, false);
        
        StatusObj.txtOrderNum.text = "1";
        if (ID_Food3 != 0 && ID_FastFood != 0) {
            StatusPopup.SetActive(true);
            randomType = 2;
            if (GameSetting.IDRestaurant == 1) {
                ProductID.Add(ID_Food3 - 1);
                LstIDFoodTemp.Add(ID_Food3 - 1);

                ProductID.Add(ID_FastFood - 1);
                LstIDFoodTemp.Add(ID_FastFood - 1);
            } else {
                ProductID.Add(ID_Food3);
                LstIDFoodTemp.Add(ID_Food3);

                ProductID.Add(ID_FastFood);
                LstIDFoodTemp.Add(ID_FastFood);
            }

            StatusObj.CheckMaxFood2(ID_Food3, ID_FastFood);
            StatusObj.isExtraOrder = true;
        } else if (ID_Food3 != 0) {
            StatusPopup.SetActive(true);
            randomType = 1;
            if (GameSetting.IDRestaurant == 1) {
                ProductID.Add(ID_Food3 - 1);
                LstIDFoodTemp.Add(ID_Food3 - 1);
            } else {
                ProductID.Add(ID_Food3);
                LstIDFoodTemp.Add(ID_Food3);
            }
            StatusObj.CheckMaxFood1(ID_Food3);
            StatusObj.isExtraOrder = true;
        } else if (ID_FastFood != 0) {
            StatusPopup.SetActive(true);
            randomType = 1;
            if (GameSetting.IDRestaurant == 1) {
                ProductID.Add(ID_FastFood - 1);
                LstIDFoodTemp.Add(ID_FastFood - 1);
            } else {
                ProductID.Add(ID_FastFood);
                LstIDFoodTemp.Add(ID_FastFood);
            }
            StatusObj.CheckMaxFood1(ID_FastFood);
            StatusObj.isExtraOrder = true;
        } else {
            ReceiveFoodDone();
        }
    }
    /// <summary>
    /// Pays a customer standing at a payment spot; does nothing unless isPayment was set on arrival
    /// there. The bubble hides, the customer leaves LstPayment, the payment counter drops, the
    /// customer leaves on exit row PointPaymentTemp and the coin bar refreshes.
    /// </summary>
    public void PaymentDone() {
        if (!isPayment) {
            return;
        }
        if (GameSetting.IDRestaurant == 1) {
            BubblePayment.SetActive(false);
            GameSetting.LstPayment.Remove(this);
            ObjMeshRenderer.sortingOrder = 0;
            Singleton<GamePlay>.Instance.IndexCustomerWaitPayment--;
            DoneLest(PointPaymentTemp, false, Target.DONTSERVE);

            PlusCoinsTotal();
        } else {

            BubblePayment.SetActive(false);
            GameSetting.LstPayment.Remove(this);
            ObjMeshRenderer.sortingOrder = 0;
            Singleton<GameManage>.Instance.IndexCustomerWaitPayment--;
            DoneLest(PointPaymentTemp, false, Target.DONTSERVE);
            PlusCoinsTotal();

        }
    }

    /// <summary>
    /// Sends the customer to payment table row Index along the restaurant's PAYMENTTABLE path; any
    /// other IDRestaurant does nothing.
    /// </summary>
    public void Payment(int Index) {
        if (GameSetting.IDRestaurant == 1) {
            CurrentIndexTouch = Index;
            MoveTarget = Target.PAYMENTTABLE;
            GenerateListPosition();
            MoveCustomer();
        } else if (GameSetting.IDRestaurant == 2) {
            CurrentIndexTouch = Index;

            MoveTarget = Target.PAYMENTTABLE;
            GenerateListPositionSeafood();
            MoveCustomer();

        } else if (GameSetting.IDRestaurant == 3) {
            CurrentIndexTouch = Index;

            MoveTarget = Target.PAYMENTTABLE;
            GenerateListPositionSteakhouse();
            MoveCustomer();

        }
    }
    /// <summary>
    /// Starts payment for a customer that had to wait. It joins LstPayment here, and isWaitPayment
    /// stops the arrival handlers from adding it again; LinePaymentWait fixes its payment row. The
    /// counter rises by one and the customer walks the PAYMENT path.
    /// </summary>
    public void InitPayment(int index) {

        isWaitPayment = true;
        LinePaymentWait = index;
        GameSetting.LstPayment.Add(this);
        if (GameSetting.IDRestaurant == 1) {
            Singleton<GamePlay>.Instance.IndexCustomerWaitPayment++;
        } else {
            Singleton<GameManage>.Instance.IndexCustomerWaitPayment++;
        }
        SetLayerMeshRender("Player4", 0);
        DoneLest(IndexLine, StateMove, Target.PAYMENT);
    }

    /// <summary>
    /// Refreshes the coin bar in TopBar.
    /// </summary>
    void PlusCoinsTotal() {
        TopBar.instance.updateProgressCoin();
    }

    /// <summary>
    /// Returns to the pose for the current mood and place. Sad wins over angry, and angry over
    /// normal; standing targets (WAIT, GOTOBAR, SWEEPFORWARD) use the front asset, any other target
    /// the side asset with the wait animation for normal. isSelect is cleared each time.
    /// </summary>
    public void CheckStateAnim() {
        isSelect = false;
        if (isSad) {
            if (MoveTarget == Target.WAIT || MoveTarget == Target.GOTOBAR || MoveTarget == Target.SWEEPFORWARD) {
                AnimationPlay(LstSkeletonAsset[0], "sad", true, 1, false);
            } else {
                AnimationPlay(LstSkeletonAsset[2], "sad", true, 1, false);
            }
        } else if (isAngry) {
            if (MoveTarget == Target.WAIT || MoveTarget == Target.GOTOBAR || MoveTarget == Target.SWEEPFORWARD) {
                AnimationPlay(LstSkeletonAsset[0], "angry", true, 1, false);
            } else {
                AnimationPlay(LstSkeletonAsset[2], "angry", true, 1, false);
            }
        } else if (MoveTarget == Target.WAIT || MoveTarget == Target.GOTOBAR || MoveTarget == Target.SWEEPFORWARD) {
            AnimationPlay(LstSkeletonAsset[0], "idle-normal", true, 1, false);
        } else {
            AnimationPlay(LstSkeletonAsset[2], "wait", true, 1, false);
        }

    }

    /// <summary>
    /// true loops the clip as the AudioSource's own clip; false stops that and plays the clip once
    /// over it.
    /// </summary>
    public void PlaySound(bool isState, AudioClip _clip) {
        if (isState) {
            _audio.clip = _clip;
            _audio.loop = true;
            _audio.Play();
        } else {
            _audio.Stop();
            _audio.PlayOneShot(_clip);
        }
    }
    /// <summary>
    /// Only on level 5, and only while PlayerPrefs has no INSTRUCTION_DISH_TUTORIAL key, shows the
    /// step and sets GameSetting.isTutorial.
    /// </summary>
    void OnShowTutorial(int step) {
        if (GameSetting.Num_Levels == 5) {
            if (!PlayerPrefs.HasKey("INSTRUCTION_DISH_TUTORIAL")) {
                TutorialHC.Instance.SetStep(step);
                GameSetting.isTutorial = true;
            }
        }
    }
}

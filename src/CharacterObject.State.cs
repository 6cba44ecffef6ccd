/*
 * The chef's state and the pieces the other parts share: the walk (MoveCharacter builds the
 * route from the station the chef stands at, IndexPos, to the tapped one, CurrentIndexTouch;
 * ActionMove steps it node by node and on arrival runs the restaurant's station work), dish
 * prices, hand resets, sorting layers, the holding-bar picture and the fly-to-pan effect.
 */
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public partial class CharacterObject : MonoBehaviour
{
    public Target MoveTarget;
    public int CurrentIndexTouch;

    int IndexPos, indexPos = -1, currentPos, nextPos, CurrentIndexTemp;
    int[] LstPositionMove;
    Vector2 WalkData;
    public RectTransform RtfCharacter;

    ProductObject _productObj;
    MenuBarAdd _menuBar;
    ChairObject _chairObj;
    ItemClick _itemClick;

    ItemClick[] LstItemClick
    {
        get { return Singleton<GameManage>.Instance.LstItemClick; }
    }

    public HandFood _handFood;
    bool isHandLeft, isHandRight, isServe;
    int idfoodL = -1, idfoodR = -1;
    bool checkFood1L, checkFood2L, checkFood3L, checkFood4L;
    bool checkFood1R, checkFood2R, checkFood3R, checkFood4R;
    string pathName;

    public SkeletonAnimation ObjSkeleton;
    public SkeletonDataAsset[] LstSkeletonAsset;
    string DataAssetName;
    public MeshRenderer ObjMeshRenderer;
    public Canvas _ObjCanvas;
    public Transform ObjBG;

    public GameObject SpeedEffect, FullHand, LogClick;
    public GameObject EffectFood;
    Coroutine _croutineIdle;
    bool isUp, isDown, isLeft, isRight, CharOutBar, CharInBar, IsMoving, isDisableAnimation, isIdle;

    void Start()
    {
        switch (GameSetting.IDRestaurant)
        {
            case 1:
                currentPos = GameSetting.isSceneIPAD ? Common.IPAD_LstCharWaitToPoint[0][0] : Common.LstCharWaitToPoint[0][0];
                break;
            case 2:
                currentPos = GameSetting.isSceneIPAD ? Common.IPADSLstCharWaitToPoint[0][0] : Common.SLstCharWaitToPoint[0][0];
                break;
            case 3:
                currentPos = GameSetting.isSceneIPAD ? Common.IPAD_SHLstCharWaitToPoint[0][0] : Common.SHLstCharWaitToPoint[0][0];
                break;
        }
        StateIdleAnimation();
    }

    /// <summary>
    /// Walks from the station the chef stands at (IndexPos) to the tapped one (CurrentIndexTouch).
    /// </summary>
    public void MoveCharacter()
    {
        IsMoving = true;
        indexPos = -1;
        // a new errand: no idle mood mid-walk, the full-hand sign goes, nothing served yet
        StopAllCoroutines();
        CancelInvoke("CharWaitSad");
        FullHand.SetActive(false);
        isServe = false;
        switch (GameSetting.IDRestaurant)
        {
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
                ActionMoveSteakhouse();
                break;
        }
    }

    void ActionMove()
    {
        CheckDirection();
        if (indexPos != -1)
        {
            WalkData = GameSetting.IDRestaurant == 1 ? NextPos() : NextPosSeafood();
            StartActionMoveCharacter();
            return;
        }
        IsMoving = false;
        isDisableAnimation = true;
        if (GameSetting.IDRestaurant == 1)
        {
            CheckTargetAction();
        }
        else
        {
            CheckTargetActionSeafood();
        }
    }

    /// <summary>
    /// The price of a finished dish, from its parts' prices in Common.
    /// </summary>
    int GetPrice(int idFood)
    {
        switch (GameSetting.IDRestaurant)
        {
            case 1:
                switch (idFood)
                {
                    case 0: return Common.MeatPrice + Common.BunBurgerPrice;
                    case 1: return Common.CoffeePrice;
                    case 2: return Common.MeatPrice + Common.BunBurgerPrice + Common.LectucePrice;
                    case 3: return Common.MeatPrice + Common.BunBurgerPrice + Common.TomatoPrice;
                    case 4: return Common.MeatPrice + Common.BunBurgerPrice + Common.LectucePrice + Common.TomatoPrice;
                    case 5: return Common.HotdogPrice + Common.BunHotdogPrice;
                    case 6: return Common.HotdogPrice + Common.BunHotdogPrice + Common.TuongPrice;
                    case 8: return Common.PotatoPrice;
                    case 9: return Common.CupcakePrice;
                    case 10: return Common.SnackPrice;
                }
                break;
            case 2:
                switch (idFood)
                {
                    case 1: return Common.CocaPrice;
                    case 2: return Common.FishPrice;
                    case 3: return Common.FishPrice + Common.Fish_VegiePrice;
                    case 4: return Common.FishPrice + Common.Fish_VegiePrice + Common.Fish_SaucePrice;
                    case 5: return Common.LobsterPrice;
                    case 6: return Common.LobsterPrice + Common.Lobster_LemonPrice;
                    case 7: return Common.LobsterPrice + Common.Lobster_LemonPrice + Common.Lobster_SaladPrice;
                    case 8: return Common.SoupPrice;
                    case 9: return Common.S_CheesePrice;
                    case 10: return Common.S_SnackPrice;
                }
                break;
            case 3:
                if (idFood == 1) return Common.Votka_Price;
                if (idFood == 16) return Common.SHSoup_Price;
                if (idFood == 17) return Common.SHKem_Price;
                if (idFood >= 2 && idFood <= 8) return Common.Bittet_Price + SidePrice(idFood - 1, Common.MangTay_Price, Common.Bap_Price, Common.Bittet_Sauce_Price);
                if (idFood >= 9 && idFood <= 15) return Common.Duiga_Price + SidePrice(idFood - 8, Common.Khoaitay_Price, Common.RauDG_Price, Common.Duiga_Ketchup_Price);
                break;
        }
        return 0;
    }

    /// <summary>
    /// A steakhouse plate's sides: its plating steps as bits (1 the first side, 2 the second, 4 the
    /// sauce), as the stations build the dish id (steak id - 1, chicken id - 8).
    /// </summary>
    static int SidePrice(int steps, int side1, int side2, int sauce)
    {
        return ((steps & 1) != 0 ? side1 : 0) + ((steps & 2) != 0 ? side2 : 0) + ((steps & 4) != 0 ? sauce : 0);
    }

    void ResetHandLeft()
    {
        checkFood1L = checkFood2L = checkFood3L = checkFood4L = false;
    }

    void ResetHandRight()
    {
        checkFood1R = checkFood2R = checkFood3R = checkFood4R = false;
    }

    /// <summary>
    /// Keeps the chef's hands drawn in the same sorting layer as the chef.
    /// </summary>
    void SetLayer()
    {
        _ObjCanvas.sortingLayerName = ObjMeshRenderer.sortingLayerName;
    }

    /// <summary>
    /// Shows a held burger-restaurant dish on a holding bar.
    /// </summary>
    void InitFoodBar(int id, Image img)
    {
        string[] sprites = { "Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg2", "Burger/Up" + GameSetting.Coffee_Up + "/cup1",
            "Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg4", "Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg3",
            "Burger/Up" + GameSetting.Bun_Burger_Up + "/hbg5", "Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd2",
            "Burger/Up" + GameSetting.Bun_Hotdog_Up + "/hd3", null, "Burger/Up" + GameSetting.Fried_Up + "/potato",
            "Burger/Up" + GameSetting.Cupcake_Up + "/muffin", "Burger/Up1/snack" };
        img.sprite = Resources.Load<Sprite>(sprites[id]);
        img.gameObject.SetActive(true);
    }

    /// <summary>
    /// Flies a patty (kind 0) or a sausage (kind 1) from its tray to the pan along the path
    /// named pathName.
    /// </summary>
    void InitEffect(int kind, Transform from)
    {
        GameObject effect = Instantiate(EffectFood, from.parent);
        effect.transform.position = from.position;
        effect.GetComponent<Image>().sprite = kind == 0
            ? Resources.Load<Sprite>("Burger/Up" + GameSetting.Meat_Up + "/meat2")
            : Resources.Load<Sprite>("Burger/Up" + GameSetting.Sausage_Up + "/Sausage_Food");
        effect.SetActive(true);
        iTween.MoveTo(effect, iTween.Hash("path", iTweenPath.GetPath(pathName), "time", 0.3f, "easetype", iTween.EaseType.linear));
        Destroy(effect, 0.3f);
    }

    /// <summary>
    /// ServeCus of the seafood and steakhouse: the customer of a bar seat or chair gets the dishes
    /// in the chef's hands that it ordered, left hand first; at a table the other chair's customer
    /// (_itemClick2) then gets what is left.
    /// </summary>
    void ServeCusSeafood(bool isChair, ItemClick _itemClick1, ItemClick _itemClick2 = null)
    {
        CustomerObject cus = _itemClick1.ObjCustomerCurrent;
        for (int i = 0; i < cus.ProductID.Count; i++)
        {
            bool isLeft = cus.ProductID[i] == idfoodL;
            if (!isLeft && cus.ProductID[i] != idfoodR)
            {
                if (!isServe)
                {
                    cus.PlaySound(false, cus._audioClip[6]);
                }
                continue;
            }
            int id = isLeft ? idfoodL : idfoodR;
            TopBar.instance.UpdateClockCombo();
            isServe = true;
            GameSetting.Current_Gems++;
            TopBar.instance.updateProgressGem();
            cus.ServeProductDone(id);
            cus.StatusObj.TimeLest.AddTimes(15);
            cus.PriceFood += GetPrice(id);
            cus.ProductID.RemoveAt(i);
            cus.PlaySound(false, cus._audioClip[2]);
            if (isLeft && isHandRight)
            {
                // the right dish moves to the left hand
                idfoodL = idfoodR;
                checkFood1L = checkFood1R;
                checkFood2L = checkFood2R;
                checkFood3L = checkFood3R;
                checkFood4L = checkFood4R;
                _handFood.TypeLeft = (TypeFoodLeft)_handFood.TypeRight;
                if (GameSetting.IDRestaurant == 2)
                {
                    _handFood.InitFoodLeft(idfoodL, true);
                }
                else if (idfoodL > 0)
                {
                    _handFood.InitFoodLeftSH(idfoodL, true);
                }
                else
                {
                    _handFood.ChangeHand();
                }
            }
            else if (isLeft)
            {
                idfoodL = -1;
                isHandLeft = false;
                _handFood.TypeLeft = TypeFoodLeft.NONE;
                _handFood.RemoveFoodLeft();
                ResetHandLeft();
            }
            idfoodR = -1;
            isHandRight = false;
            _handFood.TypeRight = TypeFoodRight.NONE;
            _handFood.RemoveFoodRight();
            ResetHandRight();
            StateIdleAnimation();
            if (cus.ProductID.Count > 0)
            {
                cus.CusHappy();
                ServeCusSeafood(isChair, _itemClick1, _itemClick2);
                return;
            }
            if (!cus.isSad && !cus.isAngry)
            {
                if (!cus.isPlusHeart)
                {
                    GameSetting.Current_Heart++;
                    onAddAchievement();
                    TopBar.instance.updateProgressHeart();
                    cus.ShowLikeEffect();
                }
                if (!isChair || cus._coinsTIP == 0)
                {
                    cus._coinsTIP += 3;
                }
            }
            else if (cus.isSad && (!isChair || cus._coinsTIP == 0))
            {
                cus._coinsTIP += 1;
            }
            cus.CusHappyDone();
        }
        if (_itemClick2 != null && (idfoodL != -1 || idfoodR != -1))
        {
            ServeCusSeafood(true, _itemClick2);
        }
    }
}

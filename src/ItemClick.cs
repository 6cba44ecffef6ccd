/*
 * A seafood or steakhouse station, bar seat or chair (GameManage.LstItemClick). Tapping a seat
 * with a fitting customer selected locks it and sends the customer there; tapping a station
 * queues the chef's walk to it, as ProductObject does in the burger restaurant (a pan's double tap
 * throws its food away).
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemClick : MonoBehaviour
{
    public TypeMovePos TypePos;
    public bool IsLock;
    public bool isTableClick;
    public CustomerObject ObjCustomerCurrent;
    public GameObject CheckClick;
    public GameObject CoinsMinus;
    public ClockManage _clock;
    public ControlPan _controPan;
    public bool isFull;
    public int idFood;
    public TypeFood BarWaitType;
    public Image Img1;
    GameObject dish;
    float timeClick = -1f;

    void OnEnable()
    {
        IsLock = false;
    }

    public void StartMoveCustomer(int index)
    {
        GameManage gameManage = Singleton<GameManage>.Instance;
        bool isBar = TypePos == TypeMovePos.BAR1 || TypePos == TypeMovePos.BAR2;
        OrderType seat = isBar ? OrderType.ORDERONBAR : OrderType.ORDERONTABLE;
        if (!IsLock && gameManage.IsSelectedCustomer && !gameManage.ObjCustomerCurrentSelect.IsMoving
            && gameManage.ObjCustomerCurrentSelect.TypeOrder == seat)
        {
            IsLock = true;
            ObjCustomerCurrent = gameManage.ObjCustomerCurrentSelect;
            gameManage.MoveCustomer(index, isBar ? Target.GOTOBAR : Target.TAKEACHAIR, transform);
        }
        else
        {
            gameManage.IsSelectedCustomer = false;
            CheckAnimAllCus();
        }
        isTableClick = false;
    }

    /// <summary>Lowers the hand of the customer chosen, whose choice was dropped.</summary>
    void CheckAnimAllCus()
    {
        foreach (GameObject wait in Singleton<GameManage>.Instance.LstCustomerWait)
        {
            if (wait.GetComponent<CustomerObject>().isSelect)
            {
                wait.GetComponent<CustomerObject>().CheckStateAnim();
            }
        }
    }

    public void StartMoveCharacter(int index)
    {
        GameManage gameManage = Singleton<GameManage>.Instance;
        if (_controPan != null)
        {
            // a pan's double tap throws its done (or burnt) food away, for 3 coins
            if (Time.time - timeClick <= 0.5f)
            {
                ThrowFood();
                timeClick = -1f;
            }
            else
            {
                timeClick = Time.time;
            }
        }
        AudioManage.instance.PlayButtonClick();
        if (gameManage.IsSelectedCustomer)
        {
            // a seat keeps the choice for its StartMoveCustomer; any other station drops it
            gameManage.IsSelectedCustomer = TypePos == TypeMovePos.BAR1 || TypePos == TypeMovePos.BAR2 || TypePos >= TypeMovePos.CHAIR1;
            if (!gameManage.IsSelectedCustomer)
            {
                CheckAnimAllCus();
            }
            return;
        }
        CheckClick.SetActive(true);
        gameManage.ListId.Add(index);
        gameManage.ListTypePos.Add(TypePos);
        if (gameManage.ListId.Count == 1)
        {
            gameManage.MoveCharacter(index, Target.PAYMENT);
        }
        gameManage.TypePos = TypePos;
    }

    void ThrowFood()
    {
        foreach (ClockManage clock in _controPan.LstClock)
        {
            if (clock.isDone)
            {
                clock.ImgProduct.gameObject.SetActive(false);
                clock.isDone = clock.isNull = clock.isOpenClock = false;
                EffectMinusCoin();
                GameSetting.Current_Coins -= 3;
                TopBar.instance.updateProgressCoin();
                GameSetting.isItemRecebin = true;
                return;
            }
        }
    }

    /// <summary>
    /// Shows the dish parked on this holding bar; in the steakhouse id 0 is a plain steak or
    /// chicken (BarWaitType).
    /// </summary>
    public void InitFoodBar(int id)
    {
        Destroy(dish);
        if (GameSetting.IDRestaurant != 3)
        {
            dish = HandFood.ShowSeafood(id, Img1, true);
        }
        else if (id > 0)
        {
            dish = HandFood.ShowSteakhouse(id, Img1, true);
        }
        else
        {
            Img1.sprite = Resources.Load<Sprite>(BarWaitType == TypeFood.BITTET ? "Steakhouse/Up" + GameSetting.Bittet_Up + "/Bittet_Food"
                : "Steakhouse/Up" + GameSetting.Duiga_Up + "/Duiga_Food");
            Img1.SetNativeSize();
            Img1.gameObject.SetActive(true);
        }
    }

    public void RemoveFoodBar()
    {
        isFull = false;
        Img1.gameObject.SetActive(false);
        Destroy(dish);
    }

    public void EffectMinusCoin()
    {
        GameObject minusCoins = Instantiate(CoinsMinus);
        minusCoins.transform.SetParent(GameObject.Find("Canvas").transform);
        minusCoins.transform.localPosition = new Vector3(-11, -176f, 0);
        minusCoins.transform.localScale = Vector3.one;
        minusCoins.GetComponent<BonusController>().textCoin.text = "-3";
    }
}

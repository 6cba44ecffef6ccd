/*
 * A pan's or machine's clock. Shown (SetActive(true)) it starts the station's work, timed by
 * Common's cook time for the station: a pan cooks its food (ImgProduct), keeps it ready for the
 * burn time and then burns it unless isNoFire; a drink machine fills its cups (LstCoffee,
 * FriedFood), the fryer the portions of its tray (FriedFood), then the clock hides. Its own
 * Image, if any, shows the time as a fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClockManage : MonoBehaviour
{
    public enum Station
    {
        BURGER, HOTDOG, COFFEE, FRIES, FISH, LOBSTER, SODA, SOUP, BITTET, DUIGA, VOTKA, SOUPSH
    }

    public Station station;
    public bool isComplete, isNull, isDone, isOpenClock, isNoFire;
    public Image ImgProduct;
    public Sprite SprRaw, SprCooked, SprBurnt;
    public int[] LstCoffee;
    public Image[] FriedFood;

    float time;

    bool IsPan
    {
        get { return FriedFood == null || FriedFood.Length == 0; }
    }

    float CookTime
    {
        get
        {
            float[] times = { Common.TimeCookBurger, Common.TimeCookHotdog, Common.TimeCookCoffee, Common.TimeCookPotato,
                Common.TimeCookFish, Common.TimeCookLobster, Common.TimeCookCoca, Common.TimeCookSoup, Common.TimeCookBittet,
                Common.TimeCookDuiga, Common.TimeCookVotka, Common.TimeCookSoupSH };
            return times[(int)station];
        }
    }

    /// <summary>
    /// Seconds cooked food stays on a pan before it burns; 0 never burns.
    /// </summary>
    float BurnTime
    {
        get
        {
            switch (station)
            {
                case Station.BURGER: return Common.TimeBurntBurger;
                case Station.HOTDOG: return Common.TimeBurntHotdog;
                case Station.FISH: return Common.TimeBurntFish;
                case Station.LOBSTER: return Common.TimeBurntLobster;
                case Station.BITTET: return Common.TimeBurntBittet;
                case Station.DUIGA: return Common.TimeBurntDuiga;
            }
            return 0;
        }
    }

    /// <summary>
    /// The machine's slots in use at its upgrade level.
    /// </summary>
    int Slots
    {
        get
        {
            switch (station)
            {
                case Station.COFFEE: return GameSetting.Machine_Coffee_Up;
                case Station.SODA: return GameSetting.Machine_Soda_Up;
                case Station.VOTKA: return GameSetting.Machine_Votka_Up;
                case Station.FRIES: return GameSetting.Machine_Fried_Up;
                case Station.SOUP: return GameSetting.Pan_Soup_Up;
                case Station.SOUPSH: return GameSetting.Pot_Soup_Up;
            }
            return FriedFood.Length;
        }
    }

    void OnEnable()
    {
        time = 0;
        isOpenClock = true;
        isComplete = isDone = false;
        if (IsPan)
        {
            ImgProduct.sprite = SprRaw;
            ImgProduct.gameObject.SetActive(true);
        }
    }

    void Update()
    {
        if (!isOpenClock)
        {
            // the food was thrown off the pan (double tap)
            isComplete = false;
            gameObject.SetActive(false);
            return;
        }
        time += Time.deltaTime;
        Image dial = GetComponent<Image>();
        if (!isDone)
        {
            if (dial != null)
            {
                dial.fillAmount = Mathf.Clamp01(time / CookTime);
            }
            if (time >= CookTime)
            {
                Ready();
            }
        }
        else if (BurnTime > 0 && !isNoFire)
        {
            if (dial != null)
            {
                dial.fillAmount = Mathf.Clamp01(1 - (time - CookTime) / BurnTime);
            }
            if (time >= CookTime + BurnTime)
            {
                isComplete = false;
                ImgProduct.sprite = SprBurnt;
                GameSetting.isItemFire = true;
                gameObject.SetActive(false);
            }
        }
    }

    void Ready()
    {
        isComplete = isDone = true;
        if (IsPan)
        {
            ImgProduct.sprite = SprCooked;
            return;
        }
        int slots = System.Math.Min(Slots, FriedFood.Length);
        // a single fries portion sits in the middle of the tray
        int first = station == Station.FRIES && slots == 1 ? 1 : 0;
        for (int i = first; i < first + slots; i++)
        {
            if (LstCoffee != null && i < LstCoffee.Length)
            {
                LstCoffee[i] = 1;
            }
            FriedFood[i].gameObject.SetActive(true);
            if (station == Station.VOTKA)
            {
                // a steakhouse cup shows full again
                FriedFood[i].sprite = Resources.Load<Sprite>("Steakhouse/Up" + GameSetting.Votka_Up + "/cup1");
            }
            if (FriedFood[i].transform.childCount > 0)
            {
                FriedFood[i].transform.GetChild(0).gameObject.SetActive(true);
            }
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The chef takes the ready food off the pan: the slot is free again.
    /// </summary>
    public void GetFood()
    {
        isComplete = isDone = isNull = isOpenClock = false;
        ImgProduct.gameObject.SetActive(false);
        gameObject.SetActive(false);
    }
}

/*
 * What the chef holds: one dish in each hand. The left hand is filled first; ChangeHand moves
 * the right-hand dish to the left when the left one is served or thrown away.
 */
using UnityEngine;
using UnityEngine.UI;

public class HandFood : MonoBehaviour
{
    public GameObject HandLeft, HandRight;
    public Image FoodLeft, FoodRight;
    public TypeFoodLeft TypeLeft;
    public TypeFoodRight TypeRight;
    GameObject DishLeft, DishRight;

    public void ChangeHandLeft(Sprite sprite, Vector3 scale, Vector3 pos, bool nativeSize)
    {
        SetFood(HandLeft, FoodLeft, sprite, scale, pos, nativeSize);
    }

    public void ChangeHandRight(Sprite sprite, Vector3 scale, Vector3 pos, bool nativeSize)
    {
        SetFood(HandRight, FoodRight, sprite, scale, pos, nativeSize);
    }

    /// <summary>
    /// Moves the right-hand dish to the left hand and empties the right.
    /// </summary>
    public void ChangeHand()
    {
        Destroy(DishLeft);
        FoodLeft.gameObject.SetActive(true);
        FoodLeft.sprite = FoodRight.sprite;
        FoodLeft.transform.localScale = FoodRight.transform.localScale;
        FoodLeft.transform.localPosition = FoodRight.transform.localPosition;
        TypeLeft = (TypeFoodLeft)TypeRight;
        TypeRight = TypeFoodRight.NONE;
        HandLeft.SetActive(true);
        HandRight.SetActive(false);
    }

    /// <summary>
    /// Puts seafood dish id (1-10) in the left hand, replacing what it showed.
    /// </summary>
    public void InitFoodLeft(int id, bool nativeSize)
    {
        Destroy(DishLeft);
        DishLeft = ShowSeafood(id, FoodLeft, nativeSize);
        HandLeft.SetActive(true);
        HandLeft.GetComponent<HandEffect>().OnPlayEffect();
    }

    public void InitFoodRight(int id, bool nativeSize)
    {
        Destroy(DishRight);
        DishRight = ShowSeafood(id, FoodRight, nativeSize);
        HandRight.SetActive(true);
        HandRight.GetComponent<HandEffect>().OnPlayEffect();
    }

    /// <summary>
    /// Shows seafood dish id on img: a drink, soup or extra as its sprite; a fish or lobster
    /// plate (2-7) as a copy of its model beside img, which is returned while img hides.
    /// </summary>
    public static GameObject ShowSeafood(int id, Image img, bool nativeSize)
    {
        bool isPlate = id >= 2 && id <= 7;
        img.gameObject.SetActive(!isPlate);
        if (isPlate)
        {
            return Instantiate(Resources.Load<GameObject>(SeafoodPath(id)), img.transform.parent);
        }
        img.sprite = Resources.Load<Sprite>(SeafoodPath(id));
        if (nativeSize)
        {
            img.SetNativeSize();
        }
        return null;
    }

    /// <summary>
    /// The resource of a seafood dish at the current upgrade levels, named as StatusObject names
    /// the order's dishes: a plate's stage (plain, one side, both sides) with its parts' levels.
    /// </summary>
    static string SeafoodPath(int id)
    {
        if (id == 1)
        {
            return "Seafood/Up" + GameSetting.Coca_Up + "/Cup1";
        }
        if (id >= 8)
        {
            return new[] { "Seafood/Soup", "Seafood/Cheese", "Seafood/Snack" }[id - 8];
        }
        bool isFish = id <= 4;
        int up = isFish ? GameSetting.Fish_Up : GameSetting.Lobster_Up;
        int side1 = isFish ? GameSetting.Fish_Vegie_Up : GameSetting.Lobster_Lemon_Up;
        int side2 = isFish ? GameSetting.Fish_Sauce_Up : GameSetting.Lobster_Salad_Up;
        string name = "SeafoodFood/" + (isFish ? "Fish" : "Lobster") + "_Food";
        switch ((id - 2) % 3)
        {
            case 0: return name + "1_" + up;
            case 1: return name + "2_" + ((up - 1) * 3 + side1);
            default: return name + "3" + up + "_" + side1 + side2;
        }
    }

    /// <summary>
    /// Puts steakhouse dish id (1-17) in the left hand, replacing what it showed.
    /// </summary>
    public void InitFoodLeftSH(int id, bool nativeSize)
    {
        Destroy(DishLeft);
        DishLeft = ShowSteakhouse(id, FoodLeft, nativeSize);
        PlaceSteakhouse(id, FoodLeft);
        HandLeft.SetActive(true);
        HandLeft.GetComponent<HandEffect>().OnPlayEffect();
    }

    public void InitFoodRightSH(int id, bool nativeSize)
    {
        Destroy(DishRight);
        DishRight = ShowSteakhouse(id, FoodRight, nativeSize);
        PlaceSteakhouse(id, FoodRight);
        HandRight.SetActive(true);
        HandRight.GetComponent<HandEffect>().OnPlayEffect();
    }

    /// <summary>
    /// Shows steakhouse dish id on img: the drink, soup or cake as its sprite; a steak (2-8) or
    /// chicken (9-15) plate as a copy of its model, named as StatusObject names it, beside img.
    /// </summary>
    public static GameObject ShowSteakhouse(int id, Image img, bool nativeSize)
    {
        bool isPlate = id >= 2 && id <= 15;
        img.gameObject.SetActive(!isPlate);
        if (isPlate)
        {
            string model = id <= 8 ? "SteakhouseFood/Bittet" + (id - 1) : "SteakhouseFood/Duiga" + (id - 8);
            return Instantiate(Resources.Load<GameObject>(model), img.transform.parent);
        }
        img.sprite = Resources.Load<Sprite>(id == 1 ? "Steakhouse/Up" + GameSetting.Votka_Up + "/cup1" : id == 16 ? "Steakhouse/Soup" : "Steakhouse/kem");
        if (nativeSize)
        {
            img.SetNativeSize();
        }
        return null;
    }

    /// <summary>
    /// Puts a hand's drink, soup or cake where its pickup puts it, at its own size: the drink a
    /// little up, the others at the hand (a plate's model needs no place).
    /// </summary>
    static void PlaceSteakhouse(int id, Image img)
    {
        if (id < 2 || id > 15)
        {
            img.transform.localScale = Vector3.one;
            img.transform.localPosition = id == 1 ? new Vector3(0f, 12f, 0f) : Vector3.zero;
        }
    }

    public void RemoveFoodLeft()
    {
        HandLeft.SetActive(false);
    }

    public void RemoveFoodRight()
    {
        HandRight.SetActive(false);
    }

    /// <summary>
    /// Shows sprite in a hand instead of the dish it held.
    /// </summary>
    void SetFood(GameObject hand, Image food, Sprite sprite, Vector3 scale, Vector3 pos, bool nativeSize)
    {
        Destroy(hand == HandLeft ? DishLeft : DishRight);
        food.gameObject.SetActive(true);
        food.sprite = sprite;
        if (nativeSize)
        {
            food.SetNativeSize();
        }
        food.transform.localScale = scale;
        food.transform.localPosition = pos;
        hand.SetActive(true);
        hand.GetComponent<HandEffect>().OnPlayEffect();
    }
}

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
        FoodLeft.sprite = FoodRight.sprite;
        FoodLeft.transform.localScale = FoodRight.transform.localScale;
        FoodLeft.transform.localPosition = FoodRight.transform.localPosition;
        TypeLeft = (TypeFoodLeft)TypeRight;
        TypeRight = TypeFoodRight.NONE;
        HandLeft.SetActive(true);
        HandRight.SetActive(false);
    }

    public void InitFoodLeft(int id, bool isShow)
    {
    }

    public void InitFoodRight(int id, bool isShow)
    {
    }

    public void InitFoodLeftSH(int id, bool isShow)
    {
    }

    public void InitFoodRightSH(int id, bool isShow)
    {
    }

    public void RemoveFoodLeft()
    {
        HandLeft.SetActive(false);
    }

    public void RemoveFoodRight()
    {
        HandRight.SetActive(false);
    }

    void SetFood(GameObject hand, Image food, Sprite sprite, Vector3 scale, Vector3 pos, bool nativeSize)
    {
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

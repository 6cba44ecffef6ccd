/*
 * A pan's or machine's clock.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClockManage : MonoBehaviour
{
    public bool isComplete, isNull, isDone, isOpenClock, isNoFire;
    public Image ImgProduct;
    public int[] LstCoffee;
    public Image[] FriedFood;

    public void GetFood()
    {
    }
}

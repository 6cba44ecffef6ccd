/*
 * Places the first cooked product on a pan. Its position, and for burgers its scale, depends on
 * whether that pan's upgrade level in GameSetting is above 1. LstProduct must hold at least one
 * element.
 */
using UnityEngine;

public class ControlPan : MonoBehaviour
{
	public ClockManage[] LstClock;
    public RectTransform[] LstProduct;

    public void SetPosProductBurger()
    {

        // When the burger pan is above level 1, the burger shifts left to (-35, 10) at normal
        // size. Otherwise it is centred at (0, 10) and enlarged to 1.2x.
        if (GameSetting.Pan_Burger_Up > 1)
        {
            LstProduct[0].anchoredPosition = new Vector2(-35f, 10f);
            LstProduct[0].transform.localScale = Vector3.one;
        }
        else
        {
            LstProduct[0].anchoredPosition = new Vector2(0f, 10f);
            LstProduct[0].transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
        }
    }

    public void SetPosProductHotdog()
    {
        if (GameSetting.Pan_Hotdog_Up > 1)
        {
            LstProduct[0].anchoredPosition = new Vector2(-22, 3);
        }
        else
        {
            LstProduct[0].anchoredPosition = new Vector2(4, 0.5f);
        }
    }

    public void SetPosProductFish()
    {
        if (GameSetting.Pan_Fish_Up > 1)
        {
            LstProduct[0].anchoredPosition = new Vector2(-22.5f, 33);
        }
        else
        {
            LstProduct[0].anchoredPosition = new Vector2(1.6f, 20);
        }
    }

    public void SetPosProductLobster()
    {
        if (GameSetting.Pan_Lobster_Up > 1)
        {
            LstProduct[0].anchoredPosition = new Vector2(-9.3f, 5.6f);
        }
        else
        {
            LstProduct[0].anchoredPosition = new Vector2(10f, 19);
        }
    }
}

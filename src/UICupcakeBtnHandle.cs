/*
 * The map's cupcake button: receiving the cupcake opens the cupcake station in the burger
 * restaurant.
 */
using UnityEngine;

public class UICupcakeBtnHandle : MonoBehaviour
{
    public static UICupcakeBtnHandle Instance;

    void Awake()
    {
        Instance = this;
    }

    public void onReceiveCupcakeBtnClick()
    {
        PlayerPrefs.SetInt("OpenCupcake", 1);
        gameObject.SetActive(false);
    }
}

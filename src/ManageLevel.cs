/*
 * The map's levels: the level buttons, the player's avatar on the map, and when the map tutorial
 * runs: from its first step until the burger pan is upgraded, then from step 8 until the cupcake
 * is received; after that the avatar shows.
 */
using UnityEngine;

public class ManageLevel : MonoBehaviour
{
    public static ManageLevel Instance;

    public GameObject avatar;
    public TutorialMap tutorial;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        if (PlayerPrefs.HasKey("OpenCupcake"))
        {
            avatar.SetActive(true);
            tutorial.gameObject.SetActive(false);
        }
        else
        {
            tutorial.ActiveTutorial(PlayerPrefs.HasKey("Pan_Burger_Up") ? 8 : 0);
        }
    }
}

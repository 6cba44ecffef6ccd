/*
 * The map's levels: the level buttons and the player's avatar on the map.
 */
using UnityEngine;

public class ManageLevel : MonoBehaviour
{
    public static ManageLevel Instance;

    public GameObject avatar;

    void Awake()
    {
        Instance = this;
    }
}

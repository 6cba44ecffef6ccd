/*
 * Makes a live copy of a prefab under a parent, as customers are made; the copy destroys itself
 * when done.
 */
using UnityEngine;

public static class SpawnExtension
{
    public static GameObject Spawn(this GameObject prefab, Transform parent)
    {
        return Object.Instantiate(prefab, parent);
    }
}

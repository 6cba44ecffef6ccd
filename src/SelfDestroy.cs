/*
 * A one-shot effect (the station upgrade burst): once shown, it removes itself after lifeTime.
 */
using UnityEngine;

public class SelfDestroy : MonoBehaviour
{
    public float lifeTime = 1.5f;

    void OnEnable()
    {
        Destroy(gameObject, lifeTime);
    }
}

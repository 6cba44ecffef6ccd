/*
 * Plays a burst of coins along the "pathcoins3" path, one every _emissionRate seconds, each flying
 * for 1.2 s. ClickCoin calls it with 7 coins for bubble id 3. Only the first coin carries the tip
 * amount.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CoinsEffect3 : MonoBehaviour {
	public Transform _itemDisplayer;
    public GameObject _itemPrefab;
    [HideInInspector] public static CoinsEffect3 _instance;
    public float _emissionRate = 0.1f;

    List<CollectingAnimation> _itemList = new List<CollectingAnimation>();

    private void Awake()
    {
        _instance = this;
    }

    public void CollectItem(int quantity,GameObject target, int coinsTip)
    {
        StartCoroutine(PopItems(quantity,target,coinsTip));
    }

    IEnumerator PopItems(int quantity, GameObject target,int coinsTip)
    {
        var delay = new WaitForSeconds(_emissionRate);
        for (int i = 0; i < quantity; i++)
        {
            CollectingAnimation animation = null;

            // A coin slot is reused only when its animation has finished. Otherwise a new coin is
            // created and stored at that index.
            if (i < _itemList.Count && !_itemList[i]._animationRunning)
            {
                animation = _itemList[i];
            }

            if (animation == null)
            {
                GameObject item = Instantiate(_itemPrefab);
                animation = item.GetComponent<CollectingAnimation>();
                if (i < _itemList.Count)
                {
                    _itemList[i] = animation;
                }
                else
                {
                    _itemList.Add(animation);
                }
            }

            animation.Initialize(_itemDisplayer, this.transform, Vector3.zero, Vector3.one);
            animation.path = ("pathcoins3");
            animation._target = target;
            if (i == 0)
            {
                animation.Coins = coinsTip;
            }
            animation._time = 1.2f;
            animation.PlayAnim();
            yield return delay;
        }
    }
}

/*
 * Handles taps on a menu bar item through shared state in GamePlay and GameSetting. If a customer
 * is selected, a tap only cancels that selection and refreshes the selected customers' animations.
 * Otherwise the tap plays a squash-and-stretch bounce and appends the item index and position type
 * to GameSetting's queues. Only the first queued entry calls MoveCharacter directly.
 * EffectMinusCoin spawns a "-3" popup on the item.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuBarAdd : MonoBehaviour
{
    public GameObject CoinsMinus;
    public GameObject CheckClick;
    public bool isFull;
    public int idFood;
    public TypePosChar TypePos;
    public Image Img1;
    /// <summary>
    /// Four chained 0.1 s LeanTween scale steps, about 0.4 s in total, ending at normal scale.
    /// </summary>
    public void OnPlayEffect() {
         LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1f), 0.1f).setOnComplete(() => {
          LeanTween.scale(gameObject, new Vector3(1f, 1.2f, 0), 0.1f).setOnComplete(() => {
           LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1f), 0.1f).setOnComplete(() => {
            LeanTween.scale(gameObject, new Vector3(1, 1, 1), 0.1f);
           });
          });
         });
        }

    public void StartMoveCharacter(int index)
    {
        if (Singleton<GamePlay>.Instance.IsSelectedCustomer)
        {
            for (var i = 0; i < Singleton<GamePlay>.Instance.LstCustomerWait.Count; i++)
            {
                if (Singleton<GamePlay>.Instance.LstCustomerWait[i].GetComponent<CustomerObject>().isSelect)
                {
                    Singleton<GamePlay>.Instance.LstCustomerWait[i].GetComponent<CustomerObject>().CheckStateAnim();
                }
            }

            Singleton<GamePlay>.Instance.IsSelectedCustomer = false;
        }
        else
        {
            OnPlayEffect();
            CheckClick.SetActive(true);
            AudioManage.instance.PlayButtonClick();
            // With an empty queue the character is sent now. Otherwise the tap is only appended,
            // and the walk is not started from here.
            if (GameSetting.ListId.Count == 0)
            {
                GameSetting.ListId.Add(index);
                GameSetting.ListTypePos.Add(TypePos);
                Singleton<GamePlay>.Instance.MoveCharacter(index, Target.PAYMENT);
            }
            else if (GameSetting.ListId.Count != 0)
            {
                GameSetting.ListId.Add(index);
                GameSetting.ListTypePos.Add(TypePos);
            }
          Singleton<GamePlay>.Instance.TypePos = TypePos;
        }
     
    }

    public void EffectMinusCoin()
    {
        // The popup is parented to this item with its local transform kept, then centred at unit
        // scale.
        GameObject minusCoins = Instantiate(CoinsMinus);
        minusCoins.transform.SetParent(transform, false);
        minusCoins.transform.localPosition = Vector3.zero;
        minusCoins.transform.localScale = Vector3.one;
        minusCoins.GetComponent<BonusController>().textCoin.text = "-3";
    }
}

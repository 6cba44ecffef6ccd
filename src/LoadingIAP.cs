using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// hiển thị vòng quay khi chờ load IAP
/// </summary>
public class LoadingIAP : MonoBehaviour
{
    float timeLeft; //Tăng lên đến 2s
    float timeCount; //Đếm thời gian hiển thị
    [SerializeField] Image LoadBar;

    private void OnEnable()
    {
        timeLeft = 0;
        timeCount = 0;
    }

    void Update()
    {

        if (timeLeft <= 2)
        {
            timeLeft += Time.deltaTime;
            LoadBar.fillAmount = timeLeft / 2;
        }
        else
            timeLeft = 0;

        timeCount += Time.deltaTime;

        if (timeCount >= 7)
            gameObject.SetActive(false);
    }
}

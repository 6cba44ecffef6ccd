/*
 * Turns a tap on a table into a customer action. If a customer is already selected, OnClick seats
 * them in the first unlocked chair. Otherwise the table's index is queued, and the character moves
 * to payment right away only if the queue was empty. Restaurant 1 uses GamePlay, the ChairObject
 * chairs and TypePos; restaurants 2 and 3 use GameManage, the ItemClick chairs and TypePosMove.
 */
using UnityEngine;

public class TableClick : MonoBehaviour {
	public int IndexLeft;
	public int IndexRight;
	[SerializeField]
	ChairObject ChairLeft;
	[SerializeField]
	ChairObject ChairRight;
	[SerializeField]
	ItemClick Chair_Left;
	[SerializeField]
	ItemClick Chair_Right;

	public TypePosChar TypePos;
	public TypeMovePos TypePosMove;


    /// <summary>
    /// The left chair is tried first and the right chair only if the left one is locked. If both
    /// are locked, or the restaurant id is not 1 to 3, nothing happens.
    /// </summary>
    public void OnClick()
    {
		switch (GameSetting.IDRestaurant)
		{
			case 1:
           
				if (!ChairLeft.IsLock)
				{
					ChairLeft.isTableClick = true;
					ChairLeft.StartMoveCustomer(IndexLeft);

				}
				else if (!ChairRight.IsLock)
				{
					ChairRight.isTableClick = true;
					ChairRight.StartMoveCustomer(IndexRight);
				}
				break;
			case 2:
			case 3:
				if (!Chair_Left.IsLock)
				{
					Chair_Left.isTableClick = true;
					Chair_Left.StartMoveCustomer(IndexLeft);

				}
				else if (!Chair_Right.IsLock)
				{
					Chair_Right.isTableClick = true;
					Chair_Right.StartMoveCustomer(IndexRight);
				}
				break;

		}
			
		

    }

    /// <summary>
    /// Squashes and stretches the table over four 0.1-second steps and ends at normal scale.
    /// </summary>
    public void OnPlayEffect()
    {
        LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1), 0.1f).setOnComplete(() =>
        {
            LeanTween.scale(gameObject, new Vector3(1, 1.2f, 0), 0.1f).setOnComplete(() =>
            {
                LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1), 0.1f).setOnComplete(() =>
                {
                    LeanTween.scale(gameObject, new Vector3(1, 1, 1), 0.1f);

                });

            });
        });

    }

	public void StartMoveCharacterBurger(int index)
	{
		OnPlayEffect();
		if (GameSetting.IDRestaurant == 1)
		{
			// A selected customer waiting for a seat takes priority: the tap seats them and queues
			// nothing.
			if (Singleton<GamePlay>.Instance.IsSelectedCustomer)
			{
				OnClick();
				return;
			}
		}
		else
		{
			if (Singleton<GameManage>.Instance.IsSelectedCustomer)
			{
				OnClick();
				return;
			}
		}
		AudioManage.instance.PlayButtonClick();
		switch (GameSetting.IDRestaurant)
		{
			case 1:
				// Only the first queued table starts a move to payment right away; later taps just
				// append their index and position type.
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

				// The manager's current position type is overwritten on every tap, even when the
				// tap was only queued.
				Singleton<GamePlay>.Instance.TypePos = TypePos;
				break;
			case 2:
			case 3:
				if (Singleton<GameManage>.Instance.ListId.Count == 0)
				{
					Singleton<GameManage>.Instance.ListId.Add(index);
					Singleton<GameManage>.Instance.ListTypePos.Add(TypePosMove);
					Singleton<GameManage>.Instance.MoveCharacter(index, Target.PAYMENT);
				}
				else if (Singleton<GameManage>.Instance.ListId.Count != 0)
				{
					Singleton<GameManage>.Instance.ListId.Add(index);
					Singleton<GameManage>.Instance.ListTypePos.Add(TypePosMove);

				}

				Singleton<GameManage>.Instance.TypePos = TypePosMove;
				break;
		}
	}
}

/*
 * A burger-restaurant table seat. Tapping it (or its table) with a table customer selected
 * locks the seat and sends that customer there; the customer frees it on leaving.
 */
using UnityEngine;

public class ChairObject : MonoBehaviour
{
    public bool IsLock;
    public bool isNull;
    public bool isTableClick;
    public TypePosChar TypePos;
    public CustomerObject ObjCustomerCurrent;

    public void StartMoveCustomer(int index)
    {
        GamePlay gamePlay = Singleton<GamePlay>.Instance;
        if (!IsLock && gamePlay.IsSelectedCustomer && !gamePlay.ObjCustomerCurrentSelect.IsMoving
            && gamePlay.ObjCustomerCurrentSelect.TypeOrder == OrderType.ORDERONTABLE)
        {
            IsLock = true;
            ObjCustomerCurrent = gamePlay.ObjCustomerCurrentSelect;
            gamePlay.MoveCustomer(index, Target.TAKEACHAIR, transform);
        }
        else
        {
            gamePlay.IsSelectedCustomer = false;
            ProductObject.CheckAnimAllCus();
        }
        isTableClick = false;
    }
}

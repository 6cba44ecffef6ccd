/*
 * Walks the chef along fixed node routes through the queue of tapped stations. When the chef is
 * done at a station, StateCharDone drops the head of the queue and walks the chef to the new head
 * through MoveCharacter (route family PAYMENT). StartActionMoveCharacter then tweens the character
 * toward WalkData, with a completion callback chosen per restaurant. NextPos and
 * GenerateListPosition, and their Seafood variants, read the same Common route tables, picked by
 * the tablet-or-phone flag, MoveTarget, IndexPos and CurrentIndexTouch, so one yields a whole
 * route and the other a single node position on it. CheckHideFoodBar clears a station's extra
 * children and hides its first image.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Route families. Only the phone branch of GenerateListPositionSeafood handles WAIT; every other
/// route method answers only for PAYMENT.
/// </summary>
public enum Target
{
    WAIT,
    PAYMENT,
    START,
    SWEEPFORWARD,
    TAKEACHAIR,
    GOTOBAR,
    PAYMENTTABLE,
    PAYMENTDONE,
    DONTSERVE,
    // Other names of WAIT, the target a customer put in line is given: its readers use these.
    NONE = WAIT,
    NOTHING = WAIT,
    GOTOCHAIR = WAIT,
    GOTOBED = WAIT
}

public partial class CharacterObject : MonoBehaviour
{
    /// <summary>
    /// Static, so every CharacterObject shares one value. It is subtracted from
    /// Common.TimeWalkChar, so a larger value gives a shorter walk tween for all characters at
    /// once.
    /// </summary>
    private static float deltaSpeed;

    /// <summary>
    /// Pops the head of the queue of tapped stations and, if any is left, walks the chef to it.
    /// Restaurant 1 keeps its queue in GameSetting, while restaurants 2 and 3 keep it in
    /// the GameManage singleton. Any other IDRestaurant changes nothing.
    /// </summary>
    void StateCharDone()
    {
        switch (GameSetting.IDRestaurant)
        {
            case 1:
                // An empty queue is skipped, so finishing with no tap waiting does nothing.
                if (GameSetting.ListId.Count > 0)
                {
                    // Remove(list[0]) deletes the first element equal to the head, and that is
                    // always index 0 itself. ListId and ListTypePos are popped together so the two
                    // lists stay aligned by index.
                    GameSetting.ListId.Remove(GameSetting.ListId[0]);
                    GameSetting.ListTypePos.Remove(GameSetting.ListTypePos[0]);
                    // Example: ListId [4, 7] becomes [7], so CurrentIndexTouch becomes 7 and the
                    // chef's route to station 7 is used. If ListId was [4], it is now empty and the
                    // chef stays.
                    if (GameSetting.ListId.Count > 0)
                    {
                        CurrentIndexTouch = GameSetting.ListId[0];
                        // MoveTarget and CurrentIndexTouch must be set before MoveCharacter,
                        // because the route methods below read both to pick a path.
                        MoveTarget = Target.PAYMENT;
                        MoveCharacter();
                    }
                }

                break;
            case 2:
            case 3:
                if (Singleton<GameManage>.Instance.ListId.Count > 0)
                {
                    Singleton<GameManage>.Instance.ListId.Remove(Singleton<GameManage>.Instance.ListId[0]);
                    // Unlike restaurant 1, the type list is popped only if it is non-empty, so it
                    // may be shorter than ListId without throwing here.
                    if (Singleton<GameManage>.Instance.ListTypePos.Count > 0)
                    {
                        Singleton<GameManage>.Instance.ListTypePos.Remove(Singleton<GameManage>.Instance.ListTypePos[0]);
                    }

                    // The same hand-off as restaurant 1: the new head becomes CurrentIndexTouch
                    // and the chef walks to it.
                    if (Singleton<GameManage>.Instance.ListId.Count > 0)
                    {
                        CurrentIndexTouch = Singleton<GameManage>.Instance.ListId[0];
                        MoveTarget = Target.PAYMENT;
                        MoveCharacter();
                    }
                }

                break;
        }
    }

    /// <summary>
    /// Starts the timed walk toward WalkData, or freezes the character while
    /// GameSetting.isNeedTimer is set.
    /// </summary>
    public void StartActionMoveCharacter()
    {
        if (GameSetting.isNeedTimer)
        {
            // A Spine TimeScale of 0 stops the skeleton's animation, and the early return means no
            // tween is started. The character stays in place with its animation frozen.
            ObjSkeleton.state.TimeScale = 0;
            return;
        }

        switch (GameSetting.IDRestaurant)
        {
            case 1:
            case 2:
                // Duration example: if TimeWalkChar is 2 and deltaSpeed is 0.5, the move takes 1.5
                // seconds. ActionMove runs when the tween completes.
                LeanTween.move(RtfCharacter, WalkData, Common.TimeWalkChar - deltaSpeed)
                    .setOnComplete(ActionMove);
                break;

            case 3:
                // Restaurant 3 walks the same way but finishes through ActionMoveSteakhouse. For
                // an IDRestaurant other than 1 to 3, no tween starts and neither callback runs.
                LeanTween.move(RtfCharacter, WalkData, Common.TimeWalkChar - deltaSpeed)
                    .setOnComplete(ActionMoveSteakhouse);
                break;
        }
    }


    /// <summary>
    /// Returns the map position of one step on the current route. IndexPos picks the route table,
    /// CurrentIndexTouch picks the row in that table, and indexPos picks the step in that row. The
    /// value found there is a node number, which LstNodePostion turns into a position. Example: on
    /// phone, IndexPos 1, CurrentIndexTouch 2 and indexPos 0 read Common.LstPaymentToPoint[2][0].
    /// </summary>
    Vector2 NextPos()
    {
        // Tablet and phone layouts keep separate tables with the same shape, so the two branches
        // differ only in the IPAD_ prefix.
        if(GameSetting.isSceneIPAD)
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstCharWaitToPoint[CurrentIndexTouch][indexPos]];
                        case 1:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstPaymentToPoint[CurrentIndexTouch][indexPos]];
                        case 2:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstFood1ToPoint[CurrentIndexTouch][indexPos]];
                        case 3:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstFood2ToPoint[CurrentIndexTouch][indexPos]];
                        case 4:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstFood3ToPoint[CurrentIndexTouch][indexPos]];
                        case 5:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstFood4ToPoint[CurrentIndexTouch][indexPos]];
                        case 6:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTable1ToPoint[CurrentIndexTouch][indexPos]];
                        case 7:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPAD_LstTable2ToPoint[CurrentIndexTouch][indexPos]];
                    }
                    break;
            }
        }
        else
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstCharWaitToPoint[CurrentIndexTouch][indexPos]];
                        case 1:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstPaymentToPoint[CurrentIndexTouch][indexPos]];
                        case 2:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstFood1ToPoint[CurrentIndexTouch][indexPos]];
                        case 3:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstFood2ToPoint[CurrentIndexTouch][indexPos]];
                        case 4:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstFood3ToPoint[CurrentIndexTouch][indexPos]];
                        case 5:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstFood4ToPoint[CurrentIndexTouch][indexPos]];
                        case 6:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstTable1ToPoint[CurrentIndexTouch][indexPos]];
                        case 7:
                            return Singleton<Map>.Instance.LstNodePostion[Common.LstTable2ToPoint[CurrentIndexTouch][indexPos]];
                    }
                    break;
            }
        }
        // Reached when MoveTarget is not PAYMENT or IndexPos is outside 0 to 7. Both cases give
        // the origin, not an error.
        return new Vector2(0, 0);
    }

    /// <summary>
    /// Stores the whole node route that NextPos reads one step at a time. Given the same
    /// MoveTarget, IndexPos and CurrentIndexTouch, it picks the same table and row as NextPos. So
    /// LstPositionMove[indexPos] is the node that NextPos turns into a position. When no case
    /// matches, LstPositionMove keeps its previous route.
    /// </summary>
    void GenerateListPosition()
    {
        if(GameSetting.isSceneIPAD)
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            LstPositionMove = Common.IPAD_LstCharWaitToPoint[CurrentIndexTouch];
                            break;
                        case 1:
                            LstPositionMove = Common.IPAD_LstPaymentToPoint[CurrentIndexTouch];
                            break;           
                        case 2:
                            LstPositionMove = Common.IPAD_LstFood1ToPoint[CurrentIndexTouch];
                            break;
                        case 3:
                            LstPositionMove = Common.IPAD_LstFood2ToPoint[CurrentIndexTouch];
                            break;
                        case 4:
                            LstPositionMove = Common.IPAD_LstFood3ToPoint[CurrentIndexTouch];
                            break;
                        case 5:
                            LstPositionMove = Common.IPAD_LstFood4ToPoint[CurrentIndexTouch];
                            break;
                        case 6:
                            LstPositionMove = Common.IPAD_LstTable1ToPoint[CurrentIndexTouch];
                            break;
                        case 7:
                            LstPositionMove = Common.IPAD_LstTable2ToPoint[CurrentIndexTouch];
                            break;
                    }
                    break;
            }
        }
        else
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                switch (IndexPos)
                {
                    case 0:
                        LstPositionMove = Common.LstCharWaitToPoint[CurrentIndexTouch];
                        break;
                    case 1:
                        LstPositionMove = Common.LstPaymentToPoint[CurrentIndexTouch];
                        break;           
                    case 2:
                        LstPositionMove = Common.LstFood1ToPoint[CurrentIndexTouch];
                        break;
                    case 3:
                        LstPositionMove = Common.LstFood2ToPoint[CurrentIndexTouch];
                        break;
                    case 4:
                        LstPositionMove = Common.LstFood3ToPoint[CurrentIndexTouch];
                        break;
                    case 5:
                        LstPositionMove = Common.LstFood4ToPoint[CurrentIndexTouch];
                        break;
                    case 6:
                        LstPositionMove = Common.LstTable1ToPoint[CurrentIndexTouch];
                        break;
                    case 7:
                        LstPositionMove = Common.LstTable2ToPoint[CurrentIndexTouch];
                        break;
                }
                break;
            }
        }
        
    }

    /// <summary>
    /// The seafood version of NextPos. It has seven route tables (IndexPos 0 to 6), with a fifth
    /// food station in place of the two tables. Tablet tables use the IPADS prefix and phone tables
    /// the S prefix.
    /// </summary>
    Vector2 NextPosSeafood()
    {
        if(GameSetting.isSceneIPAD)
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstCharWaitToPoint[CurrentIndexTouch][indexPos]];
                        case 1:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstPaymentToPoint[CurrentIndexTouch][indexPos]];
                        case 2:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstFood1ToPoint[CurrentIndexTouch][indexPos]];
                        case 3:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstFood2ToPoint[CurrentIndexTouch][indexPos]];
                        case 4:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstFood3ToPoint[CurrentIndexTouch][indexPos]];
                        case 5:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstFood4ToPoint[CurrentIndexTouch][indexPos]];
                        case 6:
                            return Singleton<Map>.Instance.LstNodePostion[Common.IPADSLstFood5ToPoint[CurrentIndexTouch][indexPos]];
                    }
                    break;
            }
        }
        else
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstCharWaitToPoint[CurrentIndexTouch][indexPos]];
                        case 1:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstPaymentToPoint[CurrentIndexTouch][indexPos]];
                        case 2:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstFood1ToPoint[CurrentIndexTouch][indexPos]];
                        case 3:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstFood2ToPoint[CurrentIndexTouch][indexPos]];
                        case 4:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstFood3ToPoint[CurrentIndexTouch][indexPos]];
                        case 5:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstFood4ToPoint[CurrentIndexTouch][indexPos]];
                        case 6:
                            return Singleton<Map>.Instance.LstNodePostion[Common.SLstFood5ToPoint[CurrentIndexTouch][indexPos]];
                    }
                    break;
            }
        }

        // Returned when MoveTarget is not PAYMENT or IndexPos is outside 0 to 6.
        return new Vector2(0, 0);
    }

    /// <summary>
    /// The seafood version of GenerateListPosition, matching NextPosSeafood table for table. The
    /// phone branch also handles WAIT.
    /// </summary>
    void GenerateListPositionSeafood()
    {
        // The tablet branch has no WAIT case, so a WAIT target there leaves LstPositionMove
        // unchanged.
        if(GameSetting.isSceneIPAD)
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            LstPositionMove = Common.IPADSLstCharWaitToPoint[CurrentIndexTouch];
                            break;
                        case 1:
                            LstPositionMove = Common.IPADSLstPaymentToPoint[CurrentIndexTouch];
                            break;           
                        case 2:
                            LstPositionMove = Common.IPADSLstFood1ToPoint[CurrentIndexTouch];
                            break;
                        case 3:
                            LstPositionMove = Common.IPADSLstFood2ToPoint[CurrentIndexTouch];
                            break;
                        case 4:
                            LstPositionMove = Common.IPADSLstFood3ToPoint[CurrentIndexTouch];
                            break;
                        case 5:
                            LstPositionMove = Common.IPADSLstFood4ToPoint[CurrentIndexTouch];
                            break;
                        case 6:
                            LstPositionMove = Common.IPADSLstFood5ToPoint[CurrentIndexTouch];
                            break;
                    }
                    break;
            }
        }
        else
        {
            switch (MoveTarget)
            {
                case Target.WAIT:
                    // For WAIT, IndexPos indexes Common.LstPositionWait directly, and
                    // CurrentIndexTouch is not used.
                    LstPositionMove = Common.LstPositionWait[IndexPos];
                    break;
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            LstPositionMove = Common.SLstCharWaitToPoint[CurrentIndexTouch];
                            break;
                        case 1:
                            LstPositionMove = Common.SLstPaymentToPoint[CurrentIndexTouch];
                            break;           
                        case 2:
                            LstPositionMove = Common.SLstFood1ToPoint[CurrentIndexTouch];
                            break;
                        case 3:
                            LstPositionMove = Common.SLstFood2ToPoint[CurrentIndexTouch];
                            break;
                        case 4:
                            LstPositionMove = Common.SLstFood3ToPoint[CurrentIndexTouch];
                            break;
                        case 5:
                            LstPositionMove = Common.SLstFood4ToPoint[CurrentIndexTouch];
                            break;
                        case 6:
                            LstPositionMove = Common.SLstFood5ToPoint[CurrentIndexTouch];
                            break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Clears the extra children of a food item and hides its first image.
    /// </summary>
    void CheckHideFoodBar(ItemClick _clickItem)
    {
        // Children of _clickItem from index 1 upward are removed.
        if (_clickItem.transform.childCount> 1)
        {

            // The loop starts at 1, so no child at index 0 is passed to Destroy.
            for (int i = 1; i < _clickItem.transform.childCount; i++)
            {
                Destroy(_clickItem.transform.GetChild(i).gameObject);
            }
        }
        
        
        // Img1 is hidden even when there were no extra children to remove.
        _clickItem.Img1.gameObject.SetActive(false);
    }
}

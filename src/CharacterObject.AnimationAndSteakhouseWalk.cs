/*
 * Drives the character's Spine animations and its node-by-node walk along a route on the map grid.
 * AnimationPlay swaps the skeleton data asset, with the skin for the character in use, only when
 * it changes, then plays a clip on track 0. The flags isUp, isDown, isLeft and isRight record
 * which walk clip is running, so a step restarts the clip only on a turn. For the steakhouse,
 * GenerateListPositionSteakhouse fills LstPositionMove from Common's route tables. Each call of
 * ActionMoveSteakhouse advances one node through CheckDirectionSteakhouse and NextPosSteakhouse,
 * and runs CheckTargetActionSteakhouse when the route ends.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;
using GameSupport;

public partial class CharacterObject : MonoBehaviour
{
    #region BAN NGAY KHI LAN DAU LEN
    /// <summary>
    /// Plays one of two happy clips at random and hides the character 2.5 seconds later. The idle
    /// coroutine and any pending CharWaitSad are stopped first, so neither can replace the happy
    /// clip afterwards.
    /// </summary>
    public void CharHappy()
    {
        // With both hand flags cleared, later clip choices treat the character as carrying
        // nothing, which matches the hand holders hidden below.
        isHandLeft = isHandRight = false;
        if (isIdle)
        {
            // The stored routine is stopped only when isIdle says one was started; _croutineIdle
            // must then hold the running CharIdle.
            StopCoroutine(_croutineIdle);
        }
        // CancelInvoke by name also drops a CharWaitSad that CharIdle has already scheduled.
        CancelInvoke("CharWaitSad");
        _handFood.HandLeft.SetActive(false);
        _handFood.HandRight.SetActive(false);
        // Random.Range with int bounds leaves out the upper bound, so rand is 0 or 1 with equal
        // odds.
        int rand = Random.Range(0, 2);
        if (rand == 0)
        {
            // Passing false for StateMove also clears the direction flags, so the next walk step
            // counts as a turn and restarts a walk clip.
            AnimationPlay(LstSkeletonAsset[0], "happy", false, 1f, false);
        }
        else
        {
            AnimationPlay(LstSkeletonAsset[0], "happy2", false, 1f, false);
        }
        LogClick.SetActive(true);
        // The string must match the private method's name. HideChar deactivates the whole
        // GameObject.
        Invoke("HideChar", 2.5f);
    }
    #endregion

    /// <summary>
    /// Coroutine with two stages. After 15 seconds it loops the waiting clip if both hands are
    /// empty, then schedules the sad clip 25 seconds later, 40 seconds after the start. CharHappy
    /// cancels both stages.
    /// </summary>
    IEnumerator CharIdle()
    {
        yield return new WaitForSeconds(15f);
        if (!isHandLeft && !isHandRight)
        {
            AnimationPlay(LstSkeletonAsset[0], "waiting", true, 1f, false);
        }
        // This is scheduled even when a hand is full, because CharWaitSad checks the hand flags
        // again when it fires.
        Invoke("CharWaitSad", 25f);
    }

    /// <summary>
    /// Loops the sad waiting clip only if both hands are still empty when it fires, so a character
    /// that picked food up in the meantime keeps its clip.
    /// </summary>
    public void CharWaitSad()
    {
        if (!isHandLeft && !isHandRight)
        {
            AnimationPlay(LstSkeletonAsset[0], "wait-sad", true, 1f, false);
        }
    }

    private void HideChar()
    {
        // Deactivating stops this component's coroutines, but the CharacterObject keeps its state
        // for reuse.
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Plays AnimName on track 0 at the given speed. The skeleton is rebuilt only when DataAsset's
    /// name differs from DataAssetName, so clips from the asset already loaded keep the current
    /// skeleton.
    /// </summary>
    protected void AnimationPlay(SkeletonDataAsset DataAsset, string AnimName, bool loop, float speed, bool StateMove)
    {
        // An empty DataAssetName, as before the first call, always forces the load.
        if (string.IsNullOrEmpty(DataAssetName) || DataAssetName != DataAsset.name) {
            ObjSkeleton.skeletonDataAsset = DataAsset;
            // The initial skin is set before Initialize(true), so the rebuilt skeleton starts with
            // the skin that OnSetInitialSkin chose for this asset's facing.
            OnSetInitialSkin(OnGetAnimation(DataAsset.name));
            ObjSkeleton.Initialize(true);
            DataAssetName = DataAsset.name;
        }

        // timeScale is set on the track entry this call returns; 1f is normal speed.
        ObjSkeleton.state.SetAnimation(0, AnimName, loop).timeScale = speed;

        // Every clip that is not a walk step passes false. Clearing the direction flags then makes
        // the next CheckDirection step replay its walk clip, even in the same direction as before.
        if (!StateMove)
        {
            ResetStateMove();
        }
    }

    private void ResetStateMove()
    {
        isUp = isDown = isLeft = isRight = false;
    }

    #region CHECK DIRECTION
    /// <summary>
    /// Advances one node on LstPositionMove and picks the walk clip from the grid step. Nodes are
    /// numbered row by row with Common.sizeMapX nodes per row. A rise of at least a whole row
    /// counts as up, a smaller rise as right, a fall of at least a row as down, and any other step
    /// as left. With sizeMapX 10: 38 to 48 is up, 38 to 39 right, 38 to 28 down, 38 to 37 left.
    /// </summary>
    void CheckDirection()
    {
        // indexPos is -1 before a route starts, so the first call reads element 0.
        indexPos += 1;
        if (indexPos < LstPositionMove.Length)
        {
            nextPos = LstPositionMove[indexPos];
            if (nextPos > currentPos)
            {
                if (nextPos - Common.sizeMapX >= currentPos)
                {
                    // The clip is restarted only on a change of direction; further steps the same
                    // way keep the running loop.
                    if (!isUp)
                    {
                        ObjBG.eulerAngles = new Vector3(0, 0, 0);
                        // The clip follows what is carried: walk with empty hands, walk1 with only
                        // the left hand full, and walk2 whenever the right hand is full, with both
                        // holders placed.
                        if (!isHandLeft && !isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[1], "walk", true, 1f, true);
                        }
                        else
                        if (!isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[1], "walk1", true, 1f, true);
                            // The hand holders are moved so the carried food sits over the hands
                            // of the chosen clip.
                            _handFood.HandLeft.transform.localPosition = new Vector3(-1.2f, 3.5f, 0f);
                        }
                        else
                        if (isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[1], "walk2", true, 1f, true);
                            _handFood.HandLeft.transform.localPosition = new Vector3(-1.2f, 3.5f, 0f);
                            _handFood.HandRight.transform.localPosition = new Vector3(1.2f, 3.5f, 0f);
                        }
                        isUp = true;
                        isDown = isLeft = isRight = false;
                    }
                }
                else
                {
                    if (!isRight)
                    {
                        // Facing right keeps ObjBG unrotated; the side asset serves both right and
                        // left.
                        ObjBG.eulerAngles = new Vector3(0, 0f, 0);
                        if (!isHandLeft && !isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[2], "walk", true, 1f, true);
                        }
                        else
                        if (!isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[2], "walk1", true, 1f, true);
                            _handFood.HandLeft.transform.localPosition = new Vector3(-0.85f, 3.45f, 0f);
                        }
                        else
                        if (isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[2], "walk2", true, 1f, true);
                            _handFood.HandLeft.transform.localPosition = new Vector3(-0.85f, 3.45f, 0f);
                            _handFood.HandRight.transform.localPosition = new Vector3(0.85f, 3.40f, 0f);
                        }
                        isRight = true;
                        isDown = isLeft = isUp = false;
                    }
                }
            }
            else if (nextPos + Common.sizeMapX <= currentPos)
            {
                if (!isDown)
                {
                    ObjBG.eulerAngles = new Vector3(0, 0, 0);
                    if (!isHandLeft && !isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[0], "walk", true, 1f, true);
                    }
                    else
                    if (!isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[0], "walk1", true, 1f, true);
                        _handFood.HandLeft.transform.localPosition = new Vector3(-1.2f, 3.5f, 0f);
                    }
                    else
                    if (isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[0], "walk2", true, 1f, true);
                        _handFood.HandLeft.transform.localPosition = new Vector3(-1.2f, 3.5f, 0f);
                        _handFood.HandRight.transform.localPosition = new Vector3(1.2f, 3.5f, 0f);
                    }

                    isDown = true;
                    isUp = isLeft = isRight = false;
                }
            }
            else
            {
                if (!isLeft)
                {
                    // Facing left reuses the side clips mirrored by a 180 degree turn about Y, so
                    // the hand x offsets are the negated right-facing values.
                    ObjBG.eulerAngles = new Vector3(0, -180f, 0);
                    if (!isHandLeft && !isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[2], "walk", true, 1f, true);

                    }
                    else
                    if (!isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[2], "walk1", true, 1f, true);
                        _handFood.HandLeft.transform.localPosition = new Vector3(0.85f, 3.45f, 0f);
                    }
                    else
                    if (isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[2], "walk2", true, 1f, true);
                        _handFood.HandLeft.transform.localPosition = new Vector3(0.85f, 3.45f, 0f);
                        _handFood.HandRight.transform.localPosition = new Vector3(-0.85f, 3.40f, 0f);
                    }

                    isLeft = true;
                    isDown = isUp = isRight = false;
                }
            }
            // currentPos is updated only after the direction test, which compared against the node
            // being left.
            currentPos = nextPos;
            // The sorting layer switches to Player3 at node 84 and above, and to CharInBar below
            // 71. Nodes 71 to 83 keep the current layer. CharOutBar and CharInBar make each switch
            // happen only once per crossing.
            if (currentPos >= 84 && !CharOutBar) // Đi qua le pionebar
            {
                ObjMeshRenderer.sortingLayerName = "Player3";
                SetLayer();
                CharOutBar = true;
                CharInBar = false;
            }
            else if (currentPos < 71 && !CharInBar) // Vào bar
            {
                ObjMeshRenderer.sortingLayerName = "CharInBar";
                SetLayer();
                CharOutBar = false;
                CharInBar = true;
            }
        }
        else
        {
            // Stepping past the last node sets indexPos back to -1 to mark the route as finished,
            // and turns the character unmirrored.
            indexPos = -1;
            ObjBG.eulerAngles = new Vector3(0, 0, 0);
        }
    }
    #endregion

    /// <summary>
    /// Maps a skeleton data asset's name to a facing; any unknown name falls back to FRONT.
    /// </summary>
    GameSupport.CHARACTER_ANIMATION OnGetAnimation(string animationName)
    {
        switch (animationName) {
            case "FrontAnimation":
                return GameSupport.CHARACTER_ANIMATION.FRONT;
            case "BackAnimation":
                return GameSupport.CHARACTER_ANIMATION.BACK;
            case "SideAnimation":
                return GameSupport.CHARACTER_ANIMATION.SIDE;
        }
        return GameSupport.CHARACTER_ANIMATION.FRONT;
    }

    /// <summary>
    /// Sets the skin name for the facing, with the number of the character in use from GameData
    /// added to it.
    /// </summary>
    void OnSetInitialSkin(GameSupport.CHARACTER_ANIMATION animation)
    {
        switch (animation) {
            case CHARACTER_ANIMATION.BACK:
                ObjSkeleton.initialSkinName = OnGetBackAnimationName();
                break;
            case CHARACTER_ANIMATION.FRONT:
                ObjSkeleton.initialSkinName = OnGetFrontAnimationName();
                break;
            case CHARACTER_ANIMATION.SIDE:
                ObjSkeleton.initialSkinName = OnGetSideAnimationName();
                break;
        }
    }

    string OnGetSideAnimationName()
    {
        return "MCside" + GameData.OnGetUseCharacter();
    }

    string OnGetFrontAnimationName()
    {
        return "MC" + GameData.OnGetUseCharacter();
    }

    string OnGetBackAnimationName()
    {
        return "MCback" + GameData.OnGetUseCharacter();
    }

    /// <summary>
    /// Adds one to achievement Type8 only when a TopBar exists and the current level type is LIKE.
    /// </summary>
    void onAddAchievement()
    {
        if (TopBar.instance != null && TopBar.instance.levelType == LEVEL_TYPE.LIKE) {
            AchievementControl.AddScoreAchiment(AchievementType.Type8, 1);
        }
    }

    /// <summary>
    /// One step of a steakhouse walk. If the character already stands on the route's last node with
    /// no step pending (indexPos -1), it stops and runs the target action at once. Otherwise it
    /// advances a node: while nodes remain, WalkData gets that node's position and
    /// StartActionMoveCharacter moves there; once the route runs out, it stops and runs the target
    /// action.
    /// </summary>
    void ActionMoveSteakhouse()
    {
        // The last node of the route; this covers a call made while the character already stands
        // on the route's end.
        int limitPosition = LstPositionMove[LstPositionMove.Length - 1];

        if (currentPos == limitPosition && indexPos == -1)
        {
            IsMoving = false;
            // The walk flags are set before CheckTargetActionSteakhouse, so that action sees a
            // character that has stopped.
            isDisableAnimation = true;
            CheckTargetActionSteakhouse();
            return;
        }

        // This may set indexPos back to -1 when the route is used up, and the next test relies on
        // that.
        CheckDirectionSteakhouse();
        if (indexPos != -1)
        {
            // NextPosSteakhouse looks up element indexPos again through Common's tables, so it
            // must choose the same table and row as GenerateListPositionSteakhouse.
            WalkData = NextPosSteakhouse();
            StartActionMoveCharacter();
        }
        else
        {
            IsMoving = false;
            isDisableAnimation = true;
            CheckTargetActionSteakhouse();
        }
    }


    /// <summary>
    /// Uses the same direction rules and turn-only clip restarts as CheckDirection. The hand
    /// offsets are in larger local units here and differ between the tablet and phone layouts.
    /// </summary>
    void CheckDirectionSteakhouse()
    {
        indexPos += 1;
        if (indexPos < LstPositionMove.Length)
        {
            nextPos = LstPositionMove[indexPos];
            if (nextPos > currentPos)
            {
                if (nextPos - Common.sizeMapX >= currentPos)
                {
                    if (!isUp)
                    {
                        ObjBG.eulerAngles = new Vector3(0, 0, 0);
                        if (!isHandLeft && !isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[1], "walk", true, 1f, true);
                        }
                        else if (!isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[1], "walk1", true, 1f, true);
                            // The tablet layout takes the smaller offsets: left hand at (-74, 212)
                            // against the phone's (-84, 244) when walking up.
                            if (GameSetting.isSceneIPAD)
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-74, 212f, 0);
                            }
                            else
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-84, 244f, 0);
                            }
                        }
                        else if (isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[1], "walk2", true, 1f, true);
                            if (GameSetting.isSceneIPAD)
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-74, 212f, 0);
                                _handFood.HandRight.transform.localPosition = new Vector3(74, 212f, 0);
                            }
                            else
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-84, 244f, 0);
                                // On the phone, walking up, the right hand sits at y 255 while the
                                // left sits at 244.
                                _handFood.HandRight.transform.localPosition = new Vector3(84, 255f, 0);
                            }
                        }
                        isUp = true;
                        isDown = isLeft = isRight = false;
                    }
                }
                else
                {
                    if (!isRight)
                    {
                        ObjBG.eulerAngles = new Vector3(0, 0f, 0);
                        if (!isHandLeft && !isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[2], "walk", true, 1f, true);
                        }
                        else if (!isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[2], "walk1", true, 1f, true);
                            if (GameSetting.isSceneIPAD)
                            {
                                // Side-facing offsets are narrower than the front and back ones:
                                // ±50 on the tablet and ±60 on the phone, against ±74 and ±84.
                                _handFood.HandLeft.transform.localPosition = new Vector3(-50, 212f, 0);
                            }
                            else
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-60f, 244f, 0f);
                            }
                        }
                        else if (isHandRight)
                        {
                            AnimationPlay(LstSkeletonAsset[2], "walk2", true, 1f, true);
                            if (GameSetting.isSceneIPAD)
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-50, 212f, 0);
                                _handFood.HandRight.transform.localPosition = new Vector3(50, 212f, 0);
                            }
                            else
                            {
                                _handFood.HandLeft.transform.localPosition = new Vector3(-60f, 244f, 0f);
                                _handFood.HandRight.transform.localPosition = new Vector3(60f, 244f, 0f);
                            }
                        }
                        isRight = true;
                        isDown = isLeft = isUp = false;
                    }
                }
            }
            else if (nextPos + Common.sizeMapX <= currentPos)
            {
                if (!isDown)
                {
                    ObjBG.eulerAngles = new Vector3(0, 0, 0);
                    if (!isHandLeft && !isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[0], "walk", true, 1f, true);
                    }
                    else if (!isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[0], "walk1", true, 1f, true);
                        if (GameSetting.isSceneIPAD)
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(-74, 212, 0);
                        }
                        else
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(-84, 244, 0);
                        }
                    }
                    else if (isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[0], "walk2", true, 1f, true);
                        if (GameSetting.isSceneIPAD)
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(-74, 212, 0);
                            _handFood.HandRight.transform.localPosition = new Vector3(74, 212, 0);
                        }
                        else
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(-84, 244, 0);
                            _handFood.HandRight.transform.localPosition = new Vector3(84, 244, 0);
                        }
                    }

                    isDown = true;
                    isUp = isLeft = isRight = false;
                }
            }
            else
            {
                if (!isLeft)
                {
                    // Mirrored like the left case in CheckDirection; the right-facing x offsets
                    // flip sign, so the left hand is at +50 or +60.
                    ObjBG.eulerAngles = new Vector3(0, -180f, 0);
                    if (!isHandLeft && !isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[2], "walk", true, 1f, true);
                    }
                    else if (!isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[2], "walk1", true, 1f, true);
                        if (GameSetting.isSceneIPAD)
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(50, 212, 0);
                        }
                        else
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(60, 244, 0);
                        }
                    }
                    else if (isHandRight)
                    {
                        AnimationPlay(LstSkeletonAsset[2], "walk2", true, 1f, true);
                        if (GameSetting.isSceneIPAD)
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(50, 212, 0);
                            _handFood.HandRight.transform.localPosition = new Vector3(-50, 212, 0);
                        }
                        else
                        {
                            _handFood.HandLeft.transform.localPosition = new Vector3(60, 244, 0);
                            _handFood.HandRight.transform.localPosition = new Vector3(-60, 244, 0);
                        }
                    }

                    isLeft = true;
                    isDown = isUp = isRight = false;
                }
            }

            // currentPos moves on only after the direction test, which compared against the node
            // being left.
            currentPos = nextPos;

            // The thresholds here are 84 and 83. Node 84 and above switches to Player3, node 82
            // and below to CharInBar, and node 83 keeps whichever layer was set last.
            if (currentPos >= 84)
            {
                if (!CharOutBar)
                {
                    ObjMeshRenderer.sortingLayerName = "Player3";
                    SetLayer();
                    CharOutBar = true;
                    CharInBar = false;
                }
            }
            else
            {
                if (currentPos < 83)
                {
                    if (!CharInBar)
                    {
                        ObjMeshRenderer.sortingLayerName = "CharInBar";
                        SetLayer();
                        CharOutBar = false;
                        CharInBar = true;
                    }
                }
            }
        }
        else
        {
            // Sets the same end marker, indexPos -1, that ActionMoveSteakhouse tests after calling
            // this.
            indexPos = -1;
            ObjBG.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Fills LstPositionMove only when MoveTarget is PAYMENT. IndexPos 0 to 8 picks the CharWait,
    /// Payment, Food1 to Food5, Table1 or Table2 table, and CurrentIndexTouch picks that table's
    /// row. The tablet layout reads the IPAD_ tables. Any other target or IndexPos leaves
    /// LstPositionMove unchanged.
    /// </summary>
    private void GenerateListPositionSteakhouse()
    {
        if (GameSetting.isSceneIPAD)
        {
            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            // For example, IndexPos 3 with CurrentIndexTouch 2 on the tablet gives
                            // row 2 of IPAD_SHLstFood2ToPoint.
                            LstPositionMove = Common.IPAD_SHLstCharWaitToPoint[CurrentIndexTouch];
                            break;
                        case 1:
                            LstPositionMove = Common.IPAD_SHLstPaymentToPoint[CurrentIndexTouch];
                            break;
                        case 2:
                            LstPositionMove = Common.IPAD_SHLstFood1ToPoint[CurrentIndexTouch];
                            break;
                        case 3:
                            LstPositionMove = Common.IPAD_SHLstFood2ToPoint[CurrentIndexTouch];
                            break;
                        case 4:
                            LstPositionMove = Common.IPAD_SHLstFood3ToPoint[CurrentIndexTouch];
                            break;
                        case 5:
                            LstPositionMove = Common.IPAD_SHLstFood4ToPoint[CurrentIndexTouch];
                            break;
                        case 6:
                            LstPositionMove = Common.IPAD_SHLstFood5ToPoint[CurrentIndexTouch];
                            break;
                        case 7:
                            LstPositionMove = Common.IPAD_SHLstTable1ToPoint[CurrentIndexTouch];
                            break;
                        case 8:
                            LstPositionMove = Common.IPAD_SHLstTable2ToPoint[CurrentIndexTouch];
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
                            // The phone cases mirror the tablet switch, case for case, with the
                            // non-IPAD tables.
                            LstPositionMove = Common.SHLstCharWaitToPoint[CurrentIndexTouch];
                            break;
                        case 1:
                            LstPositionMove = Common.SHLstPaymentToPoint[CurrentIndexTouch];
                            break;
                        case 2:
                            LstPositionMove = Common.SHLstFood1ToPoint[CurrentIndexTouch];
                            break;
                        case 3:
                            LstPositionMove = Common.SHLstFood2ToPoint[CurrentIndexTouch];
                            break;
                        case 4:
                            LstPositionMove = Common.SHLstFood3ToPoint[CurrentIndexTouch];
                            break;
                        case 5:
                            LstPositionMove = Common.SHLstFood4ToPoint[CurrentIndexTouch];
                            break;
                        case 6:
                            LstPositionMove = Common.SHLstFood5ToPoint[CurrentIndexTouch];
                            break;
                        case 7:
                            LstPositionMove = Common.SHLstTable1ToPoint[CurrentIndexTouch];
                            break;
                        case 8:
                            LstPositionMove = Common.SHLstTable2ToPoint[CurrentIndexTouch];
                            break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the map position of route element indexPos. It looks the node up again by
    /// MoveTarget, IndexPos and CurrentIndexTouch rather than reading LstPositionMove, so both
    /// methods must keep the same case table.
    /// </summary>
    private Vector2 NextPosSteakhouse()
    {
        if (GameSetting.isSceneIPAD)
        {

            switch (MoveTarget)
            {
                case Target.PAYMENT:
                    switch (IndexPos)
                    {
                        case 0:
                            // The route element is a node number, used as the index into
                            // Map.Instance.LstNodePostion.
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstCharWaitToPoint[CurrentIndexTouch][indexPos]];
                        case 1:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstPaymentToPoint[CurrentIndexTouch][indexPos]];
                        case 2:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstFood1ToPoint[CurrentIndexTouch][indexPos]];
                        case 3:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstFood2ToPoint[CurrentIndexTouch][indexPos]];
                        case 4:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstFood3ToPoint[CurrentIndexTouch][indexPos]];
                        case 5:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstFood4ToPoint[CurrentIndexTouch][indexPos]];
                        case 6:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstFood5ToPoint[CurrentIndexTouch][indexPos]];
                        case 7:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstTable1ToPoint[CurrentIndexTouch][indexPos]];
                        case 8:
                            return Map.Instance.LstNodePostion[Common.IPAD_SHLstTable2ToPoint[CurrentIndexTouch][indexPos]];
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
                            // The phone lookups use the same tables as the phone branch of
                            // GenerateListPositionSteakhouse.
                            return Map.Instance.LstNodePostion[Common.SHLstCharWaitToPoint[CurrentIndexTouch][indexPos]];
                        case 1:
                            return Map.Instance.LstNodePostion[Common.SHLstPaymentToPoint[CurrentIndexTouch][indexPos]];
                        case 2:
                            return Map.Instance.LstNodePostion[Common.SHLstFood1ToPoint[CurrentIndexTouch][indexPos]];
                        case 3:
                            return Map.Instance.LstNodePostion[Common.SHLstFood2ToPoint[CurrentIndexTouch][indexPos]];
                        case 4:
                            return Map.Instance.LstNodePostion[Common.SHLstFood3ToPoint[CurrentIndexTouch][indexPos]];
                        case 5:
                            return Map.Instance.LstNodePostion[Common.SHLstFood4ToPoint[CurrentIndexTouch][indexPos]];
                        case 6:
                            return Map.Instance.LstNodePostion[Common.SHLstFood5ToPoint[CurrentIndexTouch][indexPos]];
                        case 7:
                            return Map.Instance.LstNodePostion[Common.SHLstTable1ToPoint[CurrentIndexTouch][indexPos]];
                        case 8:
                            return Map.Instance.LstNodePostion[Common.SHLstTable2ToPoint[CurrentIndexTouch][indexPos]];
                    }
                    break;
            }
        }
        // Reached for any other target or IndexPos; the step then heads for (0, 0).
        return new Vector2(0, 0);
    }
}

/*
 * Runs a screw-turning mini-game for one unit: Show saves the camera pose, moves the camera to the
 * pivot, labels the wrench set with the size the unit needs and sets how far the screw must turn.
 * Clicking the wrench set hides this object and opens Player.mToolbox, and the toolbox reports the
 * picked wrench back through ShowWithWrench. With the right wrench shown, dragging the pointer
 * counterclockwise around the object's screen position adds up degrees in mAngle until
 * mAngleComplete is reached. Done then calls Hide(true), which restores the camera and detaches
 * through Player.mCar. Show must run first, because mUnit and the saved camera pose come from it.
 */
using System;
using UnityEngine;

public class ToolScrew : MonoBehaviour
{
    /// <summary>
    /// Degrees turned counterclockwise since Show, compared each frame against mAngleComplete.
    /// </summary>
    private float mAngle;
    /// <summary>
    /// Screen position of this object, taken when a drag starts; the pointer offsets in mBegin and
    /// mEnd are measured from it.
    /// </summary>
    private Vector3 mCenter;
    private Vector2 mBegin;
    private Vector2 mEnd;
    /// <summary>
    /// True while a drag that began on the wrench is still held, and cleared in Update when the
    /// pointer is released.
    /// </summary>
    public bool mUnscrew;

    /// <summary>
    /// Camera pose captured in Show and restored in Hide.
    /// </summary>
    private Vector3 mCameraPosition;
    private Quaternion mCameraRotation;

    [NonSerialized]
    public Transform mWrenchSet;
    [NonSerialized]
    public Transform mWrenchSocketSet;

    RaycastHit mHit = new RaycastHit();
    Transform mPivot;
    Transform mWrench;
    Transform mWrenchSocket;
    Transform mWrenchNumber;

    Unit mUnit;

    Texture mNumberNormal_6;
    Texture mNumberNormal_8;
    Texture mNumberNormal_10;
    Texture mNumberNormal_12;
    Texture mNumberNormal_14;

    Texture mNumberSocket_11;
    Texture mNumberSocket_13;
    Texture mNumberSocket_15;
    Texture mNumberSocket_17;
    Texture mNumberSocket_19;

    /// <summary>
    /// Starting value only, because Show overwrites it when Career.mToolboxSet is 1, 2 or 3.
    /// </summary>
    float mAngleComplete = 720;

    void Awake()
    {
        // Registers this instance so Toolbox can reach it through Player.mToolScrew.
        Player.mToolScrew = this;
    }

    void Start()
    {
        // Disabled so Update does nothing until Show turns it on.
        enabled = false;

        // Children are found by exact name; each of these must exist as a direct child, or the
        // SetActive calls below throw.
        foreach (Transform item in gameObject.transform)
        {
            switch (item.name)
            {
                case "Pivot":
                    mPivot = item;
                    break;
                case "KluczPlaski":
                    mWrench = item;
                    break;
                case "KluczPlaskiRozmiar":
                    mWrenchSet = item;
                    break;
                case "KluczNasadowy":
                    mWrenchSocket = item;
                    break;
                case "KluczNasadowyRozmiar":
                    mWrenchSocketSet = item;
                    break;
                case "KluczNumer":
                    mWrenchNumber = item;
                    break;
            }
        }

        gameObject.SetActive(false);
        mWrench.gameObject.SetActive(false);
        mWrenchSocket.gameObject.SetActive(false);
        mWrenchSocketSet.gameObject.SetActive(false);
        mWrenchNumber.gameObject.SetActive(false);

        // Resources.Load returns null for a missing asset, which would leave the label untextured.
        mNumberNormal_6 = (Texture)Resources.Load("Textures/Wrench/KluczPlaski_06", typeof(Texture));
        mNumberNormal_8 = (Texture)Resources.Load("Textures/Wrench/KluczPlaski_08", typeof(Texture));
        mNumberNormal_10 = (Texture)Resources.Load("Textures/Wrench/KluczPlaski_10", typeof(Texture));
        mNumberNormal_12 = (Texture)Resources.Load("Textures/Wrench/KluczPlaski_12", typeof(Texture));
        mNumberNormal_14 = (Texture)Resources.Load("Textures/Wrench/KluczPlaski_14", typeof(Texture));

        mNumberSocket_11 = (Texture)Resources.Load("Textures/Wrench/KluczNasadowy_11", typeof(Texture));
        mNumberSocket_13 = (Texture)Resources.Load("Textures/Wrench/KluczNasadowy_13", typeof(Texture));
        mNumberSocket_15 = (Texture)Resources.Load("Textures/Wrench/KluczNasadowy_15", typeof(Texture));
        mNumberSocket_17 = (Texture)Resources.Load("Textures/Wrench/KluczNasadowy_17", typeof(Texture));
        mNumberSocket_19 = (Texture)Resources.Load("Textures/Wrench/KluczNasadowy_19", typeof(Texture));
    }

    // Show miniGame
    public void Show(Unit unit)
    {
        enabled = true;

        mUnit = unit;
        // The pose is read before each overwrite so Hide can put it back.
        mCameraPosition = Camera.main.transform.position;
        Camera.main.transform.position = mPivot.position;
        mCameraRotation = Camera.main.transform.rotation;
        Camera.main.transform.rotation = mPivot.rotation;

        Player.mMiniGame = true;
        Player.mCar.gameObject.SetActive(false);
        Player.mWorkshop.enabled = false;
        Player.mWorkshop.gameObject.SetActive(true);

        Camera.main.ResetProjectionMatrix();
        Level.SetCamera(true, 0.5f);

        // Labels the wrench set with the size the unit requires; a WrenchState value with no case
        // here keeps the previous texture.
        switch (mUnit.mData.mWrench)
        {
            case WrenchState.Normal_6: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberNormal_6; break;
            case WrenchState.Normal_8: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberNormal_8; break;
            case WrenchState.Normal_10: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberNormal_10; break;
            case WrenchState.Normal_12: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberNormal_12; break;
            case WrenchState.Normal_14: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberNormal_14; break;

            case WrenchState.Socket_11: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberSocket_11; break;
            case WrenchState.Socket_13: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberSocket_13; break;
            case WrenchState.Socket_15: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberSocket_15; break;
            case WrenchState.Socket_17: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberSocket_17; break;
            case WrenchState.Socket_19: mWrenchNumber.gameObject.GetComponent<Renderer>().material.mainTexture = mNumberSocket_19; break;
        }

        // The game opens with the set shown and the wrench hidden, so a wrench has to be picked
        // first.
        ShowWrench(false);

        mAngle = 0;
        // A higher toolbox set needs less turning: set 1 needs 720 degrees (two full turns), set 2
        // needs 540 and set 3 needs 360. Any other value keeps the earlier mAngleComplete.
        switch (Career.mToolboxSet)
        {
            case 1:
                mAngleComplete = 720;
                break;
            case 2:
                mAngleComplete = 540;
                break;
            case 3:
                mAngleComplete = 360;
                break;
        }

        Interface.mPanelLeft.HideSilent();
        Interface.mPanelRight.HideSilent();
        Interface.mPanelLeftRepair.Set(Content.GetIcon("RotateRight"));
        Interface.mPanelLeftRepair.UpdateProgress(0);
        Interface.mPanelLeftRepair.Show();
        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();

        TutorialToolbox.Start();

        // Panel right single
        Interface.mPanelRightSingle.Show();
        // The close button calls the parameterless Hide, which leaves without detaching and
        // selects the unit again.
        Interface.mPanelRightSingle.onClick(Hide);
    }

    // Show with selected wrench
    public void ShowWithWrench(WrenchState wrench)
    {
        // Compares the picked wrench with the one the unit needs. A WrenchState.None from the
        // toolbox counts as wrong unless the unit itself needs None.
        if (mUnit.mData.mWrench != wrench)
        {
            ShowWrench(false);

            Interface.mPanelInfo.Set(TranslateState.InfoWrenchNotCorrect);
            Interface.mPanelInfo.SetToolScrew();
            Interface.mPanelInfo.Show();

            Audio.PlayOneTime(SoundType.Incorrect);
        }
        else
        {
            ShowWrench(true);

            if (TutorialToolbox.mActive)
            {
                TutorialToolbox.SetNext("WrenchCorrected");
            }
        }

        Level.SetCamera(true, 0.5f);
    }

    public void ShowedInfoWrenchNotCorrect()
    {
        Interface.mPanelTop.SetButtons(false, 2);
    }

    public void ShowWrench(bool correct)
    {
        // Set camera pivot
        Camera.main.transform.position = mPivot.position;
        Camera.main.transform.rotation = mPivot.rotation;

        // Reactivated because Update deactivated this object when it opened the toolbox.
        gameObject.SetActive(true);
        mWrench.gameObject.SetActive(false);
        mWrenchSet.gameObject.SetActive(false);
        mWrenchSocket.gameObject.SetActive(false);
        mWrenchSocketSet.gameObject.SetActive(false);

        // The enum order is relied on here: values below Normal_Max are treated as flat wrenches, the
        // rest as socket wrenches.
        if (mUnit.mData.mWrench < WrenchState.Normal_Max)
        {
            // Career.mToolboxSet picks which of the first three child variants is visible: set 1
            // shows child 0. A value outside 1–3 hides all three.
            for (int i = 0; i < 3; i++)
            {
                if (i == (Career.mToolboxSet - 1))
                {
                    mWrench.GetChild(i).gameObject.SetActive(true);
                }
                else
                {
                    mWrench.GetChild(i).gameObject.SetActive(false);
                }
            }

            // The correct wrench is the draggable part. Otherwise the clickable set is shown so
            // the toolbox can be opened again.
            if (correct)
            {
                mWrench.gameObject.SetActive(true);
            }
            else
            {
                mWrenchSet.gameObject.SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < 3; i++)
            {
                if (i == (Career.mToolboxSet - 1))
                {
                    mWrenchSocket.GetChild(i).gameObject.SetActive(true);
                }
                else
                {
                    mWrenchSocket.GetChild(i).gameObject.SetActive(false);
                }
            }

            if (correct)
            {
                mWrenchSocket.gameObject.SetActive(true);
            }
            else
            {
                mWrenchSocketSet.gameObject.SetActive(true);
            }
        }

        // The size label is visible only while no correct wrench is held.
        mWrenchNumber.gameObject.SetActive(!correct);
    }

    private void Hide()
    {
        // Parameterless form so it can be passed to onClick.
        Hide(false);
    }

    // Hide miniGame
    public void Hide(bool detached)
    {
        enabled = false;

        gameObject.SetActive(false);

        Player.mMiniGame = false;
        Player.mToolbox.Hide();

        Player.mCar.gameObject.SetActive(true);
        Player.mWorkshop.enabled = true;
        Player.mWorkshop.gameObject.SetActive(false);

        Camera.main.transform.position = mCameraPosition;
        Camera.main.transform.rotation = mCameraRotation;

        // Only a finished screw detaches. Closing early selects the unit again instead, further
        // below.
        if (detached)
        {
            Player.mCar.Detach();
        }

        // Interface
        Interface.mPanelRight.Show();
        Level.SetCamera(false, 0);
        Interface.mPanelRightSingle.Hide();
        Interface.mPanelLeftRepair.Hide();
        Interface.mPanelTop.SetButtons(true, 2);

        Interface.ShowTextDown();

        if (!detached)
        {
            Player.mCar.SelectUnit(mUnit);
        }
    }

    void Update()
    {
        // Panels don't allow to update
        if (Panel.mShowed.Count > 0)
        {
            return;
        }

        // Input is over UI
        if (GameInput.GetOverUI())
        {
            return;
        }

        // On the press frame only the set is tested, so dragging starts from the next frame the
        // pointer is held.
        if (GameInput.GetDown())
        {
            Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit);

            if (mHit.collider != null)
            {
                if (mHit.collider.gameObject == mWrenchSet.gameObject || mHit.collider.gameObject == mWrenchSocketSet.gameObject)
                {
                    // Open toolbox
                    gameObject.SetActive(false);
                    Player.mToolbox.Show();

                    Level.SetCamera(false, 0);

                    if (TutorialToolbox.mActive)
                    {
                        TutorialToolbox.SetNext("SelectWrench");
                    }
                }

            }
        }
        else if (GameInput.IsDown())
        {
            if (!mUnscrew)
            {
                Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit);

                if (mHit.collider != null)
                {
                    // Touching wrench
                    if (mHit.collider.gameObject == mWrench.gameObject || mHit.collider.gameObject == mWrenchSocket.gameObject)
                    {
                        mUnscrew = true;
                        // The angle is measured around the object's own screen point, so a drag
                        // has to circle that point to count.
                        mCenter = Camera.main.WorldToScreenPoint(gameObject.transform.position);
                        mBegin.x = GameInput.GetPosition().x - mCenter.x;
                        mBegin.y = GameInput.GetPosition().y - mCenter.y;
                    }
                }
            }

            if (mUnscrew)
            {
                mUnscrew = true;
                mEnd.x = GameInput.GetPosition().x - mCenter.x;
                mEnd.y = GameInput.GetPosition().y - mCenter.y;

                // Rotate wrench
                float rotation = Vector2.Angle(mBegin, mEnd);

                // With z = 0, cross z = bx·ey − by·ex. For begin (100,0) and end (0,100) it is
                // 10000, a counterclockwise move of 90 degrees that counts. The reverse move gives
                // −10000 and is ignored.
                if (Vector3.Cross(mBegin, mEnd).z >= 0)
                {
                    gameObject.transform.Rotate(Vector3.down, rotation);
                    mAngle += rotation;

                    // Done calls Hide(true), which disables this component, so later frames stop
                    // turning.
                    if (mAngle >= mAngleComplete)
                    {
                        Done();

                        if (TutorialToolbox.mActive)
                        {
                            TutorialToolbox.SetNext("ScrewDone");
                        }
                    }

                    Interface.mPanelLeftRepair.UpdateProgress(mAngle, mAngleComplete);
                }

                // The baseline advances on every frame, so clockwise movement is dropped rather
                // than saved up against later progress.
                mBegin = mEnd;
            }
        }
        else
        {
            mUnscrew = false;
        }
    }

    public void Done()
    {
        // Clears the unit's flag before Hide(true) detaches it through Player.mCar.
        mUnit.mDetachByWrench = false;

        Hide(true);
    }
}

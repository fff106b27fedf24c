/*
 * Runs the tire minigame as a state machine in mState. In state 0 the player rotates the wheel one
 * way for 360 degrees while the tire slides, state 1 fades the tire out and state 2 fades it back.
 * State 3 rotates the wheel the other way for 360 degrees, state 4 waits for AirDone, and state 5
 * moves the camera to the side pivot. In state 6 vertical drags spin the side wheel until the
 * balancing angle is reached, and then Done marks the unit repaired. Show picks the wheel for the
 * current car and saves the camera; Hide undoes this.
 */
using UnityEngine;

public class Vulcanization : MonoBehaviour
{
    /// <summary>
    /// Multiplier on vertical drag in state 6; it is static, so all instances share it.
    /// </summary>
    public static float mRotationSpeed = 1f;
    /// <summary>
    /// The two fade colors differ only in alpha; the fade shows because Show gives the top tire a
    /// transparent shader.
    /// </summary>
    public static UnityEngine.Color mColorFrom = new UnityEngine.Color(1f, 1f, 1f, 1f);
    public static UnityEngine.Color mColorTo = new UnityEngine.Color(1f, 1f, 1f, 0f);
    public bool mCanUse = true;

    private RaycastHit mHit = new RaycastHit();

    private Unit mUnit;

    private bool mRotating;
    /// <summary>
    /// Degrees the side wheel must turn in state 6; Reset overwrites this value.
    /// </summary>
    private float mBalancingAngle = 1800f;
    private float mAngle;
    private float mAngleProcess;
    private float mRotation;
    private float mRotationProcess;
    private float mTime;

    /// <summary>
    /// State 7 marks a finished session; Show calls Reset, which starts again at 0.
    /// </summary>
    private int mState = 0;

    /// <summary>
    /// Tire position captured in Show; Reset puts it back after the slides in states 0 and 3.
    /// </summary>
    private UnityEngine.Vector3 mTirePosition = new UnityEngine.Vector3();

    private UnityEngine.Vector3 mCenter;
    /// <summary>
    /// Pointer offsets from the wheel's screen center on the previous and current frame; the angle
    /// between them is that frame's rotation.
    /// </summary>
    private UnityEngine.Vector2 mBegin;
    private UnityEngine.Vector2 mEnd;
    private UnityEngine.Vector3 mCameraPosition;
    private UnityEngine.Quaternion mCameraRotation;

    private Transform PivotUp, PivotSide, WheelUp, WheelSide, Tire;

    private Light mLight;

    /// <summary>
    /// Set from Input.mousePosition when a drag starts, and passed to GameInput.GetDeltaPos in
    /// state 6.
    /// </summary>
    private Vector2 mPrevPos = Vector2.zero;

    /// <summary>
    /// Disabled so Update runs only after Show. Children are matched by exact name, and WheelSide
    /// must exist because its layer is set right away. Tire is found later, in Show.
    /// </summary>
    void Awake()
    {
        enabled = false;

        foreach (Transform child in gameObject.transform)
        {
            switch (child.name)
            {
                case "PivotUp": PivotUp = child; break;
                case "PivotSide": PivotSide = child; break;
                case "WheelUp": WheelUp = child; break;
                case "WheelSide": WheelSide = child; break;
            }
        }

        WheelSide.gameObject.layer = LayerMask.NameToLayer("Unlit");

        transform.gameObject.layer = LayerMask.NameToLayer("Unlit");
        foreach (Transform child in transform)
        {
            if (child.name.Contains("Wulkanizacja"))
            {
                child.gameObject.layer = LayerMask.NameToLayer("Unlit");
            }
        }
    }

    public void Show(Unit unit)
    {
        // The wheel model depends on the car in the order, so nothing starts without one.
        if (Player.mCar == null)
        {
            return;
        }

        mUnit = unit;
        if (mLight == null)
        {
            // The light is looked up once by its root path and then cached.
            mLight = GameObject.Find("/VulcanizationLight").GetComponent<Light>();
        }

        // The wheel child is named "Kolo" plus the car enum's name, and Tire is a child of it.
        Transform selectWheel = WheelUp.transform.Find("Kolo" + Player.mCar.mOrder.mCar.ToString());
        Tire = selectWheel.transform.Find("Tire");
        mTirePosition = Tire.transform.localPosition;

        // Under each parent only the matching wheel stays active; the top tire gets the
        // transparent shader for the fades and the side tire gets the opaque one.
        foreach (Transform wheel in WheelUp.transform)
        {
            if (wheel.name == selectWheel.name)
            {
                wheel.gameObject.SetActive(true);
                SetTireShader(wheel.transform.Find("Tire").GetComponent<Renderer>(), true);
            }
            else
            {
                wheel.gameObject.SetActive(false);
            }
        }
        foreach (Transform wheel in WheelSide.transform)
        {
            if (wheel.name == selectWheel.name)
            {
                wheel.gameObject.SetActive(true);
                SetTireShader(wheel.transform.Find("Tire").GetComponent<Renderer>(), false);
            }
            else
            {
                wheel.gameObject.SetActive(false);
            }
        }

        enabled = true;

        Player.mMiniGame = true;
        Player.mWorkshop.enabled = false;
        Player.mWorkshop.gameObject.SetActive(true);
        Player.mCar.gameObject.SetActive(false);

        // The camera pose is saved before moving to PivotUp, and Hide restores it.
        mCameraPosition = Camera.main.transform.position;
        Camera.main.transform.position = PivotUp.position;
        mCameraRotation = Camera.main.transform.rotation;
        Camera.main.transform.rotation = PivotUp.rotation;

        WheelUp.gameObject.SetActive(true);
        WheelSide.gameObject.SetActive(false);

        // Reset must run after Tire is assigned above, because it moves and recolors it.
        Reset();

        Interface.mPanelLeft.HideSilent();
        Interface.mPanelRight.HideSilent();
        Interface.mPanelLeftRepair.Set(Content.GetIcon("RotateLeft"));
        Interface.mPanelLeftRepair.UpdateProgress(0f);
        Interface.mPanelLeftRepair.Show();
        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();

        TutorialVulcanization.Start();

        Interface.mPanelRightSingle.Show();
        // Closing through this button ends the session without repairing.
        Interface.mPanelRightSingle.onClick(Hide);
    }

    private void SetTireShader(Renderer tire, bool transparent)
    {

        tire.material.shader = (transparent) ? Shader.Find("Legacy Shaders/Transparent/Diffuse") : Shader.Find("Legacy Shaders/Diffuse");
    }

    /// <summary>
    /// Returns to state 0 with all angles zeroed. The balancing target is 1800 degrees (five turns)
    /// when mVulcanizationSet is 1 and 900 otherwise. Wheel angles, tire position and opaque white
    /// color are restored, and the air panel is hidden.
    /// </summary>
    private void Reset()
    {
        mRotating = false;
        mAngle = 0f;
        mAngleProcess = 0f;
        mRotation = 0f;
        mRotationProcess = 0f;
        mBalancingAngle = Career.mVulcanizationSet == 1 ? 1800 : 900;
        mTime = 0f;
        mState = 0;

        WheelSide.localEulerAngles = new Vector3(0f, 90f, 0f);
        WheelUp.transform.localEulerAngles = new Vector3(0f, 0f, 90f);
        Tire.transform.localPosition = mTirePosition;
        Tire.gameObject.GetComponent<Renderer>().material.color = Color.white;

        Interface.mPanelVulcanizationAir.Hide();
    }

    /// <summary>
    /// Used by the close button and by Done; it resets before disabling and restores the camera
    /// pose saved in Show.
    /// </summary>
    public void Hide()
    {
        Reset();
        enabled = false;

        SetLight(false);

        Player.mMiniGame = false;
        Player.mWorkshop.gameObject.SetActive(false);
        Player.mCar.gameObject.SetActive(true);
        WheelUp.gameObject.SetActive(false);
        WheelSide.gameObject.SetActive(false);
        Camera.main.transform.position = mCameraPosition;
        Camera.main.transform.rotation = mCameraRotation;

        Interface.mPanelRight.Show();
        Interface.mPanelDetached.Show();
        Interface.mPanelLeftRepair.HideSilent();
        Interface.mPanelTop.SetButtons(true, 2);
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
        Interface.ShowTextDown();

        Interface.mPanelRightSingle.Hide();
    }

    void Update()
    {
        if (!mCanUse)
        {
            return;
        }

        // The timed states 1, 2 and 5 advance mTime at twice the frame time, so each lasts about
        // half a second, and then return before any input is read.
        if (mState == 1)
        {
            // Wygaszaj
            mTime += Time.deltaTime * 2f;
            // At mTime 0.25 the tire's alpha is 0.75.
            Tire.gameObject.GetComponent<Renderer>().material.color = Color.Lerp(mColorFrom, mColorTo, mTime);

            if (mTime >= 1f)
            {
                mState = 2;
                mTime = 0f;

                if (TutorialVulcanization.mActive)
                {
                    TutorialVulcanization.SetNext("TireAttach");
                }
            }
            return;
        }
        else if (mState == 2)
        {
            mTime += Time.deltaTime * 2f;
            Tire.gameObject.GetComponent<Renderer>().material.color = Color.Lerp(mColorTo, mColorFrom, mTime);
            Interface.mPanelLeftRepair.Set(Content.GetIcon("RotateRight"));
            Interface.mPanelLeftRepair.UpdateProgress(0f);

            if (mTime >= 1f)
            {
                mState = 3;
                mTime = 0f;
                // The counter is zeroed so state 3 counts its own 360 degrees.
                mAngle = 0f;
            }
            return;
        }
        else if (mState == 5)
        {
            SetLight(true);
            mTime += Time.deltaTime * 2f;
            // Only the camera position is blended; the rotation set from PivotUp is kept.
            Camera.main.transform.position = Vector3.Slerp(PivotUp.position, PivotSide.position, mTime);
            WheelUp.gameObject.SetActive(false);
            WheelSide.gameObject.SetActive(true);
            Interface.mPanelLeftRepair.Set(Content.GetIcon("RollWheel"));
            Interface.mPanelLeftRepair.UpdateProgress(0f);

            if (mTime >= 1f)
            {
                mState = 6;
                mTime = 0f;
                mAngle = 0f;
            }
            return;
        }
        else if (mState == 6)
        {
            // Spin loses 40 degrees per second each second. Example: a spin of 400 stops after 10
            // s, having turned about 400 × 10 / 2 = 2000 degrees, which passes the 1800 target.
            // This state does not return, so drags below still add spin.
            if (mRotation > 0f)
            {
                mAngle += mRotation * Time.deltaTime;
                mRotation -= 40f * Time.deltaTime;
                if (mRotation < 0f)
                {
                    mRotation = 0f;
                }

                WheelSide.localEulerAngles = new Vector3(mAngle, 90f, 0f);

                if (mAngle >= mBalancingAngle)
                {
                    Done();
                }

                Interface.mPanelLeftRepair.UpdateProgress(mAngle, mBalancingAngle);
            }
        }

        // Pointer over UI blocks drags, but the timed states above have already run.
        if (GameInput.GetOverUI())
        {
            return;
        }

        if (GameInput.IsDown() && GameInput.IsDeltaPosition())
        {
            // A drag starts only when the ray hits any collider, and its starting offset is taken
            // from WheelUp's screen center.
            if (!mRotating)
            {
                Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit);
                if (mHit.collider != null)
                {
                    mCenter = Camera.main.WorldToScreenPoint(WheelUp.position);
                    mBegin.x = GameInput.GetPosition().x - mCenter.x;
                    mBegin.y = GameInput.GetPosition().y - mCenter.y;

                    mPrevPos = Input.mousePosition;
                    mRotating = true;
                    mRotationProcess = 0f;
                }
            }
            else
            {
                mEnd.x = GameInput.GetPosition().x - mCenter.x;
                mEnd.y = GameInput.GetPosition().y - mCenter.y;

                if (mState == 0)
                {
                    // The Vector2 values become Vector3 with z = 0, so z is bx·ey − by·ex. State 0
                    // accepts only frames where this is zero or negative. Each accepted frame adds
                    // the unsigned angle, and 90 degrees slides the tire 0.025 units.
                    if (Vector3.Cross(mBegin, mEnd).z <= 0)
                    {
                        mAngleProcess = Vector2.Angle(mBegin, mEnd);
                        WheelUp.Rotate(Vector3.right, mAngleProcess);
                        Tire.Translate(mAngleProcess / 360f * 0.1f, 0f, 0f);

                        mAngle += mAngleProcess;
                        if (mAngle >= 360f)
                        {
                            mState = 1;
                            mTime = 0f;

                            Interface.mPanelLeftRepair.UpdateProgress(0f);
                        }

                        Interface.mPanelLeftRepair.UpdateProgress(mAngle, 360f);
                        Audio.Play(SoundType.Vulcanization_Tire);
                    }
                }
                else if (mState == 3)
                {
                    // Mirrors state 0 with the opposite direction, rotation and slide. At 360
                    // degrees it shows the air panel and enters state 4, which waits for AirDone.
                    if (Vector3.Cross(mBegin, mEnd).z >= 0)
                    {
                        mAngleProcess = Vector2.Angle(mBegin, mEnd);
                        WheelUp.Rotate(Vector3.left, mAngleProcess);
                        Tire.Translate(-(mAngleProcess / 360f) * 0.1f, 0f, 0f);

                        mAngle += mAngleProcess;
                        if (mAngle >= 360f)
                        {
                            mState = 4;
                            mTime = 0f;
                            Interface.mPanelVulcanizationAir.Show();
                            Interface.mPanelLeftRepair.Set(Content.GetIcon("AddAir"));

                            if (TutorialVulcanization.mActive)
                            {
                                TutorialVulcanization.SetNext("TireAttached");
                            }
                        }

                        Audio.Play(SoundType.Vulcanization_Tire);
                    }

                    Interface.mPanelLeftRepair.UpdateProgress(mAngle, 360f);
                }
                else if (mState == 6)
                {
                    // Vertical movement is scaled to a 640-pixel-tall screen. Example: on a
                    // 1280-pixel screen, 20 pixels count as 10 × mRotationSpeed.
                    float delta = GameInput.GetDeltaPos(mPrevPos).y;
                    delta = delta * (640f / Screen.height) * mRotationSpeed;

                    if (delta < 0f)
                    {
                        // Only negative deltas add spin, and each adds its difference from the
                        // previous delta. Example: −10 after −4 adds 6. Spin is capped at 400.
                        mRotation -= delta - mRotationProcess;
                        if (mRotation > 400f)
                        {
                            mRotation = 400f;
                        }
                        mRotationProcess = delta;
                        Audio.Play(SoundType.Vulcanization_Balansing);
                    }
                }
                // The current offset becomes the start for the next frame, so the angles are
                // per-frame steps.
                mBegin = mEnd;
            }
        }
        else
        {
            // Releasing ends the drag, and the next press needs a new hit.
            mRotating = false;
        }
    }

    /// <summary>
    /// Called from outside this class; it starts the camera move. When mVulcanizationSet is 3 the
    /// balancing step is skipped and the session finishes at once.
    /// </summary>
    public void AirDone()
    {
        mState = 5;

        if (TutorialVulcanization.mActive)
        {
            TutorialVulcanization.SetNext("AirCorrect");
        }

        if (Career.mVulcanizationSet == 3)
        {
            Done();
        }
    }

    public void Done()
    {
        mUnit.SetStatus(100);
        mUnit.SetRepaired();
        Hide();
        // Set after Hide because Reset inside Hide returns mState to 0.
        mState = 7;
        Player.SetVulcanized();

        if (TutorialVulcanization.mActive)
        {
            TutorialVulcanization.SetNext("VulcanizationComplete");
        }
    }

    /// <summary>
    /// The first direct workshop child whose name contains "W1" or "W2" decides the layout. Only
    /// the "W1" layout switches the light and places it at a fixed pose; otherwise it is left
    /// unchanged.
    /// </summary>
    private void SetLight(bool enabled)
    {
        int light = 0;

        foreach (Transform child in Player.mWorkshop.transform)
        {
            if (child.name.Contains("W1"))
            {
                light = 1;
                break;
            }
            else if (child.name.Contains("W2"))
            {
                light = 2;
                break;
            }
        }

        if (light == 1)
        {
            mLight.enabled = enabled;

            mLight.transform.position = new Vector3(5.35f, 2.29f, -0.75f);
            mLight.transform.eulerAngles = new Vector3(66f, 29f, 0f);
        }
    }
}

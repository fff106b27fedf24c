/*
 * Runs the generic part-repair minigame. Set first hands some units to other minigames by name.
 * Otherwise it moves the workshop camera to a pivot, spawns a copy of the unit's part and tints it
 * a dark broken color. Each frame, Update raises a 0–100 status from drags or taps, moves smoke to
 * the hit point and blends the part toward the repaired gray. At 100, Done writes the status back
 * and Hide restores the camera, car, workshop and panels saved in Set. SetGroups separately
 * preloads inactive copies of part prefabs under the Parts child.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UnitRepair : MonoBehaviour
{
    /// <summary>
    /// Static reference to the instance that last ran Awake.
    /// </summary>
    public static UnitRepair mBody = null;
    /// <summary>
    /// When false, Update returns at once, pausing input without closing the session.
    /// </summary>
    [NonSerialized] public bool mCanUse = true;

    [NonSerialized] public Unit mUnit;
    private RaycastHit mHit;

    /// <summary>
    /// 0 is drag mode (status rises while the pointer is held and moving over a collider) and 1 is
    /// tap mode (two points per hit); Set picks one at random.
    /// </summary>
    private int mRepairType;

    /// <summary>
    /// Camera pose saved in Set and put back in Hide.
    /// </summary>
    private Vector3 mCameraBackPos = Vector3.zero;
    private Quaternion mCameraBackRot = Quaternion.identity;
    private Transform mCameraPivot;

    // Parts
    private Transform mParts;
    /// <summary>
    /// The copy spawned by CreatePart for the current unit; Hide destroys it.
    /// </summary>
    private GameObject mPart;

    // Time
    private float mTime;

    // Status
    private int mUnitStatus;

    // Smoke
    private ParticleSystem mSmoke;

    // Objects
    private List<UnitObject> mObjects = new List<UnitObject>();
    private Color mBrokenColor = new Color(60f / 255f, 40f / 255f, 30f / 255f); // Kolor uszkodzonej czesci
    private Color mGoodColor = new Color(152f / 255f, 152f / 255f, 152f / 255f);// Kolor naprawionej czesci
    /// <summary>
    /// Status when Set ran; SetColor measures progress from this value, so the part starts fully
    /// broken-colored whatever its stored status was.
    /// </summary>
    private int mStartStatus;

    /// <summary>
    /// Needs children named "CameraPivot", "Parts" and "Smoke"; the component starts disabled so
    /// Update runs only once Set enables it.
    /// </summary>
    void Awake()
    {
        mBody = this;
        mCameraPivot = transform.Find("CameraPivot").transform;
        mParts = transform.Find("Parts").transform;
        Player.mUnitRepair = this;

        mSmoke = transform.Find("Smoke").GetComponent<ParticleSystem>();
        enabled = false;
    }

    /// <summary>
    /// Loads prefabs for each of the seven listed CarState values; repeat calls add nothing that is
    /// already under Parts.
    /// </summary>
    public void SetGroups()
    {
       
        InitUnits(CarState.Car_1);
        InitUnits(CarState.Car_2);
        InitUnits(CarState.Car_3);
        InitUnits(CarState.Car_4);
        InitUnits(CarState.Car_5);
        InitUnits(CarState.Car_6);
        InitUnits(CarState.Car_7);
    }

    private void InitUnits(CarState car)
    {

        // Looks Parts up again when this runs before Awake has assigned it.
        if (mParts == null)
        {
            mParts = transform.Find("Parts").transform;
        }

        GameObject[] prefabs = Resources.LoadAll<GameObject>("Parts/" + car.ToString());

        foreach (GameObject prefab in prefabs)
        {
            // A child with the prefab's name already exists, so a second copy is not made.
            if (mParts.Find(prefab.name))
            {
                continue;
            }

            // Names holding any of these markers are not preloaded; "Kolo", "Rolki" and "Pasek"
            // are also the names Set routes to other minigames.
            if (prefab.name.Contains("_C_") || prefab.name.Contains("_N_") ||
                 prefab.name.Contains("_W_") || prefab.name.Contains("_D_") ||
                 prefab.name.Contains("Szyba") || prefab.name.Contains("Pasek") ||
                 prefab.name.Contains("Rolki") || prefab.name.Contains("Kolo"))
            {
                continue;
            }

            GameObject create = Instantiate(prefab);
            create.transform.SetParent(mParts);
            create.name = prefab.name;
            create.transform.localPosition = Vector3.zero;

            // Direct children named with "Kolizja" get an invisible MeshCollider so the raycasts
            // in Update can hit them; a child that already has a collider is left alone.
            foreach (Transform child in create.transform)
            {
                if (child.name.Contains("Kolizja") && child.GetComponent<Collider>() == null)
                {
                    child.gameObject.AddComponent<MeshCollider>();
                    child.GetComponent<MeshRenderer>().enabled = false;
                }
            }

            // Preloaded copies stay inactive.
            create.SetActive(false);
            Debug.Log("Added " + create.name + " to unit repair ");
        }
    }

    public void Set(Unit unit)
    {
        // Disabling first keeps Update off when the unit is routed to another minigame below.
        enabled = false;

        if (unit.mData.mName.Contains("Kolo"))
        {
            Player.mVulcanization.Show(unit);
            return;
        }
        else if (unit.mData.mName.Contains("Rolki"))
        {
            Player.mFanBelt.Show(unit);
            return;
        }
        else if (unit.mData.mName.Contains("Pasek"))
        {
            Player.mFanBelt.Show(unit);
            return;
        }
        else if (unit.mData.mName.Contains("Komputer"))
        {
            Player.mComputer.Show(unit);
            return;
        }
        else if (unit.mData.mName.Contains("Klimatyzator"))
        {
            Player.mAirConditioning.Show(unit);
            return;
        }

        enabled = true;

        Interface.mPanelLeftRepair.Show();

        // The integer overload excludes the upper bound, so this yields 0 or 1.
        mRepairType = UnityEngine.Random.Range(0, 2);
        mSmoke.gameObject.SetActive(true);
        Interface.mPanelLeftRepair.Set(mRepairType == 0 ? Content.GetIcon("RepairDrag") : Content.GetIcon("RepairTouch"));

        mUnit = unit;
        Interface.mPanelLeftRepair.UpdateProgress(mUnit.mOrderUnit.mStatus);

        Player.mMiniGame = true;
        Player.mWorkshop.gameObject.SetActive(true);
        // The workshop object is shown but its component disabled, and the car is hidden while the
        // part is repaired.
        Player.mWorkshop.enabled = false;
        Player.mCar.gameObject.SetActive(false);
        mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
        mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;
        Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
        Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;

        CreatePart(unit.mData.mPart);

        Interface.mPanelLeft.HideSilent();
        Interface.mPanelRight.HideSilent();

        // UI
        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();
        Interface.mPanelRightSingle.Show();
        // The close button ends the session through Hide without marking the unit repaired.
        Interface.mPanelRightSingle.onClick(Hide);

        TutorialRepair.Start();

        // Kolory
        mObjects.Clear();
        // Working copy of the status; only Done writes back to the order unit, and it writes 100.
        mUnitStatus = mUnit.mOrderUnit.mStatus;
        mStartStatus = mUnitStatus;
        // For "Swiatla" units no renderers are collected and SetColor returns early, so their
        // materials are never tinted.
        if (!mUnit.name.Contains("Swiatla"))
        {
            AddRenderer(mPart.GetComponent<Renderer>());
            foreach (Transform child in mPart.transform)
            {
                // Only untagged direct children of the part are tinted.
                if (child.tag == "Untagged")
                {
                    AddRenderer(child.GetComponent<Renderer>());
                }
            }
            foreach (UnitObject obj in mObjects)
            {
                obj.SetCustomColor(mBrokenColor);
            }
        }
    }

    /// <summary>
    /// Ignores null renderers and wraps the others so SetColor can tint them all together.
    /// </summary>
    public void AddRenderer(Renderer renderer)
    {
        if (renderer == null)
        {
            return;
        }
        mObjects.Add(new UnitObject(renderer));
    }

    private void SetColor(int status)
    {
        if (mUnit.name.Contains("Swiatla"))
        {
            return;
        }

        // Blends each channel linearly from the broken to the good color over the range
        // mStartStatus..100. Example: start 40, status 70 gives a fraction of 30/60 = 0.5, so red
        // = 60/255 + 0.5 × 92/255 = 106/255.
        float colorRangeR = mGoodColor.r - mBrokenColor.r;
        float colorRangeG = mGoodColor.g - mBrokenColor.g;
        float colorRangeB = mGoodColor.b - mBrokenColor.b;
        int rangeStatus = 100 - mStartStatus;
        float r = mBrokenColor.r + (colorRangeR / rangeStatus) * (status - mStartStatus);
        float g = mBrokenColor.g + (colorRangeG / rangeStatus) * (status - mStartStatus);
        float b = mBrokenColor.b + (colorRangeB / rangeStatus) * (status - mStartStatus);

        foreach (UnitObject obj in mObjects)
        {
            obj.SetCustomColor(new Color(r, g, b));
        }
    }

    /// <summary>
    /// Leaves mPart unset when there is no car; position, rotation and scale come from
    /// RepairLoader, keyed by the part name.
    /// </summary>
    private void CreatePart(string name)
    {
        if (Player.mCar == null)
        {
            return;
        }

        mPart = Instantiate(Content.GetPart(name, Player.mCar.mOrder.mCar)); 
        foreach (Transform child in mPart.transform)
        {
            if (child.name.Contains("Kolizja") && child.GetComponent<Collider>() == null)
            {
                child.gameObject.AddComponent<MeshCollider>();
                child.GetComponent<MeshRenderer>().enabled = false;
            }
        }
        mPart.transform.SetParent(mParts);
        mPart.transform.localPosition = RepairLoader.GetPosition(name);
        mPart.transform.localRotation = Quaternion.Euler(RepairLoader.GetRotationEuler(name));
        mPart.transform.localScale = RepairLoader.GetScale(name);
    }

    void Update()
    {
        // mUnit is null after Hide, so no input is handled between sessions.
        if (mUnit == null || !mCanUse || GameInput.GetOverUI())
        {
            return;
        }

        if (mRepairType == 0)
        {
            if (GameInput.IsDown() && GameInput.IsDeltaPosition() && Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit))
            {
                // Drag time builds up and adds one point once it passes 0.05 s, and the timer then
                // drops any leftover; at 60 fps that is one point about every third or fourth
                // frame.
                mTime += Time.deltaTime;
                if (mTime > 0.05f)
                {
                    mUnitStatus++;
                    mTime = 0f;
                }
                Interface.mPanelLeftRepair.UpdateProgress(mUnitStatus);
                mSmoke.Play();
                mSmoke.transform.position = mHit.point;
                Audio.Play(SoundType.Repair_1);
                SetColor(mUnitStatus);
            }
            else
            {
                mSmoke.Stop();
            }
        }
        else
        {
            if (GameInput.GetDown() && Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit))
            {
                if (mHit.collider == null)
                {
                    Debug.Log("Nie trafiasz");
                    return;
                }
                // Each tap that hits adds two points, so going from 0 to 100 takes 50 taps.
                mUnitStatus += 2;
                Interface.mPanelLeftRepair.UpdateProgress(mUnitStatus);
                mSmoke.Play();
                mSmoke.transform.position = mHit.point;
                Audio.PlayOneTime(SoundType.Repair_2);
                SetColor(mUnitStatus);
            }
            else
            {
                mSmoke.Stop();
            }
        }

        // Finishing snaps the color to the good color and calls Done; Hide inside Done clears
        // mUnit, so the next frame returns early.
        if (Mathf.Round(mUnitStatus) >= 100)
        {
            mSmoke.Stop();
            mSmoke.gameObject.SetActive(false);
            SetColor(100);
            Done();

            if (TutorialRepair.mActive)
            {
                TutorialRepair.SetNext("UnitRepaired");
            }
        }
    }

    /// <summary>
    /// Stores 100 even when mUnitStatus went past it, tells Player and the unit, then closes the
    /// session.
    /// </summary>
    public void Done()
    {
        mUnit.mOrderUnit.mStatus = 100;
        Player.SetRepaired(mUnit);
        mUnit.SetRepaired();
        Hide();
    }

    /// <summary>
    /// Reverses Set: it restores the saved camera pose, shows the car again, shows the stored
    /// active panel once and clears it, destroys the spawned part and clears mUnit.
    /// </summary>
    public void Hide()
    {
        Interface.mPanelRightSingle.Hide();
        Interface.mPanelLeftRepair.Hide();
        Interface.mPanelRight.Show();

        Player.mMiniGame = false;
        Player.mWorkshop.gameObject.SetActive(false);
        Player.mWorkshop.enabled = true;
        Player.mCar.gameObject.SetActive(true);
        Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
        Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;

        if (Interface.mActivePanel)
        {
            Interface.mActivePanel.Show();
            Interface.mActivePanel = null;
        }
        
        Destroy(mPart);
        mUnit = null;

        // UI
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
        Interface.mPanelTop.SetButtons(true, 2);
        Interface.ShowTextDown();
    }
}

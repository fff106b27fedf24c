/*
 * Runs the air-conditioning cleaning minigame for one unit. Show hides the car, moves the workshop
 * camera to this object's pose and colours each drifting dirt collider red or blue at random;
 * FixedUpdate keeps the dirts wandering inside a fixed box. Update lets the player grab a spray,
 * drag it and spray while held; Clean fades the dirt under the nozzle tip only when spray and dirt
 * colours match, and sums per-dirt progress into the repair bar. When every dirt is cleared Done
 * marks the unit repaired and Hide restores camera, car and panels.
 */
using UnityEngine;
using System.Collections.Generic;

public class AirConditioning : MonoBehaviour
{
    /// <summary>
    /// Filled in Awake from the children of "dirts"; mProgress is indexed in the same order.
    /// </summary>
    private List<Collider> mDirt = new List<Collider>();
    private Unit mUnit;
    private Transform mSpraySelected;
    private ParticleSystem mParticle;
    private MeshRenderer mTip;
    private Vector3 mBackPosition = Vector3.zero;
    /// <summary>
    /// Starts above the 0.3 s threshold so the first FixedUpdate gives every dirt a velocity at
    /// once.
    /// </summary>
    private float mRandomTime = 3f;
    private float[] mProgress;
    /// <summary>
    /// Kept across frames so spraying continues on the same dirt until it is cleared or the tip
    /// leaves it.
    /// </summary>
    private Collider mCleanedDirt;
    private Transform mCameraPivot;
    private Vector3 mCameraBackPos = Vector3.zero;
    private Quaternion mCameraBackRot = Quaternion.identity;
    public bool mCanUse = true;

    /// <summary>
    /// Registers itself with Player before deactivating, so the minigame can be reached through
    /// Player.mAirConditioning while hidden.
    /// </summary>
    private void Awake()
    {
        Player.mAirConditioning = this;
        mCameraPivot = transform;

        for (int i = 0; i < transform.Find("dirts").childCount; i++)
            mDirt.Add(transform.Find("dirts").GetChild(i).GetComponent<Collider>());

        mProgress = new float[mDirt.Count];

        gameObject.SetActive(false);
    }

    public void Show(Unit unit)
    {
        // Without a car there is nothing to hide or restore, so the minigame does not open.
        if (Player.mCar == null)
            return;

        mUnit = unit;

        gameObject.SetActive(true);

        for (int i = 0; i < mProgress.Length; i++) mProgress[i] = 0f;

        Player.mMiniGame = true;
        Player.mCar.gameObject.SetActive(false);
        // The camera pose is saved before moving it so Hide can put it back exactly.
        mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
        mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;
        Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
        Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;
        Camera.main.ResetProjectionMatrix();

        Level.SetCamera(true, 4.5f);

        enabled = true;
        foreach (Collider dirt in mDirt)
        {
            // Each dirt independently has an even chance of red or blue; its name is what Clean
            // compares with the spray's name.
            if (Random.Range(0, 2) == 0)
            {
                dirt.GetComponent<Renderer>().material.mainTexture = Content.mBacteriaRed;
                dirt.name = "DirtRed";
            }
            else
            {
                dirt.GetComponent<Renderer>().material.mainTexture = Content.mBacteriaBlue;
                dirt.name = "DirtBlue";
            }
        }

        Interface.mPanelRight.HideSilent();
        Interface.mPanelLeft.HideSilent();

        TutorialAirConditioning.Start();

        Interface.mPanelLeftRepair.Set(Content.GetIcon("UseSpray"));
        Interface.mPanelLeftRepair.UpdateProgress(0f);
        Interface.mPanelLeftRepair.Show();
        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();

        Interface.mPanelRightSingle.Show();
        // The right panel's single button is the exit; it calls Hide without marking the unit
        // repaired.
        Interface.mPanelRightSingle.onClick(Hide);
    }

    private void FixedUpdate()
    {
        UpdateMove();
    }

    private void Update()
    {
        // Input over UI or while mCanUse is false is ignored entirely, including releasing a held
        // spray.
        if (!mCanUse || GameInput.GetOverUI()) return;

        if (GameInput.GetDown())
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(GameInput.GetPosition());

            // Only a spray is picked up; it has "Smoke" and "Rurka" children.
            if (Physics.Raycast(ray, out hit) && hit.collider.name.StartsWith("Spray"))
            {
                mSpraySelected = hit.collider.transform;

                mParticle = mSpraySelected.Find("Smoke").GetComponent<ParticleSystem>();
                mParticle.Stop();
                mBackPosition = mSpraySelected.position;
                mTip = mSpraySelected.Find("Rurka").GetComponent<MeshRenderer>();
            }
        }
        else if (GameInput.IsDown())
        {
            if (GameInput.IsDeltaPosition())
            {
                if (mSpraySelected == null) return;
                // The spray is lifted 1.2 units above the drag point.
                mSpraySelected.position = GameInput.GetDragPosition(mSpraySelected) + new Vector3(0f, 1.2f, 0f);

                if (TutorialAirConditioning.mActive) TutorialAirConditioning.SetNext("DragSpray");
            }

            // Runs every frame the input is held, even without movement, so holding still over a
            // dirt keeps cleaning it.
            Clean();
        }
        else if (GameInput.GetUp() && mSpraySelected != null)
        {
            // On release the spray snaps back to where it was picked up.
            mParticle.Stop();
            mSpraySelected.position = mBackPosition;
            mSpraySelected = null;
        }
    }

    private void UpdateMove()
    {
        mRandomTime += Time.deltaTime;

        // Every 0.3 s each dirt gets a new random velocity of up to 2 units per second on x and y.
        if (mRandomTime > 0.3f)
        {
            for (int i = 0; i < mDirt.Count; i++)
                mDirt[i].GetComponent<Rigidbody>().velocity = new Vector3(Random.Range(-2f, 2f), Random.Range(-2f, 2f));

            mRandomTime = 0f;
        }

        for (int i = 0; i < mDirt.Count; i++)
            mDirt[i].transform.localPosition = new Vector3(Mathf.Clamp(mDirt[i].transform.localPosition.x, -3f, 1f), Mathf.Clamp(mDirt[i].transform.localPosition.y, -1.5f, 2f));
    }

    private void Clean()
    {
        if (mSpraySelected == null) return;

        foreach (Collider dirt in mDirt)
        {
            // The test uses the minimum corner of the tip's bounds; if several dirts contain it,
            // the last one in the list wins.
            if (dirt.bounds.Contains(mTip.bounds.min))
                mCleanedDirt = dirt;
        }

        if (mCleanedDirt != null)
        {
            // A red spray does not affect blue dirt and vice versa; the method returns before any
            // particles or progress.
            if (mCleanedDirt.name == "DirtBlue" && mSpraySelected.name == "SprayRed")
                return;
            else if (mCleanedDirt.name == "DirtRed" && mSpraySelected.name == "SprayBlue")
                return;

            mParticle.Play();

            int n = mDirt.IndexOf(mCleanedDirt);
            // Alpha drops by 0.6 per second of spraying and is clamped to 0.2..1, so a dirt's
            // progress (1 - alpha) rises to at most 0.8; after 0.5 s of spraying alpha is 0.7 and
            // progress 0.3.
            mCleanedDirt.GetComponent<Renderer>().material.color -= new Color(0f, 0f, 0f, Time.deltaTime * 0.6f);
            mCleanedDirt.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Mathf.Clamp(mCleanedDirt.GetComponent<Renderer>().material.color.a, 0.2f, 1f));
            mProgress[n] = Mathf.Clamp01(1f - mCleanedDirt.GetComponent<Renderer>().material.color.a);

            float progressTotal = 0f;

            for (int i = 0; i < mProgress.Length; i++)
            {
                progressTotal += mProgress[i];
            }

            // The summed progress is passed with 4.8 as the second argument to the repair bar.
            Interface.mPanelLeftRepair.UpdateProgress(progressTotal, 4.8f);

            // A dirt that reaches 0.8 is hidden; Done runs only when the sum reaches 4.8.
            if (mProgress[n] == 0.8f)
            {
                mCleanedDirt.gameObject.SetActive(false);
                mCleanedDirt = null;
                mParticle.Stop();
                if (progressTotal == 4.8f)
                    Done();
            }

            if (mCleanedDirt == null) return;
            // When the tip moves off the current dirt, spraying stops until the tip enters a dirt
            // again.
            if (!mCleanedDirt.bounds.Contains(mTip.bounds.min))
            {
                mCleanedDirt = null;
                mParticle.Stop();
            }
        }
    }

    /// <summary>
    /// Marks the unit repaired, reports the repair and the air-repair event to Player, then closes
    /// through Hide.
    /// </summary>
    public void Done()
    {
        mUnit.SetRepaired();
        Player.SetRepaired(mUnit);
        Player.SetAirRepair();

        Hide();
    }

    public void Hide()
    {
        Level.SetCamera(false, 0f);

        Player.mMiniGame = false;
        Player.mCar.gameObject.SetActive(true);
        Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
        Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;

        // A panel remembered in Interface.mActivePanel is reopened once and then forgotten.
        if (Interface.mActivePanel)
        {
            Interface.mActivePanel.Show();
            Interface.mActivePanel = null;
        }

        mUnit = null;

        gameObject.SetActive(false);

        for (int i = 0; i < transform.Find("dirts").childCount; i++)
        {
            mDirt.Add(transform.Find("dirts").GetChild(i).GetComponent<Collider>());
            // Hidden dirts are reactivated and their colour reset to opaque white so the next Show
            // starts fresh.
            mDirt[i].gameObject.SetActive(true);
            mDirt[i].GetComponent<Renderer>().material.color = Color.white;
        }

        if (mSpraySelected)
            mSpraySelected.position = mBackPosition;

        mSpraySelected = null;

        Interface.mPanelLeftRepair.Hide();
        Interface.mPanelRight.Show();
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
        Interface.mPanelTop.SetButtons(true, 2);
        Interface.ShowTextDown();

        Interface.mPanelRightSingle.Hide();
    }
}

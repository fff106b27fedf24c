/*
 * Shows a two-drawer toolbox in which the player picks a wrench for ToolScrew. Awake finds the
 * pivots and drawers by child name and switches their colliders off. Show turns on only each
 * drawer's "Kolizja" collider and puts the camera on the main pivot. Update eases the drawers and
 * the camera toward their targets. A click on a drawer's "Kolizja" collider opens or closes it and
 * frees the colliders of its contents. A click on any other collider maps its name to a
 * WrenchState, hides the toolbox and passes the result to Player.mToolScrew.ShowWithWrench.
 */
using System.Collections.Generic;
using UnityEngine;

public class Toolbox : MonoBehaviour
{
    Transform Pivot;
    List<Transform> Drawers = new List<Transform>();
    List<Transform> DrawersPivot = new List<Transform>();
    List<Transform> DrawersCollider = new List<Transform>();
    /// <summary>
    /// These lists run in parallel and are all indexed by drawer number.
    /// </summary>
    List<bool> mDrawersState = new List<bool>();
    List<Vector3> mDrawersPosition = new List<Vector3>();
    List<Vector3> mDrawersNewPosition = new List<Vector3>();

    RaycastHit mHit = new RaycastHit();

    /// <summary>
    /// Lerp factor per second. At 60 fps t is about 0.17, so each frame covers about a sixth of the
    /// remaining distance.
    /// </summary>
    float mSmooth = 10;

    Vector3 mCameraPosition;
    Quaternion mCameraRotation;

    /// <summary>
    /// When false, Update skips the animation as well as the input.
    /// </summary>
    public bool mCanUse = true;

    void Awake()
    {
        enabled = false;

        // Two null slots are filled in first so the name switch can assign by index. Drawers.Count
        // is therefore always 2, and both drawers must be found.
        for (int i = 0; i < 2; ++i)
        {
            Drawers.Add(null);
            DrawersPivot.Add(null);
            DrawersCollider.Add(null);
        }

        foreach (Transform item in gameObject.transform)
        {
            switch (item.name)
            {
                case "Pivot":
                    Pivot = item;
                    break;
                case "Pivot1":
                    DrawersPivot[0] = item;
                    break;
                case "Pivot2":
                    DrawersPivot[1] = item;
                    break;
                case "Szuflada1":
                    Drawers[0] = item;
                    SetDrawer(item, 0);
                    break;
                case "Szuflada2":
                    Drawers[1] = item;
                    SetDrawer(item, 1);
                    break;
            }
        }

        for (int i = 0; i < Drawers.Count; ++i)
        {
            mDrawersState.Add(false);
            // Each drawer's layout position is kept as its closed position.
            mDrawersPosition.Add(Drawers[i].localPosition);
            mDrawersNewPosition.Add(Drawers[i].localPosition);

            if (DrawersPivot[i] == null)
            {
                Debug.Log("Toolbox drawer[" + i + "] pivot not found");
            }
        }

        if (Pivot == null)
        {
            Debug.Log("Toolbox pivot not found");
        }
    }

    void SetDrawer(Transform drawer, int index)
    {
        // Records the drawer's "Kolizja" child and switches off every child collider, including
        // that one; Show turns it back on.
        foreach (Transform child in drawer.transform)
        {
            if (child.name == "Kolizja")
            {
                DrawersCollider[index] = child;
            }

            if (child.GetComponent<Collider>() != null)
            {
                child.GetComponent<Collider>().enabled = false;
            }
        }
    }

    // Show Toolbox
    public void Show()
    {
        // Only the drawer colliders are enabled, so wrenches stay unclickable until their drawer
        // opens.
        foreach (Transform item in DrawersCollider)
        {
            item.GetComponent<Collider>().enabled = true;
        }

        // Enable UI
        enabled = true;
        Player.mWorkshop.gameObject.SetActive(true);

        // Camera
        Camera.main.transform.position = mCameraPosition = Pivot.position;
        Camera.main.transform.rotation = mCameraRotation = Pivot.rotation;
    }

    // Hide Toolbox
    public void Hide()
    {
        foreach (Transform item in DrawersCollider)
        {
            item.GetComponent<Collider>().enabled = false;
        }

        // Drawers snap shut instead of animating, so the next Show starts closed.
        for (int i = 0; i < Drawers.Count; ++i)
        {
            SetDrawerDisabled(i);
        }

        enabled = false;
    }

    void Update()
    {
        if (!mCanUse)
        {
            return;
        }

        for (int i = 0; i < Drawers.Count; ++i)
        {
            // Vector3.Lerp clamps t at 1, so a frame longer than 0.1 s jumps straight to the
            // target.
            Drawers[i].localPosition = Vector3.Lerp(Drawers[i].localPosition, mDrawersNewPosition[i], mSmooth * Time.deltaTime);
        }

        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, mCameraPosition, mSmooth * Time.deltaTime);
        Camera.main.transform.rotation = Quaternion.Lerp(Camera.main.transform.rotation, mCameraRotation, mSmooth * Time.deltaTime);

        if (GameInput.GetOverUI())
        {
            return;
        }

        if (GameInput.GetDown())
        {
            Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit);

            // Ray hit something
            if (mHit.collider != null)
            {
                // A drawer click toggles that drawer and ends the frame's handling.
                for (int i = 0; i < Drawers.Count; ++i)
                {
                    if (mHit.collider.gameObject == DrawersCollider[i].gameObject)
                    {
                        SetDrawer(i);
                        return;
                    }
                }

                WrenchState wrenchState = WrenchState.None;

                switch (mHit.collider.gameObject.name)
                {
                    case "KluczPlaski_6": wrenchState = WrenchState.Normal_6; break;
                    case "KluczPlaski_8": wrenchState = WrenchState.Normal_8; break;
                    case "KluczPlaski_10": wrenchState = WrenchState.Normal_10; break;
                    case "KluczPlaski_12": wrenchState = WrenchState.Normal_12; break;
                    case "KluczPlaski_14": wrenchState = WrenchState.Normal_14; break;

                    case "KluczNasadowy_11": wrenchState = WrenchState.Socket_11; break;
                    case "KluczNasadowy_13": wrenchState = WrenchState.Socket_13; break;
                    case "KluczNasadowy_15": wrenchState = WrenchState.Socket_15; break;
                    case "KluczNasadowy_17": wrenchState = WrenchState.Socket_17; break;
                    case "KluczNasadowy_19": wrenchState = WrenchState.Socket_19; break;
                }

                // Any other collider closes the toolbox, even one whose name matched no case; that
                // sends WrenchState.None.
                Hide();

                Player.mToolScrew.ShowWithWrench(wrenchState);
            }
        }
    }

    void SetDrawer(int index)
    {
        // An open drawer closes and the view goes back to the main pivot. Otherwise every drawer
        // closes before this one opens, so at most one is open.
        if (mDrawersState[index])
        {
            SetDrawerOff(index);
            mCameraPosition = Pivot.position;
            mCameraRotation = Pivot.rotation;
        }
        else
        {
            for (int i = 0; i < Drawers.Count; ++i)
            {
                SetDrawerOff(i);
            }

            SetDrawerOn(index);
            mCameraPosition = DrawersPivot[index].position;
            mCameraRotation = DrawersPivot[index].rotation;
        }

    }

    void SetDrawerOn(int index)
    {
        mDrawersState[index] = true;
        // Subtracting Vector3.left adds 0.6 along local x, which slides the drawer out.
        mDrawersNewPosition[index] = mDrawersPosition[index] - Vector3.left * 0.6f;
        SetCollision(Drawers[index], true);
    }

    void SetDrawerOff(int index)
    {
        mDrawersState[index] = false;
        mDrawersNewPosition[index] = mDrawersPosition[index];
        SetCollision(Drawers[index], false);
    }

    /// <summary>
    /// Closes at once, without easing, and resets the target so Update doesn't pull it open again.
    /// </summary>
    void SetDrawerDisabled(int index)
    {
        Drawers[index].localPosition = mDrawersPosition[index];
        mDrawersNewPosition[index] = mDrawersPosition[index];
        mDrawersState[index] = false;
        SetCollision(Drawers[index], false);
    }

    void SetCollision(Transform drawer, bool set)
    {
        foreach (Transform child in drawer)
        {
            // "Kolizja" is skipped so the drawer stays clickable for closing while its contents
            // are toggled.
            if (child.GetComponent<Collider>() != null && child.name != "Kolizja")
            {
                child.GetComponent<Collider>().enabled = set;
            }
        }
    }
}

/*
 * Drives the garage view. While the pointer is not held, the camera orbits a pivot object on its
 * own. A drag orbits it by hand and moves the pivot up or down. A short tap on an object whose
 * root is tagged Car opens a question panel wired to OrderStart and OrderCancel. The first Awake
 * stores the base camera pose and a vertically shifted projection in static fields; OrderStart
 * switches to that projection and hides the workshop, while Show and RemoveCar restore the base
 * pose. SetOrder spawns the ordered car into Player.mCar, which OrderStart and RemoveCar then use.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Workshop : MonoBehaviour
{
	public static Car[] mCars = null;

	private static Vector3 mBaseCameraPos = Vector3.zero;
	private static Quaternion mBaseCameraRot = Quaternion.identity;
	public static Matrix4x4 mBaseCameraMatrix = Matrix4x4.identity;
	/// <summary>
	/// Added to the projection matrix entry m12, which shifts the rendered image vertically: 0.05
	/// moves it by 0.05 in normalized device coordinates, about 2.5% of the screen height.
	/// </summary>
	private static float mBaseCameraCenter = 0.05f;

	/// <summary>
	/// Drag state is static, so all Workshop instances share one touch flag, one accumulated
	/// rotation and one last pointer position.
	/// </summary>
	private static bool mTouch = false;
	private static float mRotating = 0;
	/// <summary>
	/// A release counts as a tap only if the accumulated rotation stays below this value. At
	/// mSpeedRotationX 150, that means total movement under 5/150 (about 3.3%) of screen width plus
	/// height fractions.
	/// </summary>
	private static float mRotatingSelect = 5;
	private static Vector3 mPosition = Vector3.zero;

	private static float mSpeed = 10;
	/// <summary>
	/// A drag across the full screen width orbits 150 degrees, and a full-height drag moves the
	/// pivot 2.5 units; pivot height is clamped between mMoveDownMin and mMoveUpMax.
	/// </summary>
	private static float mSpeedRotationX = 150;
	private static float mSpeedRotationY = 2.5f;
	private static float mMoveUpMax = 1.5f;
	private static float mMoveDownMin = 0.5f;

	[NonSerialized]
	public GameObject mCamera;
	[NonSerialized]
	public GameObject mCameraPivot;
	[NonSerialized]
	public Transform mToolsMarker;
	[NonSerialized]
	public Transform mVulcanizationMarker;
	public Building mBuilding;
	private static Vector3 mBasePivotPos;

	private RaycastHit mHit = new RaycastHit();

	void Awake()
	{
		mCamera = GameObject.Find("/Camera");
		mCameraPivot = GameObject.Find("/CameraPivot");

		mBasePivotPos = mCameraPivot.transform.position;

		Camera.main.transform.LookAt(mCameraPivot.transform.position);
		// mBaseCameraPos is static and starts at zero, so the base pose and shifted projection are
		// captured only on the first Awake, and later instances reuse them. A camera placed
		// exactly at the origin would be captured again on every Awake.
		if (mBaseCameraPos == Vector3.zero)
		{
			mBaseCameraPos = Camera.main.transform.position;
			mBaseCameraRot = Camera.main.transform.rotation;
			mBaseCameraMatrix = Camera.main.projectionMatrix;
			mBaseCameraMatrix.m12 += mBaseCameraCenter;
		}

		// Every Awake replaces the static array with a new one of seven null slots.
		mCars = new Car[7];
	}

	public GameObject ElementActive(BuildingElementType type)
	{
		// Iterating a Transform yields only its direct children, and the first child whose name
		// contains the substring is returned; deeper descendants are never searched.
		foreach (Transform n in transform)
		{
			switch (type)
			{
				case BuildingElementType.Door:
					if (n.name.Contains("Brama"))
						return n.gameObject;
					break;
				case BuildingElementType.Floor:
					if (n.name.Contains("Podloga"))
						return n.gameObject;
					break;
				case BuildingElementType.Wall:
					if (n.name.Contains("Sciana"))
						return n.gameObject;
					break;
				case BuildingElementType.Ceiling:
					if (n.name.Contains("Sufit"))
						return n.gameObject;
					break;
				case BuildingElementType.Cabinets:
					if (n.name.Contains("Szafy"))
						return n.gameObject;
					break;
				case BuildingElementType.Ventilation:
					if (n.name.Contains("Wentylacja"))
						return n.gameObject;
					break;
				case BuildingElementType.Details:
					if (n.name.Contains("Detale"))
						return n.gameObject;
					break;
			}
		}

		return null;
	}

	public GameObject MarkerActive()
	{
		foreach (Transform n in transform)
		{
			if (n.name.Contains("Marker"))
				return n.gameObject;
		}

		return null;
	}

	/// <summary>
	/// Only Toolbox and Vulcanization are matched; any other tool type returns null.
	/// </summary>
	public GameObject ToolActive(ToolType type)
	{
		foreach (Transform n in transform)
		{
			if (type == ToolType.Toolbox && n.name.Contains("Narzedzia"))
				return n.gameObject;
			else if (type == ToolType.Vulcanization && n.name.Contains("Wulkanizacja"))
				return n.gameObject;
		}

		return null;
	}

	void Update()
	{
		// While a tutorial is active, manual orbiting is skipped and the idle orbit runs instead,
		// even with the pointer held.
		if (mTouch && Tutorial.mActive == false)
		{
			Vector3 position = GameInput.GetPosition();
			Vector2 deltaPos = GameInput.GetDeltaPos(mPosition);
			// Dividing by screen size makes drag speed independent of resolution: a 108-pixel
			// horizontal drag on a 1080-wide screen gives x = 0.1, a 15-degree orbit, and adds 15
			// to mRotating.
			float x = deltaPos.x / Screen.width;
			float y = -deltaPos.y / Screen.height;
			mRotating += (Mathf.Abs(x) + Mathf.Abs(y)) * mSpeedRotationX;
			mCamera.transform.RotateAround(mCameraPivot.transform.position, Vector3.up, x * mSpeedRotationX);
			mCameraPivot.transform.Translate(Vector3.down * y * mSpeedRotationY);
			// Only y is rewritten, keeping x and z; the LookAt that follows keeps the camera aimed
			// at the pivot after it moves.
			if (mCameraPivot.transform.position.y < mMoveDownMin || mCameraPivot.transform.position.y > mMoveUpMax)
				mCameraPivot.transform.position = new Vector3(mCameraPivot.transform.position.x, Mathf.Clamp(mCameraPivot.transform.position.y, mMoveDownMin, mMoveUpMax), mCameraPivot.transform.position.z);
			mCamera.transform.LookAt(mCameraPivot.transform.position);
			// On the release frame this branch still runs before the GetUp check below, so the tap
			// raycast uses the pointer position from that frame.
			mPosition = position;
		}
		else
			mCamera.transform.RotateAround(mCameraPivot.transform.position, Vector3.down, Time.deltaTime * mSpeed);

		// Presses over UI are ignored, so tapping a panel starts neither an orbit nor a car
		// selection.
		if (mTouch == false && GameInput.GetDown() && GameInput.GetOverUI() == false)
		{
			mTouch = true;
			mRotating = 0;
			mPosition = GameInput.GetPosition();
		}
		else if (mTouch && GameInput.GetUp())
		{
			mTouch = false;

			// Only a nearly still release selects, and the Car tag is checked on the hit object's
			// root rather than on the collider itself.
			if (mRotating < mRotatingSelect)
				if (Physics.Raycast(Camera.main.ScreenPointToRay(mPosition), out mHit))
					if (mHit.collider != null)
						if (mHit.transform.root.CompareTag("Car"))
						{
							if (Player.mCar && Player.mCar.mOrder.mType == OrderState.Client)
								Interface.mPanelQuestion.Set(TranslateState.ServiceStart, OrderStart, OrderCancel);
							else
								Interface.mPanelQuestion.Set(TranslateState.ServiceStart, OrderStart, OrderCancel);
							Interface.mPanelQuestion.Show();
							Audio.PlayOneTime(SoundType.Popup);

							if (Tutorial.mActive)
							{
								Tutorial.SetNext("SelectCar");
							}
						}
		}
	}

	/// <summary>
	/// Reverses OrderStart's camera changes: the default projection replaces the shifted matrix,
	/// and the captured position, rotation and pivot height are restored.
	/// </summary>
	public void Show()
	{
		Camera.main.ResetProjectionMatrix();
		Camera.main.transform.position = mBaseCameraPos;
		Camera.main.transform.rotation = mBaseCameraRot;

		enabled = true;
		gameObject.SetActive(true);
		Interface.mPanelRight.Hide();
		mCameraPivot.transform.position = mBasePivotPos;
	}

	/// <summary>
	/// Player.mCar must be set on entry; it is reset, deactivated and handed back to PoolManager
	/// before the reference is cleared.
	/// </summary>
	public void RemoveCar()
	{
		// ShowBody is called only while the workshop is not active and enabled.
		if (isActiveAndEnabled == false)
			Player.mCar.ShowBody();

		Player.mCar.SetBaseValues();
		Player.mCar.enabled = false;
		Player.mCar.gameObject.SetActive(false);
		PoolManager.DestroyCar(Player.mCar.gameObject);
		Player.mCar = null;

		Order.mService = false;
		Interface.mPanelDetached.RemoveAll();
		Interface.mPanelTop.SetServiceButton(false);
		Interface.mPanelTop.HideBonusTimer();
		// Show runs last, after the car and order state are cleared, and reactivates the workshop
		// view.
		Show();
	}

	public void OrderStart()
	{
		enabled = false;
		gameObject.SetActive(false);

		// The current yaw and roll from orbiting are kept, but the pitch returns to the base
		// value, so the view keeps the heading reached by orbiting.
		Camera.main.projectionMatrix = mBaseCameraMatrix;
		Camera.main.transform.rotation = Quaternion.Euler(mBaseCameraRot.eulerAngles.x, Camera.main.transform.rotation.eulerAngles.y, Camera.main.transform.rotation.eulerAngles.z);

		Player.mCar.StartOrder();

		Interface.mPanelTop.SetServiceButton(true);
		Interface.mPanelTop.SetButtons(true);
	}

	public void OrderCancel()
	{
		Interface.mPanelTop.SetServiceButton(false);
		Interface.mPanelTop.SetButtons(true);
	}

	public void SetOrder(Order order)
	{
		// The car prefab is looked up twice with the same key, once as the source and once for its
		// name. The car is then activated and given the order, while the workshop itself stays
		// visible until OrderStart.
		GameObject car = PoolManager.CreateCar(Content.GetCar(order.mCar), null, Content.GetCar(order.mCar).name);
		Player.mCar = car.GetComponent<Car>();
		Player.mCar.gameObject.SetActive(true);
		Player.mCar.SetOrder(order);
	}
}

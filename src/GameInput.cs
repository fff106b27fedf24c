using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The player's pointer: the mouse's left button, or the first finger on a mobile platform. A
/// scene object, since it raises PointerDrag and keeps the last frame's position each frame.
/// </summary>
public class GameInput : MonoBehaviour
{
	public delegate void PointerDragEvent(Vector2 previous, Vector2 current, int pointerId);
	/// <summary>
	/// Raised each frame in which the pressed pointer moved.
	/// </summary>
	public static event PointerDragEvent PointerDrag;

	private static Vector3 mLastPosition = Vector3.zero;

	void Update()
	{
		if (PointerDrag != null && IsDown() && IsDeltaPosition())
		{
			PointerDrag(mLastPosition, GetPosition(), Application.isMobilePlatform ? Input.GetTouch(0).fingerId : 0);
		}
	}

	void LateUpdate()
	{
		mLastPosition = GetPosition();
	}

	public static bool GetDown()
	{
		return Application.isMobilePlatform ? Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began : Input.GetMouseButtonDown(0);
	}

	public static bool GetUp()
	{
		return Application.isMobilePlatform ? Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended : Input.GetMouseButtonUp(0);
	}

	public static bool IsDown()
	{
		return Application.isMobilePlatform ? Input.touchCount > 0 && Input.GetTouch(0).phase != TouchPhase.Ended : Input.GetMouseButton(0);
	}

	/// <summary>
	/// The pointer moved since the last frame.
	/// </summary>
	public static bool IsDeltaPosition()
	{
		return GetPosition() != mLastPosition;
	}

	public static bool GetOverUI()
	{
		if (Application.isMobilePlatform)
		{
			return Input.touchCount > 0 && EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId);
		}
		return EventSystem.current.IsPointerOverGameObject();
	}

	/// <summary>
	/// Screen position; with no finger down, where the last one was.
	/// </summary>
	public static Vector3 GetPosition()
	{
		if (Application.isMobilePlatform)
		{
			return Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : mLastPosition;
		}
		return Input.mousePosition;
	}

	public static Vector2 GetDeltaPos(Vector3 previous)
	{
		return GetPosition() - previous;
	}

	/// <summary>
	/// The pointer's point in the world at the depth of target, for dragging it.
	/// </summary>
	public static Vector3 GetDragPosition(Transform target)
	{
		Vector3 position = GetPosition();
		position.z = Camera.main.WorldToScreenPoint(target.position).z;
		return Camera.main.ScreenToWorldPoint(position);
	}

	/// <summary>
	/// Only a moving finger has a delta; some devices report one on the first touch too.
	/// </summary>
	public static Vector2 FixedTouchDelta(Touch touch)
	{
		return touch.phase == TouchPhase.Moved ? touch.deltaPosition : Vector2.zero;
	}
}

// Stand-in for the Unity engine's UI: texts, images, buttons with their listeners, sliders and
// scroll views keep their values; nothing is drawn. The pointer's place over the UI is Host's.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public abstract class UnityEventBase
	{
		internal List<UnityAction> mListeners = new List<UnityAction>();
		public void RemoveAllListeners() { mListeners.Clear(); }
	}

	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) { mListeners.Add(call); }
		/// <summary>Each listener in turn; what one throws is logged and the rest still run.</summary>
		public void Invoke()
		{
			foreach (UnityAction call in mListeners.ToArray()) Runtime.Guard(() => call());
		}
	}
}

namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
		public bool IsActive() { return isActiveAndEnabled; }
	}

	public class EventTrigger : MonoBehaviour { }

	public class EventSystem : UIBehaviour
	{
		/// <summary>The scene's event system; a placeholder when the scene has none.</summary>
		public static EventSystem current
		{
			get { return Object.FindObjectOfType(typeof(EventSystem)) as EventSystem ?? new GameObject("EventSystem", true, null).AddComponent<EventSystem>(); }
		}

		public bool IsPointerOverGameObject() { return Host.mPointerOverUI; }
		public bool IsPointerOverGameObject(int pointerId) { return Host.mPointerOverUI; }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.EventSystems;

	public abstract class Graphic : UIBehaviour
	{
		public Color color = Color.white;
		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1;

		public void SetNativeSize()
		{
			if (sprite != null && rectTransform != null) rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
		}
	}

	public class Selectable : UIBehaviour
	{
		public bool interactable = true;
		public Image image { get { return GetComponent<Image>(); } }
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		private ButtonClickedEvent mOnClick = new ButtonClickedEvent();
		public ButtonClickedEvent onClick { get { return mOnClick; } }
	}

	public class Slider : Selectable
	{
		public float value;
	}

	public class ScrollRect : UIBehaviour
	{
		public enum MovementType { Elastic, Clamped }
		public MovementType movementType = MovementType.Elastic;
		public bool horizontal = true;
	}
}

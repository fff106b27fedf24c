/*
 * Models one car part: its order status, its parent and child links to other parts, and whether it
 * is attached or detached. It shows these through UnitObject wrappers built from its renderers.
 * Set(UnitData) fixes the attached and detached positions, and Set(OrderUnit) applies the order
 * status. Select, Detach and Attach respond to the player, reading and changing shared state on
 * Player.mCar, Interface and Content. Update runs only while the component is enabled: it plays
 * the slide-and-fade of a detach or attach, and otherwise pulses the selection colors. Recursive
 * walks over mChilds and mParents decide which parts block others or must go back on first.
 */
using UnityEngine;
using System.Collections.Generic;

public class Unit : MonoBehaviour {

	/// <summary>
	/// Each status has a lighter and darker pair. Selection pulses between the two, and the lighter
	/// one tints a detach or attach fade.
	/// </summary>
	public static Color mColorGreenLighter = new Color32(100, 200, 50, 255);
	public static Color mColorGreenDarker = new Color32(50, 150, 0, 255);

	public static Color mColorYellowLighter = new Color32(200, 220, 100, 255);
	public static Color mColorYellowDarker = new Color32(150, 150, 0, 255);

	public static Color mColorRedLighter = new Color32(200, 100, 100, 255);
	public static Color mColorRedDarker = new Color32(150, 0, 0, 255);

	public static Color mColorMissLighter = new Color32(0, 71, 190, 255);
	public static Color mColorMissDarker = new Color32(0, 30, 190, 255);

	/// <summary>
	/// Update adds deltaTime divided by this to mDetachTime, so the animation goes from 0 to 1 in
	/// about 0.75 seconds.
	/// </summary>
	private static float mDetachDuration = 0.75f;

	[System.NonSerialized]
	public OrderUnit mOrderUnit;

	[System.NonSerialized]
	public UnitData mData;

	[HideInInspector]
	public GameObject mCollision;
	[System.NonSerialized]
	public bool mSelected;
	[System.NonSerialized]
	public bool mCanBeAttached;
	[System.NonSerialized]
	public bool mCanBeDetached;
	[System.NonSerialized]
	public bool mDetachingAttaching;
	[System.NonSerialized]
	public bool mDetachByWrench;

	/// <summary>
	/// Progress of the current detach or attach animation, from 0 upward; Lerp clamps anything past
	/// 1.
	/// </summary>
	private float mDetachTime;

	/// <summary>
	/// Attached local position, captured at the end of Set(UnitData); mDetachedPosition is the same
	/// point shifted 0.05 along the direction in the part's data.
	/// </summary>
	private Vector3 mPosition;
	private Vector3 mDetachedPosition;

	private Vector3 mPositionFrom;
	private Vector3 mPositionTo;

	/// <summary>
	/// Seconds per half of the selection pulse, so with 1 a full lighter, darker, lighter cycle
	/// takes two seconds.
	/// </summary>
	private float mColorFade = 1f;
	private float mColorTime;
	/// <summary>
	/// False while fading from lighter to darker, true while fading back.
	/// </summary>
	private bool mColorState;

	private Color mColorFrom = Color.white;
	private Color mColorTo = Color.white;

	private Color mColorGlassFrom = Color.white;
	private Color mColorGlassTo = Color.white;

	/// <summary>
	/// An attached child blocks detaching this part (see SetCanBeDetached), and every parent must
	/// be attached before this one can be (see SetCanBeAttached).
	/// </summary>
	public List<Unit> mChilds = new List<Unit>();
	public List<Unit> mParents = new List<Unit>();

	/// <summary>
	/// Restored by SetBaseValues when the part is reset.
	/// </summary>
	[HideInInspector]
	public Vector3 mBasePosition = Vector3.zero;
	[HideInInspector]
	public Vector3 mBaseRotation = Vector3.zero;

	[System.NonSerialized]
	public bool mAttached = true;

	public List<UnitObject> mObjects = new List<UnitObject>();

	void Awake () {

		// Update stays off until Select, Attach or SetAttachDetach turn it on, so idle parts cost
		// no per-frame work.
		this.enabled = false;
		
		this.AddRenderer(this.GetComponent<Renderer>());

		// Iterating a Transform visits only direct children, so renderers deeper down or on tagged
		// children are not collected.
		foreach(Transform child in this.transform) {
			if(child.tag == "Untagged") {
				this.AddRenderer(child.GetComponent<Renderer>());
			}
		}
	}

	void Update () {

		if(this.mDetachingAttaching) {

			// These materials come through static fields on Content, so this color is shared by
			// every renderer using them, not kept per part.
			Content.mMaterialDetachAttach.color = Color.Lerp(
				this.mColorFrom, 
				this.mColorTo, 
				this.mDetachTime
			);

			Content.mMaterialDetachAttachGlass.color = Color.Lerp(
				this.mColorGlassFrom, 
				this.mColorGlassTo, 
				this.mDetachTime
			);

			this.transform.localPosition = Vector3.Lerp(
				this.mPositionFrom, 
				this.mPositionTo, 
				this.mDetachTime
			);

			// The check comes after the lerps, so the frame that crosses 1 still draws the end
			// pose, and the finish runs on the next frame.
			if(this.mDetachTime < 1f) {
				this.mDetachTime += Time.deltaTime / Unit.mDetachDuration;
			} else {

				this.mDetachingAttaching = false;

				// mAttached was already set by Attach or Detach before the animation started, so
				// it tells which end state to apply.
				if(this.mAttached) {
					this.SetAttached();
				} else {
					this.SetDetached();
				}
			}
		} else {
			if(this.mSelected) {
				Content.mMaterialSelected.color = Color.Lerp(
					this.mColorFrom, 
					this.mColorTo, 
					this.mColorTime
				);

				Content.mMaterialSelectedGlass.color = Color.Lerp(
					this.mColorGlassFrom, 
					this.mColorGlassTo, 
					this.mColorTime
				);

				if(this.mColorTime < 1f) {
					this.mColorTime += Time.deltaTime / this.mColorFade;
				} else {
					// Swaps the from and to colors and restarts mColorTime, which turns the fade
					// into a back-and-forth pulse.
					this.SetColorSelection(!this.mColorState);
				}
			}
		}
	}

	/// <summary>
	/// Resets the flags for reuse: the part becomes active and attached, with nothing pending.
	/// </summary>
	public void Set() {
		this.gameObject.SetActive(true);

		this.mSelected = false;
		this.mCanBeAttached = false;
		this.mCanBeDetached = false;
		this.mAttached = true;
		this.mDetachingAttaching = false;

		this.mDetachByWrench = false;

		this.SetObjectsBase();
	}

	public void Set(UnitData data) {

		this.mData = data;

		// Any string other than these six leaves mDetachedPosition unchanged.
		switch(this.mData.mDetachDir) {
		case "X":
			this.mDetachedPosition = this.transform.localPosition + this.transform.right * 0.05f;
		break;
		case "-X":
			this.mDetachedPosition = this.transform.localPosition - this.transform.right * 0.05f;
		break;
		case "Y":
			this.mDetachedPosition = this.transform.localPosition + this.transform.up * 0.05f;
		break;
		case "-Y":
			this.mDetachedPosition = this.transform.localPosition - this.transform.up * 0.05f;
		break;
		case "Z":
			this.mDetachedPosition = this.transform.localPosition + this.transform.forward * 0.05f;
		break;
		case "-Z":
			this.mDetachedPosition = this.transform.localPosition - this.transform.forward * 0.05f;
		break;
		}

		// Captured after the switch, so it must be called while the part sits at its attached
		// position.
		this.mPosition = this.transform.localPosition;
	}

	public void Select() {

		this.mSelected = true;

		this.enabled = true;

		// Resets every attached part's look first, so need-detach marks left by an earlier
		// selection are cleared before SetCanBeDetached paints the current blockers.
		foreach(Unit unit in Player.mCar.mUnits) {
			if(unit.mAttached)
				unit.SetObjectsBase();
		}

		this.SetCanBeDetached();

		this.SetSelection();

		// A non-green part counts as found as soon as it is selected. With no order unit, the
		// panel shows 100.
		if(this.mOrderUnit != null && this.mOrderUnit.mStatusType != UnitStatus.Green) {
			this.mOrderUnit.mDetected = true;
		}

		Interface.mPanelLeft.SetPercent(
			this.mOrderUnit != null ? this.mOrderUnit.mStatus : 100
		);
	}

	public void Deselect() {

		this.mSelected = false;

		// During an animation the component stays enabled, so Update can finish it and apply the
		// end state.
		if(!this.mDetachingAttaching) {

			this.enabled = false;

			this.SetObjectsBase();
		}

		foreach(Unit unit in Player.mCar.mUnits) {
			if(unit.mAttached) {
				unit.SetObjectsBase();
			}
		}
	}

	public void Set(OrderUnit unit) {

		this.mOrderUnit = unit;

		// A missing part starts detached, with its missing look. Wheels keep their collider, and
		// every other type loses it.
		if(mOrderUnit.mStatusType == UnitStatus.Miss) {

			this.SetDetachedInfo();
			this.SetObjectMissing();

			Player.mCar.mOrder.AddDetached(this);

			if(this.mData.mType != UnitState.Wheel) {
				this.SetCollider(false);
			}
		} else {
			this.SetObjectsBase();
		}
	}

	/// <summary>
	/// Does nothing when the part has no order unit. Otherwise the number and its status type are
	/// updated together.
	/// </summary>
	public void SetStatus(int status) {
		if(this.mOrderUnit != null) {

			this.mOrderUnit.mStatus = status;
			this.mOrderUnit.mStatusType = Unit.GetStatusType(status);
		}
	}

	public void SetAttached() {

		// Stays enabled only if selected, so the selection pulse keeps running after the attach
		// animation ends.
		this.enabled = this.mSelected ? true : false;

		this.transform.localPosition = this.mPosition;

		this.SetVisibility(true);
		this.SetCollider(true);

		if(this.mSelected) {
			this.SetSelection();
		} else {
			this.SetObjectsBase();
		}
	}

	/// <summary>
	/// Called from Update when a detach animation ends. It hides the whole GameObject, which also
	/// stops Update.
	/// </summary>
	public void SetDetached() {

		this.enabled = false;

		this.SetVisibility(false);

		this.mDetachByWrench = false;
	}

	// Losowane co ile połączeń jest możliwość zerwania przelotem kluczem
	public void SetDetachedByWrench() {

		// Parts with no wrench, or already flagged, return early and do not consume the shared
		// countdown.
		if(this.mData.mWrench == WrenchState.None || this.mDetachByWrench)
			return;

		// Player.mDetachByWrench counts down across all parts. If the flag resets it to 12, the
		// next 13 calls only decrement it (12 to -1), and the 14th call flags again, so the gap is
		// 14 to 19 calls.
		if(Player.mDetachByWrench < 0) {
			Player.mDetachByWrench = Random.Range(12, 18);
			this.mDetachByWrench = true;
		} else {
			Player.mDetachByWrench--;
			this.mDetachByWrench = false;
		}
	}

	/* Zwracanie pierwszej nie dokręconej części potrzebnej
	 * do dokręcenia obecnej części
	 * return
	 *  null - Jeżeli brak jest rodziców niepodłączonych
	 *  Unit - Pierwsza niepodłączona część
	 */
	public Unit GetFirstNeedAttached() {

		// Direct parents are checked before any deeper ones. A parent counts only if it is
		// detached and itself ready to attach.
		foreach(Unit unit in this.mParents) {
			if(!unit.mAttached && unit.mCanBeAttached) {
				return unit;
			}
		}

		Unit need = null;
		// Depth-first walk up the parents; the first hit in list order wins.
		foreach(Unit unit in this.mParents) {
			need = unit.GetFirstNeedAttached();

			if(need != null) {
				return need;
			}
		}

		return null;
	}

	/* Sprawdzanie czy część posiada na górę wszystkie elementy
	 * podłączone
	 */
	public void SetCanBeAttached() {

		// True when every parent is attached, including when there are no parents.
		this.mCanBeAttached = true;

		foreach(Unit unit in this.mParents) {
			if(!unit.mAttached) {
				this.mCanBeAttached = false;
				return;
			}
		}
	}

	/* Zwracanie pierwszej nie odkręconej części, której dolny
	 * element jest podłączony
	 */
	public Unit GetFirstNeedDetached() {

		foreach(Unit unit in this.mChilds) {

			// The child's flag is refreshed before it is read. This also paints need-detach marks
			// on that child's attached children.
			unit.SetCanBeDetached();

			// Returns the first attached child that nothing blocks. Otherwise it searches each
			// child's subtree in list order.
			if(unit.mAttached && unit.mCanBeDetached) {
				return unit;
			}
		}

		Unit need = null;
		foreach(Unit unit in this.mChilds) {
			need = unit.GetFirstNeedDetached();

			if(need != null) {
				return need;
			}
		}

		return null;
	}

	// Rekurencyjne oznaczenie jako odkręconych wszystkich podpiętych części
	public void DetachMissingConnected() {

		foreach(Unit unit in this.mChilds) {

			// Only parts still attached are added to the order's detached list, but the walk goes
			// on through every descendant.
			if(unit.mAttached) {
				unit.mAttached = false;
				Player.mCar.mOrder.AddDetached(unit);
			}

			unit.DetachMissingConnected();
		}
	}

	// Sprawdzanie czy część da się odkręcić
	public void SetCanBeDetached() {
		this.mCanBeDetached = true;

		foreach(Unit unit in this.mChilds) {
			// Each attached child blocks this part, gets the need-detach look, and has its own
			// blockers marked in turn.
			if(unit.mAttached) {
				unit.SetObjectsNeedDetach();
				unit.SetCanBeDetached();
				this.mCanBeDetached = false;
			}

			if(unit.mOrderUnit != null && unit.mOrderUnit.mStatusType == UnitStatus.Miss) {
				// A missing child does not block directly; what counts is whether parts hang
				// attached beneath it. A block set earlier in the loop stays.
				this.mCanBeDetached = this.mCanBeDetached && !(this.ChildrenNeedDetach(unit));
			}
		}
	}

	// Sprawdzanie czy z uszkodzonych części są części podłączone
	private bool ChildrenNeedDetach(Unit u) {
		bool state = false;

		// Any attached child decides the result, and missing children are searched further down.
		foreach(Unit unit in u.mChilds) {
			if(unit.mOrderUnit != null && unit.mOrderUnit.mStatusType == UnitStatus.Miss) {
				// The walk descends only through missing children, so a detached child that is not
				// missing ends its branch.
				state = state || u.ChildrenNeedDetach(unit);
			} else if(unit.mAttached) {
				state = true;
			}
		}

		return state;
	}

	public void Detach() {

		// Lights and windows do not select their collider's group. Instead, an open group is
		// closed by showing the body.
		if(this.mData.mType != UnitState.Light && this.mData.mType != UnitState.Window)
			Player.mCar.SelectGroup(this.mCollision.GetComponent<Collider>());
		else if(Player.mCar.mSelectedGroup != null)
			Player.mCar.ShowBody();

		// Starts the slide out. The part is hidden later, by SetDetached from Update, once the
		// animation ends.
		this.SetAttachDetach(false);
		this.SetCollider(false);

		this.mSelected = false;
		this.mDetachByWrench = false;

		// Clears mAttached and recomputes this part's own attachability. It also blocks its
		// children from attaching until this part is back on.
		this.SetDetachedInfo();

		Player.mCar.DeselectUnit();
		Player.mCar.mOrder.AddDetached(this);

		Interface.mPanelDetached.Add(this);

		Interface.mPanelLeft.Hide();

		if(this.mOrderUnit != null)
			this.mOrderUnit.mDetected = true;

		Audio.PlayOneTime(SoundType.Detach);
	}

	/* Ustawianie odkręcenia części i sprawdzenie czy
	 * część jeszcze jest na górze podłączona
	 */
	public void SetDetachedInfo() {
		// Children stay blocked until Attach calls SetCanBeAttached on them again.
		this.mAttached = false;

		this.SetCanBeAttached();

		this.SetDetachedChilds();
	}

	/* Ustawianie części podłączonych na niemożliwe do
	 * podłączenia od razu
	 */
	public void SetDetachedChilds() {
		foreach(Unit unit in this.mChilds) {
			unit.mCanBeAttached = false;
		}
	}

	public void Attach() {

		if(this.mData.mType != UnitState.Light && this.mData.mType != UnitState.Window)
			Player.mCar.SelectGroup(this.mCollision.GetComponent<Collider>());
		else if(Player.mCar.mSelectedGroup != null)
			Player.mCar.ShowBody();

		// Enabled so Update can play the slide in. The GameObject is made visible again because
		// SetDetached hid it.
		this.enabled = true;

		this.mAttached = true;

		this.SetAttachDetach(true);
		this.SetVisibility(true);

		Player.mCar.DeselectUnit();
		Player.mCar.mOrder.mUnitsDetached.Remove(this);

		Interface.mPanelDetached.Remove(this);

		// Reattaching may complete every parent a child needs, so each child re-checks its
		// attachability.
		foreach(Unit child in this.mChilds) {
			child.SetCanBeAttached();
		}

		Player.mCar.CheckFinished();

		Audio.PlayOneTime(SoundType.Attach);
	}

	/// <summary>
	/// Snaps straight to the attached state, with no animation, panels, group selection or sound.
	/// </summary>
	public void AttachWithoutCheck() {

		this.mAttached = true;
		this.SetAttached();

		Player.mCar.mOrder.mUnitsDetached.Remove(this);
	}

	public void SetAttachDetach(bool attach) {

		this.enabled = true;

		this.mDetachTime = 0f;
		this.mDetachingAttaching = true;

		// When attaching, the slide runs from the detached point to mPosition; when detaching, the
		// other way round.
		this.mPositionFrom = attach ? this.mDetachedPosition : this.mPosition;
		this.mPositionTo = attach ? this.mPosition : this.mDetachedPosition;

		Color colorTo = Color.white;

		// Red, yellow and green use the lighter color of their pair. A part with no order unit
		// counts as green, and a missing one keeps white.
		if(this.mOrderUnit != null) {
			switch(this.mOrderUnit.mStatusType) {
			case UnitStatus.Red:
				colorTo = Unit.mColorRedLighter;
				break;
			case UnitStatus.Yellow:
				colorTo = Unit.mColorYellowLighter;
				break;
			case UnitStatus.Green:
				colorTo = Unit.mColorGreenLighter;
				break;
			}
		} else {
			colorTo = Unit.mColorGreenLighter;
		}

		// Same color at both ends, differing only in alpha. Attaching fades in from 0 to the
		// color's own alpha, and detaching fades out to 0.
		this.mColorFrom = colorTo;
		this.mColorTo = this.mColorFrom;

		if(attach) {
			this.mColorFrom.a = 0f;
		} else {
			this.mColorTo.a = 0f;
		}

		this.mColorGlassFrom = colorTo;
		this.mColorGlassTo = this.mColorGlassFrom;

		// Glass peaks at half alpha: 0 to 0.5 when attaching, 0.5 to 0 when detaching.
		if(attach) {

			this.mColorGlassFrom.a = 0f;
			this.mColorGlassTo.a = 0.5f;

		} else {

			this.mColorGlassFrom.a = 0.5f;
			this.mColorGlassTo.a = 0f;
		}

		this.SetObjectsDetachAttach();
	}

	public void AddRenderer(Renderer renderer) {
		if(renderer == null)
			return;

		this.mObjects.Add(new UnitObject(renderer));
	}

	/// <summary>
	/// Snaps to the position for the current mAttached value, with no animation.
	/// </summary>
	public void SetPosition() {
		this.gameObject.transform.localPosition = this.mAttached ? this.mPosition : this.mDetachedPosition;
	}

	public void SetVisibility(bool active) {
		this.gameObject.SetActive(active);
	}

	/// <summary>
	/// Parts without a collision object are skipped.
	/// </summary>
	public void SetCollider(bool state) {
		if(this.mCollision == null)
			return;

		this.mCollision.GetComponent<Collider>().enabled = state;
	}

	private void SetSelection() {
		this.SetObjectsSelected();
		this.SetColorSelection(false);
	}

	private void SetColorSelection(bool state) {
		this.mColorTime = 0f;
		this.mColorState = state;

		// For a missing part with an order unit, no case matches, and the colors from before are
		// kept.
		if(this.mOrderUnit != null) {
			switch(this.mOrderUnit.mStatusType) {
			case UnitStatus.Red:

				this.mColorFrom = this.mColorState ? Unit.mColorRedDarker : Unit.mColorRedLighter;
				this.mColorTo = this.mColorState ? Unit.mColorRedLighter : Unit.mColorRedDarker;

				break;
			case UnitStatus.Yellow:

				this.mColorFrom = this.mColorState ? Unit.mColorYellowDarker : Unit.mColorYellowLighter;
				this.mColorTo = this.mColorState ? Unit.mColorYellowLighter : Unit.mColorYellowDarker;

				break;
			case UnitStatus.Green:

				this.mColorFrom = this.mColorState ? Unit.mColorGreenDarker : Unit.mColorGreenLighter;
				this.mColorTo = this.mColorState ? Unit.mColorGreenLighter : Unit.mColorGreenDarker;

				break;
			}
		} else {
			this.mColorFrom = this.mColorState ? Unit.mColorGreenDarker : Unit.mColorGreenLighter;
			this.mColorTo = this.mColorState ? Unit.mColorGreenLighter : Unit.mColorGreenDarker;
		}

		// The glass follows the same colors at a fixed half alpha.
		this.mColorGlassFrom = this.mColorFrom;
		this.mColorGlassFrom.a = 0.5f;

		this.mColorGlassTo = this.mColorTo;
		this.mColorGlassTo.a = 0.5f;
	}

	public void SetObjectsBase() {

		foreach(UnitObject o in this.mObjects) {
			o.SetBase();
			// Reflections are off at quality 0 and on at any other quality.
			o.SetReflection(Player.mQuality == 0 ? false : true, this);

			// Windows get the plain window material first. The non-green branch below may replace
			// it with the damaged one.
			if(this.mData.mType == UnitState.Window) {
				o.mObject.GetComponent<Renderer>().material = Content.GetCarWindowMaterial(Player.mCar.mOrder.mCar, false);
			}

			// Any non-green status, missing included, changes the look. Objects on a wheel whose
			// name contains "Opona" are left alone, as are all light objects.
			if(this.mOrderUnit != null && this.mOrderUnit.mStatusType != UnitStatus.Green) {

				if(this.mData.mType == UnitState.Wheel) {
					if(!o.mObject.name.Contains("Opona")) {
						o.SetDestroyed();
					}
				} else if(this.mData.mType == UnitState.Window) {
					o.mObject.GetComponent<Renderer>().material = Content.GetCarWindowMaterial(Player.mCar.mOrder.mCar, true);
				} else if(this.mData.mType != UnitState.Light) {
					o.SetDestroyed();
				}
			}
		}
	}

	public void SetObjectsSelected() {
		foreach(UnitObject o in this.mObjects) {
			o.SetSelected();
		}
	}

	public void SetObjectsDetachAttach() {
		foreach(UnitObject o in this.mObjects) {
			o.SetDetachAttach();
		}
	}

	public void SetObjectsNeedDetach() {
		foreach(UnitObject o in this.mObjects) {
			o.SetNeedDetach();
		}
	}

	public void SetObjectMissing() {
		foreach(UnitObject o in this.mObjects) {
			o.SetMissing();
		}
	}

	public void SetObjectDetached() {
		foreach(UnitObject o in this.mObjects) {
			o.SetDetached();
		}
	}

	public void SetObjectDiagnosed(Color color) {
		foreach(UnitObject o in this.mObjects) {
			o.SetDiagnosed(color);
		}
	}

	public void SetRepaired() {
		if(this.mOrderUnit == null)
			return;

		// Does nothing without an order unit; otherwise the status becomes green at 100.
		this.mOrderUnit.mStatusType = UnitStatus.Green;
		this.mOrderUnit.mStatus = 100;

		this.SetCollider(true);

		// Parts whose names contain "Kolo" or "Tarcza" stay visible with the detached look. Every
		// other part is hidden.
		if(this.mData.mName.Contains("Kolo") || this.mData.mName.Contains("Tarcza")) {

			this.SetObjectDetached();
			this.SetVisibility(true);

		} else {
			this.SetVisibility(false);
		}
	}

	public void SetNotRepaired() {
		this.mOrderUnit.mStatusType = UnitStatus.Yellow;
		// Random.Range with ints excludes the maximum, so the value is at least Order.mRed and
		// below Order.mYellow.
		this.mOrderUnit.mStatus = Random.Range(Order.mRed, Order.mYellow);

		if(this.mData.mName.Contains("Kolo") || this.mData.mName.Contains("Tarcza")) {

			this.SetObjectDetached();
			this.SetVisibility(true);

		} else {
			this.SetVisibility(false);
		}
	}

	// Zmienienie wyglądu części na podstawie danych części
	public void ChangeTo(UnitData data) {

		// Loads the prefab from "Parts/<order car>/<part>" and copies its mesh and material onto
		// this part. The temporary instance is then destroyed.
		GameObject origin = (GameObject)Resources.Load("Parts/" + Player.mCar.mOrder.mCar + "/" + data.mPart);
		GameObject copy = Instantiate(origin);

		this.GetComponent<MeshFilter>().mesh = copy.GetComponent<MeshFilter>().mesh;

		foreach(UnitObject o in mObjects) {
			o.mMaterial = copy.GetComponent<MeshRenderer>().material;
		}

		this.name = data.mName;

		this.mData = data;

		Destroy(copy.gameObject);
	}

	// Pobieranie typu statusu na podstawie wartości
	public static UnitStatus GetStatusType(int value) {

		// Missing is checked first, by exact equality. The strict comparisons put a value equal to
		// Order.mRed in Yellow and one equal to Order.mYellow in Green.
		if(value == Order.mMissing)
			return UnitStatus.Miss;
		else if(value < Order.mRed)
			return UnitStatus.Red;
		else if(value < Order.mYellow)
			return UnitStatus.Yellow;

		return UnitStatus.Green;
	}

	/// <summary>
	/// Restores the base look, collider and transform, and drops the order unit, so the part can be
	/// given a new order.
	/// </summary>
	public void SetBaseValues() {

		this.SetObjectsBase();
		this.SetCollider(true);

		this.transform.localPosition = this.mBasePosition;
		this.transform.localRotation = Quaternion.Euler(this.mBaseRotation);

		this.mOrderUnit = null;
	}
}

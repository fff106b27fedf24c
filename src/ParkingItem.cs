/*
 * One slot in the parking list. Set binds an Order, marks it as parked, builds a UI car model
 * tinted with the order's color and fills in points, condition and per-category service counts.
 * Auction orders use a compact one-row layout with no client, cash or bonus time. Other orders use
 * two rows. Clicking asks through the question panel whether to take the car. On accept, any car
 * already in the workshop goes back to parking and this order takes its place.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ParkingItem : MonoBehaviour {

	[NonSerialized]
	public RectTransform mCarRect;
	private RectTransform mPointsRect;
	private RectTransform mBonusTimeRect;
	private RectTransform mConditionRect;
	[NonSerialized]
	public Order mOrder;
	private Image mClient;
	private Text mCash;
	private Text mPoints;
	private Text mBonusTime;
	private Image mServiceWheel;
	private Text mServiceWheelCount;
	private Image mServiceEngine;
	private Text mServiceEngineCount;
	private Image mServiceChassis;
	private Text mServiceChassisCount;
	private Image mServiceWindow;
	private Text mServiceWindowCount;
	private Image mServiceLight;
	private Text mServiceLightCount;
	private Image mServiceDashboard;
	private Text mServiceDashboardCount;
	private Text mCondition;
	
	private void Awake() {
		mCarRect = transform.Find("Car").GetComponent<RectTransform>();
		mPointsRect = transform.Find("Points").GetComponent<RectTransform>();
		mBonusTimeRect = transform.Find("BonusTime").GetComponent<RectTransform>();
		mConditionRect = transform.Find("Condition").GetComponent<RectTransform>();
		mClient = transform.Find("Client").GetComponent<Image>();
		mCash = transform.Find("Cash").GetComponent<Text>();
		// Points and bonus-time counts are found under their own rects, whose positions Set
		// changes.
		mPoints = mPointsRect.Find("Count").GetComponent<Text>();
		mBonusTime = mBonusTimeRect.Find("Count").GetComponent<Text>();
		mServiceWheel = transform.Find("Services/Wheel").GetComponent<Image>();
		mServiceWheelCount = transform.Find("Services/Wheel/Count").GetComponent<Text>();
		mServiceEngine = transform.Find("Services/Engine").GetComponent<Image>();
		mServiceEngineCount = transform.Find("Services/Engine/Count").GetComponent<Text>();
		mServiceChassis = transform.Find("Services/Chassis").GetComponent<Image>();
		mServiceChassisCount = transform.Find("Services/Chassis/Count").GetComponent<Text>();
		mServiceWindow = transform.Find("Services/Window").GetComponent<Image>();
		mServiceWindowCount = transform.Find("Services/Window/Count").GetComponent<Text>();
		mServiceLight = transform.Find("Services/Light").GetComponent<Image>();
		mServiceLightCount = transform.Find("Services/Light/Count").GetComponent<Text>();
		mServiceDashboard = transform.Find("Services/Dashboard").GetComponent<Image>();
		mServiceDashboardCount = transform.Find("Services/Dashboard/Count").GetComponent<Text>();
		mCondition = transform.Find("Condition/Percent").GetComponent<Text>();
	}
	
	public void Set(Order order) {
		mOrder = order;
		// Binding an order changes its status, so every order shown here is marked Parking.
		mOrder.mStatus = OrderStatusState.Parking;
		// The prefab key is "UI" plus the car name. The new car is parented under mCarRect.
		RectTransform car = PoolManager.CreateCarUI(Content.GetItemUI("UI" + mOrder.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform>();
		// Centered at its natural scale inside the Car slot.
		car.anchoredPosition = Vector2.zero;
		car.localScale = Vector2.one;
		// The car prefab needs a "Mask" child with an Image, which receives the order's color.
		car.transform.Find("Mask").GetComponent<Image>().color = mOrder.mColor;
		mClient.sprite = Content.GetIcon("Client_" + mOrder.mClient);
		mBonusTime.text = Helper.ToTime(mOrder.mTime);
		// Re-enabled on every Set, since the condition group is always shown.
		mCondition.transform.parent.gameObject.SetActive(true);
		mCondition.text = mOrder.GetConditionPercent();
		// Auction layout: points and condition share one row at y -32, and bonus time, client and
		// cash are hidden.
		if (order.mType == OrderState.Auction) {
			mPoints.text = mOrder.mPlayerPoints.ToString();
			mPointsRect.anchoredPosition = new Vector2(38f, -32f);
			mConditionRect.anchoredPosition = new Vector2(-80f, -32f);
			mBonusTimeRect.gameObject.SetActive(false);
			mClient.gameObject.SetActive(false);
			mCash.gameObject.SetActive(false);
		} else {
			mPoints.text = mOrder.mPlayerPoints.ToString();
			// Standard layout: bonus time on the upper row at y -28, points and condition on the
			// lower row at -77.
			mPointsRect.anchoredPosition = new Vector2(136f, -77f);
			mBonusTimeRect.anchoredPosition = new Vector2(136f, -28f);
			mConditionRect.anchoredPosition = new Vector2(-80f, -77f);
			mBonusTimeRect.gameObject.SetActive(true);
			mCash.text = Helper.ToCash(mOrder.mCash);
			mClient.gameObject.SetActive(true);
			mCash.gameObject.SetActive(true);
		}
		
		SetService(UnitState.Wheel, mServiceWheel, mServiceWheelCount);
		SetService(UnitState.Engine, mServiceEngine, mServiceEngineCount);
		SetService(UnitState.Chassis, mServiceChassis, mServiceChassisCount);
		SetService(UnitState.Window, mServiceWindow, mServiceWindowCount);
		SetService(UnitState.Light, mServiceLight, mServiceLightCount);
		SetService(UnitState.Dashboard, mServiceDashboard, mServiceDashboardCount);
	}
	
	private void SetService(UnitState typ, Image service, Text serviceCount) {
		// A count of zero or less hides the icon and leaves its old count text untouched.
		int ct = mOrder.GetUnits(typ);
		if (ct > 0) {
			service.gameObject.SetActive(true);
			serviceCount.text = ct.ToString();
		} else {
			service.gameObject.SetActive(false);
		}
	}
	
	public void OnClick() {
		Audio.PlayOneTime(SoundType.Tap);
		// Both prompts lead to the same handlers. Only the question text differs by whether a car
		// is in the workshop.
		if (Player.mCar == null) {
			Interface.mPanelQuestion.Set(TranslateState.CarFromParking, OrderAccept, OrderCancel);
			Interface.mPanelQuestion.Show();
		} else {
			Interface.mPanelQuestion.Set(TranslateState.CarReplace, OrderAccept, OrderCancel);
			Interface.mPanelQuestion.Show();
		}
	}
	 
	public void OrderAccept() {
		// The current car's order goes back to parking before the car is removed, so that order
		// stays available.
		if (Player.mCar != null) {
			Interface.mPanelParking.Add(Player.mCar.mOrder);
			Player.mWorkshop.RemoveCar();
		}
		// The order is loaded into the workshop first, then taken off the parking list.
		Player.mWorkshop.SetOrder(mOrder);
		Interface.mPanelParking.Remove(mOrder);
		// ToParking is passed to the right panel's onClick before that panel is shown.
		Interface.mPanelRightSingle.onClick(Interface.mPanelRightSingle.ToParking);
		Interface.mPanelRightSingle.Show();
		Interface.mPanelParking.Back();
		Player.mWorkshop.Show();
	}
	 
	/// <summary>
	/// Declining leaves the order parked and the workshop unchanged.
	/// </summary>
	public void OrderCancel() {}
	 
}

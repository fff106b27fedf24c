/*
 * Shows one order as a row in the orders list and reacts when the player picks it. Awake caches
 * every child widget once. Set or SetTutorial then fill those widgets from an Order and build a
 * pooled car preview. UpdateTime is called repeatedly to count the order's available time down
 * while mTiminig is on. A click pauses that countdown and opens the start-order panel with this
 * item's accept and cancel handlers. Accepting either asks to replace the car already in the
 * workshop or moves the order straight into the workshop.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class OrderItem: MonoBehaviour
{
	[System.NonSerialized]
	public Order mOrder;
	[System.NonSerialized]
	public RectTransform mCarRect;
	[System.NonSerialized]
	public RectTransform mRect;
	Image       mBackground;
	Image       mClient;
	Text        mCash;
	Text        mPoints;
	Text        mTime;
	Text        mBonusTime;
	Image       mPremiumDelphi;
	Image       mServiceWheel;
	Text        mServiceWheelCount;
	Image       mServiceEngine;
	Text        mServiceEngineCount;
	Image       mServiceChassis;
	Text        mServiceChassisCount;
	Image       mServiceWindow;
	Text        mServiceWindowCount;
	Image       mServiceLight;
	Text        mServiceLightCount;
	Image       mServiceDashboard;
	Text        mServiceDashboardCount;
	/// <summary>
	/// When true, each UpdateTime call takes one unit off the order's available time. Set and
	/// OrderCancel turn it on, while SetTutorial and OnClick turn it off so the countdown pauses.
	/// </summary>
	bool        mTiminig = true;
	/// <summary>
	/// Looks up each child by a fixed path, so the prefab must contain all these names (Car,
	/// Client, Cash, Points/Count, Services/Wheel/Count and so on). If a child is missing, Find
	/// returns null and the following GetComponent call throws.
	/// </summary>
	void Awake()
	{
		mCarRect               = transform.Find("Car").GetComponent<RectTransform>();
		mRect                  = GetComponent<RectTransform>();
		mBackground            = transform.GetComponent<Image>();
		mClient                = transform.Find("Client").GetComponent<Image>();
		mCash                  = transform.Find("Cash").GetComponent<Text>();
		mPoints                = transform.Find("Points/Count").GetComponent<Text>();
		mBonusTime             = transform.Find("BonusTime/Count").GetComponent<Text>();
		mTime                  = transform.Find("Time").GetComponent<Text>();
		mPremiumDelphi         = transform.Find("PremiumDelphi").GetComponent<Image>();
		mServiceWheel          = transform.Find("Services/Wheel").GetComponent<Image>();
		mServiceWheelCount     = transform.Find("Services/Wheel/Count").GetComponent<Text>();
		mServiceEngine         = transform.Find("Services/Engine").GetComponent<Image>();
		mServiceEngineCount    = transform.Find("Services/Engine/Count").GetComponent<Text>();
		mServiceChassis        = transform.Find("Services/Chassis").GetComponent<Image>();
		mServiceChassisCount   = transform.Find("Services/Chassis/Count").GetComponent<Text>();
		mServiceWindow         = transform.Find("Services/Window").GetComponent<Image>();
		mServiceWindowCount    = transform.Find("Services/Window/Count").GetComponent<Text>();
		mServiceLight          = transform.Find("Services/Light").GetComponent<Image>();
		mServiceLightCount     = transform.Find("Services/Light/Count").GetComponent<Text>();
		mServiceDashboard      = transform.Find("Services/Dashboard").GetComponent<Image>();
		mServiceDashboardCount = transform.Find("Services/Dashboard/Count").GetComponent<Text>();
	}
	public void Set(Order order)
	{
		// The item is reused for different orders, so a car preview left by an earlier Set goes
		// back to the pool before a new one is made. Only child 0 is released, so at most one
		// preview is expected under the Car rect.
		if(mCarRect.childCount > 0)
		{
			PoolManager.DestroyCarUI(mCarRect.GetChild(0).gameObject);
		}
		mOrder                                 = order;
		// The preview prefab and pool key are "UI" plus the order's car value; for example, car 3
		// gives "UI3".
		RectTransform RectCarUI                = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform>();
		// A pooled object may keep an old position and scale, so it is centred and reset to
		// natural size in the slot.
		RectCarUI.anchoredPosition             = Vector2.zero;
		RectCarUI.localScale                   = Vector2.one;
		// Tints the preview's Mask child with the order colour.
		RectCarUI.transform.Find("Mask").GetComponent<Image>().color = order.mColor;
		mTime.gameObject.SetActive(true);
		mClient.sprite                         = Content.GetIcon("Client_" + mOrder.mClient);
		mTime.text                             = Helper.ToMinutesTime(mOrder.mAvailableTime);
		mCash.text                             = Helper.ToCash(mOrder.mCash);
		mPoints.text                           = mOrder.mPlayerPoints.ToString();
		mBonusTime.text                        = Helper.ToTime(mOrder.mTime);
		mPremiumDelphi.gameObject.SetActive(mOrder.IsPremium());
		// Each service icon is shown only when the order needs that unit type; see SetService.
		SetService(UnitState.Wheel, mServiceWheel, mServiceWheelCount);
		SetService(UnitState.Engine, mServiceEngine, mServiceEngineCount);
		SetService(UnitState.Chassis, mServiceChassis, mServiceChassisCount);
		SetService(UnitState.Window, mServiceWindow, mServiceWindowCount);
		SetService(UnitState.Dashboard, mServiceDashboard, mServiceDashboardCount);
		SetService(UnitState.Light, mServiceLight, mServiceLightCount);
		SetBackground();
		// The countdown starts as soon as the order is shown.
		mTiminig                               = true;
	}
	/// <summary>
	/// Tutorial variant that hides the timer, uses fixed client icon 11, leaves points and bonus
	/// time untouched and keeps the countdown stopped.
	/// </summary>
	public void SetTutorial(Order order)
	{
		mOrder                                 = order;
		RectTransform RectCarUI                = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform>();
		RectCarUI.anchoredPosition             = Vector2.zero;
		RectCarUI.localScale                   = Vector2.one;
		RectCarUI.transform.Find("Mask").GetComponent<Image>().color = order.mColor;
		mTime.gameObject.SetActive(false);
		mPremiumDelphi.gameObject.SetActive(mOrder.IsPremium());
		mClient.sprite                         = Content.GetIcon("Client_" + 11);
		mTime.text                             = Helper.ToMinutesTime(mOrder.mAvailableTime);
		mCash.text                             = Helper.ToCash(mOrder.mCash);
		SetService(UnitState.Wheel, mServiceWheel,     mServiceWheelCount);
		SetService(UnitState.Engine, mServiceEngine, mServiceEngineCount);
		SetService(UnitState.Chassis, mServiceChassis, mServiceChassisCount);
		SetService(UnitState.Window, mServiceWindow, mServiceWindowCount);
		SetService(UnitState.Dashboard, mServiceDashboard , mServiceDashboardCount);
		SetService(UnitState.Light, mServiceLight, mServiceLightCount);
		SetBackground();
		mTiminig                               = false;
	}
	public void SetBackground()
	{
		// New orders use the highlight colour from Content until OnClick clears mNew.
		mBackground.color                      = mOrder.mNew ? Content.mColorNew : Color.white;
	}
	/// <summary>
	/// For example, an order needing 2 wheel units shows the wheel icon with "2". With 0 the icon
	/// is hidden and its old count text is left as it was.
	/// </summary>
	void SetService(UnitState typ, Image service, Text serviceCount)
	{
		int count                              = mOrder.GetUnits(typ);
		if(count > 0)
		{
			service.gameObject.SetActive(true);
			serviceCount.text                        = count.ToString();
		}
		else
		{
			service.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Returns false once the order has run out; for example, mAvailableTime 1 drops to 0 and false
	/// is returned. When paused, the time is not reduced, but the label is still refreshed and the
	/// same test applies.
	/// </summary>
	public bool UpdateTime()
	{
		if(mTiminig)
		{
			mOrder.mAvailableTime             --;
		}
		mTime.text                                = Helper.ToMinutesTime(mOrder.mAvailableTime);
		return mOrder.mAvailableTime > 0;
	}
	public void OnClick()
	{
		// Pauses the countdown while the start-order panel is open; OrderCancel resumes it.
		mTiminig                               = false;
		mOrder.mNew                            = false;
		SetBackground();
		// Passes this item's own handlers, so the panel reports the player's choice back to this
		// order.
		Interface.mPanelStartOrder.Set(mOrder, OrderAccept, OrderCancel);
		Interface.mPanelStartOrder.Show();
		Audio.PlayOneTime(SoundType.Tap);
		if(Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}
	public void OrderAccept()
	{
		// If a car is already in the workshop, the player is asked to replace it, with onReplace
		// on yes and OrderCancel on no.
		if(Player.mCar != null)
		{
			Interface.mPanelQuestion.Set(TranslateState.CarReplace, onReplace, OrderCancel);
			Interface.mPanelQuestion.Show();
		}
		else
		{
			Player.mWorkshop.Show();
			Player.mWorkshop.SetOrder(mOrder);
			// Once the order is in the workshop it leaves the orders list; the right panel is then
			// pointed at parking and the orders panel is closed.
			Interface.mPanelOrders.Remove(mOrder);
			Interface.mPanelRightSingle.onClick(Interface.mPanelRightSingle.ToParking);
			Interface.mPanelRightSingle.Show();
			Interface.mPanelOrders.Back();
		}
	}
	/// <summary>
	/// Resumes the countdown that OnClick paused.
	/// </summary>
	public void OrderCancel()
	{
		mTiminig                               = true;
	}
	public void onReplace()
	{
		// The car now in the workshop is sent to parking with its order before it is removed; the
		// same steps as a direct accept follow.
		Interface.mPanelParking.Add(Player.mCar.mOrder);
		Player.mWorkshop.RemoveCar();
		Player.mWorkshop.Show();
		Player.mWorkshop.SetOrder(mOrder);
		Interface.mPanelOrders.Remove(mOrder);
		Interface.mPanelRightSingle.onClick(Interface.mPanelRightSingle.ToParking);
		Interface.mPanelRightSingle.Show();
		Interface.mPanelOrders.Back();
	}
}

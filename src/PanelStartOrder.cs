/*
 * Confirmation dialog for an incoming order. Set shows the client icon and one localized line per
 * service type, and stores the yes and no callbacks. Show then grows the panel to its base height
 * plus the services block, so Set should run first. Either answer hides the panel, runs its
 * callback and plays a tap sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelStartOrder : Panel 
{
	public delegate void EventQuestion();
	
	private Image mClient;
	private RectTransform mServices;

	private Text mEngine;
	private Text mWheel;
	private Text mChassis;
	private Text mWindow;
	private Text mLight;
	private Text mDashboard;

	private EventQuestion onYes;
	private EventQuestion onNo;

	private float mHeight;

	public override void Awake()
	{
		base.Awake();

		mClient = transform.Find("Client").GetComponent<Image>();
		mServices = transform.Find("Services").GetComponent<RectTransform>();

		mEngine = mServices.Find("ServiceEngineInfo").GetComponent<Text>();
		mWheel = mServices.Find("ServiceWheelInfo").GetComponent<Text>();
		mChassis = mServices.Find("ServiceChassisInfo").GetComponent<Text>();
		mWindow = mServices.Find("ServiceWindowInfo").GetComponent<Text>();
		mLight = mServices.Find("ServiceLightInfo").GetComponent<Text>();
		mDashboard = mServices.Find("ServiceDashboardInfo").GetComponent<Text>();

		// The base height is read once, so repeated Show calls add the services height to the same
		// base rather than to the already grown size.
		mHeight = transform.GetComponent<RectTransform>().sizeDelta.y;
	}

	public override void Show()
	{
		base.Show();

		// Forces layout so mServices reports its size for the lines now active; with a base of 200
		// and services of 120 the panel becomes 320 tall.
		Canvas.ForceUpdateCanvases();

		mRect.sizeDelta = new Vector2(mRect.sizeDelta.x, mHeight + mServices.sizeDelta.y);
	}

	public void Set(Order order, EventQuestion yes, EventQuestion no)
	{
		mClient.sprite = Content.GetIcon("Client_" + order.mClient);

		// All lines are hidden first so services of a previous order don't linger; unknown types
		// are skipped and a repeated type keeps the last text.
		mEngine.transform.gameObject.SetActive(false);
		mWheel.transform.gameObject.SetActive(false);
		mChassis.transform.gameObject.SetActive(false);
		mWindow.transform.gameObject.SetActive(false);
		mLight.transform.gameObject.SetActive(false);
		mDashboard.transform.gameObject.SetActive(false);

		foreach(ServiceData service in order.mServices)
		{
			switch(service.mType)
			{
			case UnitState.Engine:
				mEngine.text = Localization.Get(service.mTranslate);
				mEngine.transform.gameObject.SetActive(true);
				break;
			case UnitState.Wheel:
				mWheel.text = Localization.Get(service.mTranslate);
				mWheel.transform.gameObject.SetActive(true);
				break;
			case UnitState.Chassis:
				mChassis.text = Localization.Get(service.mTranslate);
				mChassis.transform.gameObject.SetActive(true);
				break;
			case UnitState.Window:
				mWindow.text = Localization.Get(service.mTranslate);
				mWindow.transform.gameObject.SetActive(true);
				break;
			case UnitState.Light:
				mLight.text = Localization.Get(service.mTranslate);
				mLight.transform.gameObject.SetActive(true);
				break;
			case UnitState.Dashboard:
				mDashboard.text = Localization.Get(service.mTranslate);
				mDashboard.transform.gameObject.SetActive(true);
				break;
			}
		}

		onYes = yes;
		onNo = no;
	}

	/// <summary>
	/// The callbacks are invoked without a null check, so Set must have run first.
	/// </summary>
	public void OnYes()
	{
		Hide();
		onYes();

		Audio.PlayOneTime(SoundType.Tap);
	}
	
	public void OnNo()
	{
		Hide();
		onNo();

		Audio.PlayOneTime(SoundType.Tap);
	}
}

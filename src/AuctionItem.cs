/*
 * Displays one auction order as a list row. Awake caches the child widgets by fixed hierarchy
 * paths, Set fills them from an Order and swaps in a pooled car preview, and an outside caller
 * polls UpdateTime to count the order's remaining time down. The row keeps a reference to the
 * Order, so time decrements and the mNew flag cleared by OnClick are written straight into that
 * shared object. Awake must run before Set, because Set uses the cached references. Set must run
 * before UpdateTime or OnClick, because both read mOrder.
 */
using UnityEngine;
using UnityEngine.UI;

public class AuctionItem : MonoBehaviour
{
    /// <summary>
    /// When false, UpdateTime stops decrementing but still refreshes the time label. Set resets it
    /// to true for every newly shown order.
    /// </summary>
    [System.NonSerialized]
	public bool            mTiminig = true;
	[System.NonSerialized]
	public Order           mOrder;
	/// <summary>
	/// Container that Set keeps at exactly one pooled car preview, held as child 0.
	/// </summary>
	[System.NonSerialized]
	public RectTransform   mCarRect;
	
	private Image   mBackground;
    private Text    mCash;
	private Text    mPoints;
    private Text    mTime;
    private Image   mServiceWheel;
    private Text    mServiceWheelCount;
    private Image   mServiceEngine;
    private Text    mServiceEngineCount;
    private Image   mServiceChassis;
    private Text    mServiceChassisCount;
    private Image   mServiceWindow;
    private Text    mServiceWindowCount;
    private Image   mServiceLight;
    private Text    mServiceLightCount;
    private Image   mServiceDashboard;
    private Text    mServiceDashboardCount;
    private Text    mCondition;

	private void Awake()
	{
        // The prefab must contain every path below. Transform.Find returns null for a missing
        // child, and the chained GetComponent call then throws.
        mCarRect = transform.Find("Car").GetComponent<RectTransform>();
        mBackground = transform.GetComponent<Image>();
        mCash = transform.Find("Cash").GetComponent<Text>();
		mPoints = transform.Find("Points/Count").GetComponent<Text>();
		mTime = transform.Find("Time").GetComponent<Text>();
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

	public void Set(Order order)
	{
		// Returns the previous preview to the pool before creating a new one, so reusing the row
		// never stacks two cars under mCarRect.
		if (mCarRect.childCount > 0)
		{
			PoolManager.DestroyCarUI(mCarRect.GetChild(0).gameObject);
		}

        mTiminig = true;

		mOrder = order;

		// The same "UI"-prefixed key both selects the prefab from Content and names the pooled
		// instance. Position and scale are reset next so the preview sits at the container origin,
		// whatever transform the pool left on it.
		RectTransform carRect = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform>();
		carRect.anchoredPosition = Vector2.zero;
		carRect.localScale = Vector2.one;
        // Tints the preview's "Mask" child with the order's color.
        carRect.transform.Find("Mask").GetComponent<Image>().color = order.mColor;

		mCash.text = Helper.ToCash(mOrder.mPrice);
        mPoints.text = mOrder.mPlayerPoints.ToString();
		mTime.text = Helper.ToMinutesTime(mOrder.mAvailableTime);
        mCondition.text = mOrder.GetConditionPercent();

        // Each service icon appears only when the order has at least one unit of that kind.
        SetService(UnitState.Wheel, mServiceWheel, mServiceWheelCount);
        SetService(UnitState.Engine, mServiceEngine, mServiceEngineCount);
        SetService(UnitState.Chassis, mServiceChassis, mServiceChassisCount);
        SetService(UnitState.Window, mServiceWindow, mServiceWindowCount);
        SetService(UnitState.Dashboard, mServiceDashboard, mServiceDashboardCount);
        SetService(UnitState.Light, mServiceLight, mServiceLightCount);
		
		SetBackground();
	}

    public void SetBackground()
    {
        mBackground.color = mOrder.mNew ? Content.mColorNew : Color.white;
    }

    /// <summary>
    /// Each count text is a child of its icon, so deactivating the icon for a zero or negative
    /// count also hides the stale count text.
    /// </summary>
    private void SetService(UnitState typ, Image service, Text serviceCount)
    {
        int originalCount = mOrder.GetUnits(typ);
        
        if (originalCount > 0)
        {
            service.gameObject.SetActive(true);
            serviceCount.text = originalCount.ToString();
        }
        else
        {
            service.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The owner calls this once per tick, and a false result means the order has expired. For
    /// example, 1 remaining becomes 0 and returns false. While mTiminig is false the value does not
    /// change, so the result stays true as long as time was already positive.
    /// </summary>
    public bool UpdateTime()
    {
        if (mTiminig)
        {
            mOrder.mAvailableTime--;
        }

        mTime.text = Helper.ToMinutesTime(mOrder.mAvailableTime);

        return mOrder.mAvailableTime > 0 ? true : false;
    }

    /// <summary>
    /// Marks the order as seen before opening the auction panel, so the row drops the highlight
    /// color at once. The panel also receives this row.
    /// </summary>
    public void OnClick()
    {
        mOrder.mNew = false;
        SetBackground();

        Interface.mPanelAuction.Set(mOrder, this);
        Interface.mPanelAuction.Show();

        Audio.PlayOneTime(SoundType.Tap);
    }
}

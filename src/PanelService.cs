/*
 * Service panel for one order. Set fills the header (client portrait or a pooled car preview,
 * cash, points, bonus time) and enables one button per service group the order contains. Show then
 * colours finished groups green, restores the selected and normal tints, and selects the first
 * unfinished group; selecting a group rebuilds the pooled ServiceItem list for that group's units
 * and shows its localized info text. mSelectedGroup and mSelectedButton carry the current
 * selection between Select calls. Paying coins, or 10 cash on Windows Phone, marks every unit
 * detected and rebuilds the current group. Set must run before Show, since Show reads mOrder.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;
using Analytics;

public class PanelService : PanelMain
{
    [System.NonSerialized]
    public Order mOrder;
    RectTransform mCar;
    RectTransform mClient;
    RectTransform mServices;
    RectTransform mOthers;
    Text mCash;
    Text mCondition;
    Text mPoints;
    Image mBonusTime;
    Text mBonusTimeCount;
    Button mSelectedButton;
    Button mWheel;
    Text mWheelCount;
    Button mEngine;
    Text mEngineCount;
    Button mChassis;
    Text mChassisCount;
    Button mWindow;
    Text mWindowCount;
    Button mLight;
    Text mLightCount;
    Button mDashboard;
    Text mDashboardCount;
    Button mCoins;
    Image mCoinsIcon;
    Text mInfo;
    Image mPremiumDelphi;
    /// <summary>
    /// An alpha of 0.3 is the dimmed tint for unselected buttons; SetColor compares against these
    /// exact values to tell normal buttons from green ones.
    /// </summary>
    Color mColorNormal = new Color(1, 1, 1, 0.3f);
    Color mColorSelected = new Color(1, 1, 1, 1);
    /// <summary>
    /// Green counterparts for groups that CheckGroupFinished reports finished; 77 of 255 is about
    /// the same 0.3 alpha.
    /// </summary>
    Color mColorNormalGreen = new Color32(0, 255, 0, 77);
    Color mColorSelectedGreen = Color.green;
    /// <summary>
    /// Stays None until Select runs with a real group; CoinsEvent reselects it.
    /// </summary>
    UnitState mSelectedGroup = UnitState.None;
    [System.NonSerialized]
    public List<ServiceItem> mItems = new List<ServiceItem>();
    RectTransform mItemsContent;

    public override void Awake()
    {
        base.Awake();

        mCar = transform.Find("Car").GetComponent<RectTransform>();
        mClient = transform.Find("Client").GetComponent<RectTransform>();
        mServices = transform.Find("Services").GetComponent<RectTransform>();
        mOthers = transform.Find("Others").GetComponent<RectTransform>();
        mCash = mOthers.Find("Cash").GetComponent<Text>();
        mCondition = transform.Find("Condition/Percent").GetComponent<Text>();
        mPoints = mOthers.Find("Points/Count").GetComponent<Text>();
        mBonusTime = mOthers.Find("BonusTime").GetComponent<Image>();
        mBonusTimeCount = mOthers.Find("BonusTime/Count").GetComponent<Text>();
        mEngine = transform.Find("Services/Engine").GetComponent<Button>();
        mEngineCount = transform.Find("Services/Engine/Count").GetComponent<Text>();
        mWheel = transform.Find("Services/Wheel").GetComponent<Button>();
        mWheelCount = transform.Find("Services/Wheel/Count").GetComponent<Text>();
        mChassis = transform.Find("Services/Chassis").GetComponent<Button>();
        mChassisCount = transform.Find("Services/Chassis/Count").GetComponent<Text>();
        mWindow = transform.Find("Services/Window").GetComponent<Button>();
        mWindowCount = transform.Find("Services/Window/Count").GetComponent<Text>();
        mLight = transform.Find("Services/Light").GetComponent<Button>();
        mLightCount = transform.Find("Services/Light/Count").GetComponent<Text>();
        mDashboard = transform.Find("Services/Dashboard").GetComponent<Button>();
        mDashboardCount = transform.Find("Services/Dashboard/Count").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mCoins = transform.Find("Coins").GetComponent<Button>();
        mCoinsIcon = transform.Find("Coins/Icon").GetComponent<Image>();
        mPremiumDelphi = transform.Find("PremiumDelphi").GetComponent<Image>();
        mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
    }

    public override void Start()
    {
        base.Start();

        // On Windows Phone the reveal is paid in cash, so the button shows the cash icon.
        if (Helper.IsWindowsPhone())
        {
            mCoinsIcon.sprite = Content.GetIcon("Icon_Cash");
        }
    }

    public void Set(Order order)
    {
        mOrder = order;

        // Every group button starts hidden; SetService then shows only the groups the order lists.
        mEngine.gameObject.SetActive(false);
        mWheel.gameObject.SetActive(false);
        mChassis.gameObject.SetActive(false);
        mWindow.gameObject.SetActive(false);
        mLight.gameObject.SetActive(false);
        mDashboard.gameObject.SetActive(false);
        mPremiumDelphi.gameObject.SetActive(mOrder.IsPremium());
        mClient.gameObject.SetActive(false);
        mCar.gameObject.SetActive(false);

        // The bonus-time badge appears only while time remains; UpdateTime later hides it when the
        // time runs out.
        mBonusTime.gameObject.SetActive(mOrder.mTime > 0 ? true : false);
        mBonusTimeCount.text = Helper.ToTime(mOrder.mTime);

        foreach (ServiceData service in mOrder.mServices)
        {
            SetService(service);
        }

        // Client orders show a portrait and move the stats block to x 90 and the condition box to
        // x -165. Other orders show a car preview, with the stats at 130 and the condition at
        // -190.
        if (mOrder.mType == OrderState.Client)
        {
            mInfo.gameObject.SetActive(true);
            mClient.GetComponent<Image>().sprite = Content.GetIcon("Client_" + mOrder.mClient);
            mClient.gameObject.SetActive(true);
            mOthers.localPosition = new Vector2(90.0f, mOthers.localPosition.y);
            mCondition.rectTransform.parent.localPosition = new Vector3(-165, mCondition.rectTransform.parent.localPosition.y);
            mPoints.text = mOrder.mPlayerPoints.ToString();
            mCash.text = Helper.ToCash(mOrder.mCash);
        }
        else
        {
            mInfo.gameObject.SetActive(false);
            mCar.gameObject.SetActive(true);

            // The preview from an earlier Set is handed back to the pool before a new one is
            // created.
            if (mCar.childCount > 0)
            {
                PoolManager.DestroyCarUI(mCar.GetChild(0).gameObject);
            }

            // The prefab name is "UI" plus the order's car id. It is used to fetch the UI item and
            // is also passed to the pool along with it; the Mask image is then tinted with the
            // order's colour.
            RectTransform car = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCar, "UI" + order.mCar).GetComponent<RectTransform>();

            car.anchoredPosition = Vector2.zero;
            car.localScale = Vector2.one;
            car.transform.Find("Mask").GetComponent<Image>().color = order.mColor;

            mOthers.localPosition = new Vector2(130.0f, mOthers.localPosition.y);
            mCondition.rectTransform.parent.localPosition = new Vector3(-190, mCondition.rectTransform.parent.localPosition.y);
            mPoints.text = mOrder.mPlayerPoints.ToString();
            // Cash for car orders adds the order price to its cash. For example, price 500 and
            // cash 50 show 550 through Helper.ToCash.
            mCash.text = Helper.ToCash(mOrder.mPrice + mOrder.mCash);
        }

        SetCoinsCost();
    }

    /// <summary>
    /// Shows the button for one service group and writes how many of the order's units GetUnits
    /// reports for it. Types outside the six groups are ignored.
    /// </summary>
    void SetService(ServiceData service)
    {
        switch (service.mType)
        {
            case UnitState.Engine:
                mEngine.gameObject.SetActive(true);
                mEngineCount.text = mOrder.GetUnits(service.mType).ToString();
                break;
            case UnitState.Wheel:
                mWheel.gameObject.SetActive(true);
                mWheelCount.text = mOrder.GetUnits(service.mType).ToString();
                break;
            case UnitState.Chassis:
                mChassis.gameObject.SetActive(true);
                mChassisCount.text = mOrder.GetUnits(service.mType).ToString();
                break;
            case UnitState.Window:
                mWindow.gameObject.SetActive(true);
                mWindowCount.text = mOrder.GetUnits(service.mType).ToString();
                break;
            case UnitState.Light:
                mLight.gameObject.SetActive(true);
                mLightCount.text = mOrder.GetUnits(service.mType).ToString();
                break;
            case UnitState.Dashboard:
                mDashboard.gameObject.SetActive(true);
                mDashboardCount.text = mOrder.GetUnits(service.mType).ToString();
                break;
        }
    }

    public void UpdateTime()
    {
        // Reads the time from Player.mCar's order, not mOrder. Once the badge is visible and the
        // time reaches zero, the badge is hidden. Otherwise the countdown text is refreshed, even
        // while the badge is hidden.
        if (mBonusTime.IsActive() && Player.mCar.mOrder.mTime <= 0)
        {
            mBonusTime.gameObject.SetActive(false);
        }
        else
        {
            mBonusTimeCount.text = Helper.ToTime(Player.mCar.mOrder.mTime);
        }
    }

    /// <summary>
    /// Resets every group button to the normal tint and turns finished groups green. It then calls
    /// SetColor with false so the Icon and Count children follow the body colour chosen here.
    /// </summary>
    void SetFinished()
    {
        mEngine.image.color = mColorNormal;
        mWheel.image.color = mColorNormal;
        mChassis.image.color = mColorNormal;
        mWindow.image.color = mColorNormal;
        mLight.image.color = mColorNormal;
        mDashboard.image.color = mColorNormal;

        foreach (ServiceData group in mOrder.mServices)
        {
            if (mOrder.CheckGroupFinished(group.mType))
            {
                switch (group.mType)
                {
                    case UnitState.Engine:
                        mEngine.image.color = mColorNormalGreen;
                        break;
                    case UnitState.Wheel:
                        mWheel.image.color = mColorNormalGreen;
                        break;
                    case UnitState.Chassis:
                        mChassis.image.color = mColorNormalGreen;
                        break;
                    case UnitState.Window:
                        mWindow.image.color = mColorNormalGreen;
                        break;
                    case UnitState.Light:
                        mLight.image.color = mColorNormalGreen;
                        break;
                    case UnitState.Dashboard:
                        mDashboard.image.color = mColorNormalGreen;
                        break;
                }
            }
        }

        // SetColor reads the body colour set above to choose between white and green, so this
        // order of steps must be kept.
        SetColor(mEngine, false);
        SetColor(mWheel, false);
        SetColor(mChassis, false);
        SetColor(mWindow, false);
        SetColor(mLight, false);
        SetColor(mDashboard, false);
    }

    bool CheckFinished(UnitState state)
    {
        return mOrder.CheckGroupFinished(state);
    }

    /// <summary>
    /// Counts units not yet detected.
    /// </summary>
    int GetUndetected()
    {
        int undetected = 0;

        foreach (OrderUnit unit in mOrder.mUnits)
        {
            if (!unit.mDetected)
            {
                ++undetected;
            }
        }

        return undetected;
    }

    void SetCoinsCost()
    {
        // The coin button works only while at least one unit is still undetected; otherwise its
        // icon fades to alpha 0.25.
        mCoins.interactable = GetUndetected() > 0 ? true : false;
        mCoinsIcon.color = new Color(1, 1, 1, mCoins.interactable ? 1.0f : 0.25f);
    }

    /// <summary>
    /// Walks group values from 0 up to UnitState.Count and returns the first one that the order has
    /// a service for and that is not finished. It returns None when every listed group is finished
    /// or the order has no services.
    /// </summary>
    UnitState GetFirstGroup()
    {
        for (int i = 0; i < (int)UnitState.Count; ++i)
        {
            if (mOrder.mServices.Find(s => (int)s.mType == i) != null)
            {
                if (!CheckFinished((UnitState)i))
                {
                    return (UnitState)i;
                }
            }
        }

        return UnitState.None;
    }

    /// <summary>
    /// Add units
    /// </summary>
    public void AddUnits(UnitState type)
    {
        // Pooled items of the previous group go back to the pool before the list is refilled.
        foreach (ServiceItem serviceItem in mItems)
        {
            PoolManager.DestroyServiceItem(serviceItem.gameObject);
        }

        mItems.Clear();

        // One ServiceItem is created for each unit of the requested type, in the order of
        // mOrder.mUnits.
        foreach (OrderUnit unit in mOrder.mUnits)
        {
            if (unit.mType == type)
            {
                GameObject go = PoolManager.CreateServiceItem(mItemsContent);
                ServiceItem item = go.GetComponent<ServiceItem>();
                item.Set(unit);
                mItems.Add(item);
            }
        }

        // Forces a layout pass so the content's rect width includes the items just added before it
        // is measured.
        Canvas.ForceUpdateCanvases();
        // When the content is wider than the panel, it is shifted right by half the excess; for
        // example, content 1200 and panel 800 give x 200. Otherwise it sits at 0.
        mItemsContent.anchoredPosition = new Vector2(mItemsContent.rect.width > mRect.rect.width ? (mItemsContent.rect.width - mRect.rect.width) * 0.5f : 0, 0);
    }

    /// <summary>
    /// Update unit
    /// </summary>
    public void Set(OrderUnit unit, UnitData data)
    {
        // Items are matched to the unit by reference, and only the first match is updated. A unit
        // outside the current group changes nothing.
        foreach (ServiceItem serviceItem in mItems)
        {
            if (serviceItem.mUnit == unit)
            {
                serviceItem.Set(data);
                break;
            }
        }
    }

    public override void Show()
    {
        base.Show();

        // Registers this panel as the selected main panel before the child panel is selected.
        PanelMain.mPanelSelected = this;
        SelectChildPanelNoHome(this);

        // Existing items are redrawn from their units' current state.
        foreach (ServiceItem serviceItem in mItems)
        {
            serviceItem.Set(serviceItem.mUnit);
        }

        mCondition.text = mOrder.GetConditionPercent();

        // Colours must be set before Select runs, because Select relies on them through SetColor.
        SetFinished();
        // Opens the first unfinished group. When none is left, the item objects are handed back to
        // the pool and the info text is cleared.
        Select(GetFirstGroup());

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void Back()
    {
        Home();
    }

    public void OnEngine()
    {
        Select(UnitState.Engine);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void OnWheel()
    {
        Select(UnitState.Wheel);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void OnChassis()
    {
        Select(UnitState.Chassis);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void OnWindow()
    {
        Select(UnitState.Window);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void OnLight()
    {
        Select(UnitState.Light);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void OnDashboard()
    {
        Select(UnitState.Dashboard);
        Audio.PlayOneTime(SoundType.Tap);
    }

    void Select(UnitState type)
    {
        foreach (ServiceItem serviceItem in mItems)
        {
            PoolManager.DestroyServiceItem(serviceItem.gameObject);
        }

        // The info text is cleared first, so a None selection leaves it empty.
        mInfo.text = string.Empty;

        if (type == UnitState.None)
        {
            return;
        }

        mSelectedGroup = type;
        AddUnits(type);

        // The previous selection is dimmed again and keeps its green or white family.
        if (mSelectedButton != null)
        {
            SetColor(mSelectedButton, false);
        }

        // The button is found as the child of Services named exactly like the enum value; for
        // example, UnitState.Wheel finds Services/Wheel, so those object names must match.
        mSelectedButton = mServices.Find(type.ToString()).GetComponent<Button>();
        SetColor(mSelectedButton, true);

        // The info text comes from the first service of this type, localized from its translation
        // key.
        foreach (ServiceData service in mOrder.mServices)
        {
            if (service.mType == type)
            {
                mInfo.text = Localization.Get(service.mTranslate);
                break;
            }
        }
    }

    /// <summary>
    /// Decides the colour family from the current body colour. A button that is exactly the normal
    /// or selected white stays white, and any other colour is treated as green. Example: a finished
    /// group set to the normal green by SetFinished becomes full green when selected. The body,
    /// Icon and Count children are always set together.
    /// </summary>
    void SetColor(Button button, bool selected)
    {
        if (button.image.color == mColorSelected || button.image.color == mColorNormal)
        {
            button.image.color = selected ? mColorSelected : mColorNormal;
            button.transform.Find("Icon").GetComponent<Image>().color = selected ? mColorSelected : mColorNormal;
            button.transform.Find("Count").GetComponent<Text>().color = selected ? mColorSelected : mColorNormal;
        }
        else
        {
            button.image.color = selected ? mColorSelectedGreen : mColorNormalGreen;
            button.transform.Find("Icon").GetComponent<Image>().color = selected ? mColorSelectedGreen : mColorNormalGreen;
            button.transform.Find("Count").GetComponent<Text>().color = selected ? mColorSelectedGreen : mColorNormalGreen;
        }
    }

    public void onCoins()
    {
        // On Windows Phone, players with under 10 cash get a notice and the question is skipped.
        // Otherwise the question panel opens with onYes as the confirm action, passing 10 on
        // Windows Phone or 1 elsewhere.
        if (Helper.IsWindowsPhone())
        {
            if (Player.mCash < 10)
            {
                Interface.mPanelInfo.Set(TranslateState.CoinsNotEnoughtWP);
                Interface.mPanelInfo.Show();

                Audio.PlayOneTime(SoundType.Tap);

                return;
            }
            else
            {
                Interface.mPanelQuestion.Set(TranslateState.CoinsDetectServicesWP, onYes, Interface.mPanelQuestion.Hide, 10);
            }
        }
        else
        {
            Interface.mPanelQuestion.Set(TranslateState.CoinsDetectServices, onYes, Interface.mPanelQuestion.Hide, 1);
        }

        Interface.mPanelQuestion.Show();

        Audio.PlayOneTime(SoundType.Tap);
    }

    void onYes()
    {
        // Windows Phone pays in cash directly and reveals the units at once. Other platforms log
        // the spend and let Player.BuyByCoins call CoinsEvent.
        if (Helper.IsWindowsPhone())
        {
            // The reveal costs 10 cash here.
            Player.SetCash(-10);
            CoinsEvent();
        }
        else
        {
            FlurryLogic.Instance.LogCoinsSpent("Discover broken parts", string.Empty);
            Player.BuyByCoins(Helper.IsWindowsPhone() ? 10 : 1, CoinsEvent, null);
        }
    }

    void CoinsEvent()
    {
        // Every unit of the order becomes detected, then the selected group is rebuilt so its
        // items show the new state. The coin button then disables itself, since no unit is left
        // undetected.
        foreach (OrderUnit orderUnit in mOrder.mUnits)
        {
            orderUnit.mDetected = true;
        }

        Select(mSelectedGroup);
        SetCoinsCost();
    }
}

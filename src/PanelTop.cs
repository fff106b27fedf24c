/*
 * Top bar showing cash, coins, level, level-up points and the order bonus timer, with seven
 * buttons that open the main panels. Other panels disable the buttons through SetButtons, whose
 * force level lets a stronger block outlast weaker enable calls. The service button follows
 * SetButtons only after SetServiceButton has enabled it. The bonus timer reads the current car's
 * order, so it needs a car in the workshop.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PanelTop : MonoBehaviour
{
	[System.NonSerialized]
	public bool mServiceEnabled;
	private Text mCash;
	private Text mCoins;
	private Text mLevel;
	private Text mPoints;
	private Text mTimeBonus;
	[System.NonSerialized]
	public RectTransform mRect;
	[System.NonSerialized]
	public bool mTimerActive = true;
	
	private Button mTopButton;
	private Button mCoinsButton;
	/// <summary>
	/// Indices are 0 options, 1 workshop, 2 tasks, 3 orders, 4 auctions, 5 parking and 6 service,
	/// matching the lookups in Awake.
	/// </summary>
	private Button[] mButton = new Button[7];
	private Image[] mButtonIcon = new Image[7]; 
	
	/// <summary>
	/// Force of the last disabling SetButtons call; it returns to 0 once the buttons are enabled
	/// again.
	/// </summary>
	private int mBlockForce;

	void Awake()
	{
		mRect = GetComponent<RectTransform>();
		mCash = transform.Find("Cash/Count").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
		mLevel =  transform.Find("Player/Level").GetComponent<Text>();
		mPoints = transform.Find("Player/Points").GetComponent<Text>();
		mTimeBonus = transform.Find("BonusTimer/Time").GetComponent<Text>();
		mTopButton = GetComponent<Button>();
		mCoinsButton = transform.Find("ButtonCoins").GetComponent<Button>();
		
		mButton[0] = transform.Find("ButtonOptions").GetComponent<Button>();
		mButton[1] = transform.Find("ButtonWorkshop").GetComponent<Button>();
		mButton[2] = transform.Find("ButtonTasks").GetComponent<Button>();
		mButton[3] = transform.Find("ButtonOrders").GetComponent<Button>();
		mButton[4] = transform.Find("ButtonAuctions").GetComponent<Button>();
		mButton[5] = transform.Find("ButtonParking").GetComponent<Button>();
		mButton[6] = transform.Find("ButtonService").GetComponent<Button>();

		mButtonIcon[0] = transform.Find("ButtonOptions/Icon").GetComponent<Image>();
		mButtonIcon[1] = transform.Find("ButtonWorkshop/Icon").GetComponent<Image>();
		mButtonIcon[2] = transform.Find("ButtonTasks/Icon").GetComponent<Image>();
		mButtonIcon[3] = transform.Find("ButtonOrders/Icon").GetComponent<Image>();
		mButtonIcon[4] = transform.Find("ButtonAuctions/Icon").GetComponent<Image>();
		mButtonIcon[5] = transform.Find("ButtonParking/Icon").GetComponent<Image>();
		mButtonIcon[6] = transform.Find("ButtonService/Icon").GetComponent<Image>();

		// On Windows Phone the coins counter and button are hidden, and SetCoinButton then does
		// nothing.
		if(Helper.IsWindowsPhone())
		{
			transform.Find("Coins").gameObject.SetActive(false);
			mCoinsButton.gameObject.SetActive(false);
		}
	}
	
	void Start()
	{
		// Buttons start enabled, and the service button stays disabled until
		// SetServiceButton(true).
		Interface.mPanelTop.SetButtons(true);
		Interface.mPanelTop.SetServiceButton(false);

		Refresh();

		if(Tutorial.mActive)
		{
			Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
		}
	}
	
	public void Refresh()
	{
		mCash.text = Helper.ToNumber(Player.mCash);
		mCoins.text = Helper.ToNumber(Player.mCoins);
		mLevel.text = Player.mLevel.ToString();
		// Shown as current/step, for example 40/100.
		mPoints.text = Player.mPointsLevelUp + "/" + Player.mPointsLevelUpStep;
	}

	public void SetNew()
	{
		// The tasks, orders and auctions icons turn green while their new flag is set.
		mButtonIcon[2].color = Player.mNewTasks ? Color.green : Color.white;
		mButtonIcon[3].color = Player.mNewOrders ? Color.green : Color.white;
		mButtonIcon[4].color = Player.mNewAuctions ? Color.green : Color.white;
	}

	public void SetButtons(bool enable)
	{
		SetButtons(enable, 1);
	}

	public void SetButtons(bool enable, int force)
	{
		// Calls weaker than the current block are ignored. After SetButtons(false, 2),
		// SetButtons(true) with force 1 changes nothing, while SetButtons(true, 2) enables the
		// buttons and resets the block to 0.
		if(force < mBlockForce) { return; }
		
		mBlockForce = enable == false ? force : 0;
		
		mTopButton.interactable = enable;
		
		// Stops before the last button, since the service button is handled below.
		for(int i = 0; i < mButton.Length - 1; i++)
		{
			mButton[i].interactable = enable;
			mButton[i].GetComponent<EventTrigger>().enabled = enable;
		}
		
		if(mServiceEnabled)
		{
			mButton[6].interactable = enable;
			mButton[6].GetComponent<EventTrigger>().enabled = enable;
		}
	}
	
	public void SetServiceButton(bool enable)
	{
		mServiceEnabled = enable;

		mButton[6].interactable = enable;
		mButton[6].GetComponent<EventTrigger>().enabled = enable;

		Image image = mButton[6].transform.Find("Icon").GetComponent<Image>();
		
		if(enable)
		{
			image.color = new Color(1, 1, 1, 1);
		}
		else
		{
			// A disabled service icon stays visible at about 40% opacity.
			image.color = new Color(1, 1, 1, 100.0f / 255.0f);
		}
	}
	
	public void SetButton(int index, bool enable)
	{
		mButton[index].interactable = enable;
		mButton[index].GetComponent<EventTrigger>().enabled = enable;
	}
	
	public void SetTopButton(bool enable)
	{
		mTopButton.interactable = enable;
	}
	
	public void SetCoinButton(bool enable)
	{
		if(Helper.IsWindowsPhone())
		{
			return;
		}
		
		mCoinsButton.interactable = enable;
	}
	
	public RectTransform GetButtonPosition(int id)
	{
		return mButton[id].GetComponent<RectTransform>();
	}
	
	public void ShowBonusTimer()
	{
		// No timer is shown when the order has no time left.
		if(Player.mCar.mOrder.mTime <= 0)
		{
			return;
		}
		
		mTimeBonus.transform.parent.GetComponent<Animator>().Play("BonusTimerShow");
		mTimeBonus.text = Helper.ToTime(Player.mCar.mOrder.mTime);
		mTimerActive = true;
	}
	
	public void HideBonusTimer()
	{
		mTimeBonus.transform.parent.GetComponent<Animator>().Play("BonusTimerHide");
		mTimerActive = false;
	}
	
	public void UpdateTime()
	{
		// Once the time runs out while the timer is visible, the timer is hidden; the text is
		// still updated on each call.
		if(Interface.mPanelTop.mTimerActive)
		{
			if(Player.mCar.mOrder.mTime <= 0)
			{
				Interface.mPanelTop.HideBonusTimer();
			}
		}
		
		mTimeBonus.text = Helper.ToTime(Player.mCar.mOrder.mTime);
	}
	
	
	public void OnOptions() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelOptions.Show(); }
	public void OnWorkshop() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelWorkshop.Show(); }
	public void OnTasks() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelTasks.Show(); }
	public void OnOrders() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelOrders.Show(); }
	public void OnAuctions() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelAuctions.Show(); }
	public void OnParking() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelParking.Show(); }
	public void OnService() { Audio.PlayOneTime(SoundType.Tap); Interface.mPanelService.Show(); }
}

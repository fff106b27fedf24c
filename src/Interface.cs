using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Root of the interface canvas ("CanvasInterface"). Its Awake takes every panel by its path
/// under the canvas, through the transform, since panels switch themselves off in their own Awake.
/// </summary>
public class Interface : MonoBehaviour
{
	public static PanelAttachDetach mPanelAttachDetach;
	public static PanelAuction mPanelAuction;
	public static PanelAuctions mPanelAuctions;
	public static PanelBottom mPanelBottom;
	public static PanelBuy mPanelBuy;
	public static PanelCMS2018 mPanelCMS2018;
	public static PanelCoins mPanelCoins;
	public static PanelCoinsInstant mPanelCoinsInstant;
	public static PanelDetached mPanelDetached;
	public static PanelEndOrder mPanelEndOrder;
	public static PanelEndStatistic mPanelEndStatistic;
	public static PanelEndTask mPanelEndTask;
	public static PanelFacebook mPanelFacebook;
	public static PanelGameSettings mPanelGameSettings;
	public static PanelInfo mPanelInfo;
	public static PanelItemsUpgrade mPanelItemsUpgrade;
	public static PanelLeft mPanelLeft;
	public static PanelLeftGift mPanelLeftGift;
	public static PanelLeftRepair mPanelLeftRepair;
	public static PanelLevel mPanelLevel;
	public static PanelMissingChoose mPanelMissingChoose;
	public static PanelOptions mPanelOptions;
	public static PanelOptionsMain mPanelOptionsMain;
	public static PanelOrders mPanelOrders;
	public static PanelParking mPanelParking;
	public static PanelParts mPanelParts;
	public static PanelQuestion mPanelQuestion;
	public static PanelRank mPanelRank;
	public static PanelReplace mPanelReplace;
	public static PanelRight mPanelRight;
	public static PanelRightSingle mPanelRightSingle;
	public static PanelService mPanelService;
	public static PanelStartOrder mPanelStartOrder;
	public static PanelStatistics mPanelStatistics;
	public static PanelTasks mPanelTasks;
	public static PanelTools mPanelTools;
	public static PanelTop mPanelTop;
	public static PanelTutorial mPanelTutorial;
	public static PanelVulcanizationAir mPanelVulcanizationAir;
	public static PanelWorkshop mPanelWorkshop;
	public static PanelWorkshopUpgrade mPanelWorkshopUpgrade;

	/// <summary>
	/// The panel that a mini-game returns to when it ends.
	/// </summary>
	public static Panel mActivePanel;
	/// <summary>
	/// Blocks the scene behind the menu panels while one is shown.
	/// </summary>
	public static RectTransform mRaycastBlockPanel;
	public static RectTransform mTutorialArrow;

	private static Transform mCanvas;
	/// <summary>
	/// Dims and blocks the scene behind the popup panels.
	/// </summary>
	private static Animator mBlockScreen;
	/// <summary>
	/// The selected unit's name at the bottom of the screen; hidden while no unit is selected.
	/// </summary>
	private static Text mTextDown;
	private static bool mTextDownHidden = true;

	void Awake()
	{
		mCanvas = transform;

		mPanelAttachDetach = Get<PanelAttachDetach>("PanelAttachDetach");
		mPanelAuction = Get<PanelAuction>("PanelAuction");
		mPanelAuctions = Get<PanelAuctions>("PanelAuctions");
		mPanelBottom = Get<PanelBottom>("PanelBottom");
		mPanelBuy = Get<PanelBuy>("PanelBuy");
		mPanelCMS2018 = Get<PanelCMS2018>("PanelCMS2018");
		mPanelCoinsInstant = Get<PanelCoinsInstant>("PanelCoinsInstant");
		mPanelDetached = Get<PanelDetached>("PanelDetached");
		mPanelEndOrder = Get<PanelEndOrder>("PanelEndOrder");
		mPanelEndStatistic = Get<PanelEndStatistic>("PanelEndStatistic");
		mPanelEndTask = Get<PanelEndTask>("PanelEndTask");
		mPanelInfo = Get<PanelInfo>("PanelInfo");
		mPanelLeft = Get<PanelLeft>("PanelLeft");
		mPanelLeftGift = Get<PanelLeftGift>("PanelLeftGift");
		mPanelLeftRepair = Get<PanelLeftRepair>("PanelLeftRepair");
		mPanelLevel = Get<PanelLevel>("PanelLevel");
		mPanelMissingChoose = Get<PanelMissingChoose>("PanelMissingChoose");
		mPanelOrders = Get<PanelOrders>("PanelOrders");
		mPanelParking = Get<PanelParking>("PanelParking");
		mPanelQuestion = Get<PanelQuestion>("PanelQuestion");
		mPanelReplace = Get<PanelReplace>("PanelReplace");
		mPanelRight = Get<PanelRight>("PanelRight");
		mPanelRightSingle = Get<PanelRightSingle>("PanelRightSingle");
		mPanelService = Get<PanelService>("PanelService");
		mPanelStartOrder = Get<PanelStartOrder>("PanelStartOrder");
		mPanelStatistics = Get<PanelStatistics>("PanelStatistics");
		mPanelTasks = Get<PanelTasks>("PanelTasks");
		mPanelTop = Get<PanelTop>("PanelTop");
		mPanelTutorial = Get<PanelTutorial>("PanelTutorial");
		mPanelVulcanizationAir = Get<PanelVulcanizationAir>("PanelVulcanizationAir");

		// Pages of the workshop and options menus, the same objects their parents find.
		mPanelWorkshop = Get<PanelWorkshop>("PanelWorkshop");
		mPanelTools = Get<PanelTools>("PanelWorkshop/PanelTools");
		mPanelParts = Get<PanelParts>("PanelWorkshop/PanelParts");
		mPanelWorkshopUpgrade = Get<PanelWorkshopUpgrade>("PanelWorkshop/PanelWorkshopUpgrade");
		mPanelItemsUpgrade = Get<PanelItemsUpgrade>("PanelWorkshop/PanelItemsUpgrade");
		mPanelOptions = Get<PanelOptions>("PanelOptions");
		mPanelOptionsMain = Get<PanelOptionsMain>("PanelOptions/PanelOptionsMain");
		mPanelGameSettings = Get<PanelGameSettings>("PanelOptions/PanelGameSettings");
		mPanelFacebook = Get<PanelFacebook>("PanelOptions/PanelFacebook");
		mPanelRank = Get<PanelRank>("PanelOptions/PanelRank");
		mPanelCoins = Get<PanelCoins>("PanelOptions/PanelCoins");

		mRaycastBlockPanel = Get<RectTransform>("RaycastBlockPanel");
		mRaycastBlockPanel.gameObject.SetActive(false);
		mTutorialArrow = Get<RectTransform>("TutorialArrow");
		mTutorialArrow.gameObject.SetActive(false);
		mBlockScreen = Get<Animator>("BlockScreen");
		mBlockScreen.gameObject.SetActive(false);
		mTextDown = Get<Text>("TextDown");
		mTextDown.gameObject.SetActive(false);
	}

	private T Get<T>(string path)
	{
		return transform.Find(path).GetComponent<T>();
	}

	//------------
	// SCREEN BLOCK
	//------------

	public static void BlockScreen(bool state)
	{
		mBlockScreen.gameObject.SetActive(state);
		mBlockScreen.SetBool("state", state);
	}

	/// <summary>
	/// Fades the block out while the last popup hides; BlockScreen(false) then switches it off.
	/// </summary>
	public static void BlockScreenAlphaHide()
	{
		mBlockScreen.SetBool("state", false);
	}

	//------------
	// TUTORIAL ARROW
	//------------

	/// <summary>
	/// Puts the arrow under target, offset in its space and turned by angle degrees.
	/// </summary>
	public static void EnableArrow(Transform target, Vector2 offset, float angle)
	{
		mTutorialArrow.SetParent(target, false);
		mTutorialArrow.anchoredPosition = offset;
		mTutorialArrow.localRotation = Quaternion.Euler(0f, 0f, angle);
		mTutorialArrow.gameObject.SetActive(true);
	}

	/// <summary>
	/// Also brings the arrow back under the canvas, since its target may be a list row.
	/// </summary>
	public static void DisableArrow()
	{
		mTutorialArrow.gameObject.SetActive(false);
		mTutorialArrow.SetParent(mCanvas, false);
	}

	//------------
	// TEXT DOWN
	//------------

	/// <summary>
	/// hidden: no unit is selected, so ShowTextDown keeps the name off.
	/// </summary>
	public static void SetTextDown(TranslateState text, bool hidden)
	{
		mTextDown.text = Localization.Get(text);
		mTextDownHidden = hidden;
	}

	public static void ShowTextDown()
	{
		mTextDown.gameObject.SetActive(!mTextDownHidden);
	}

	public static void HideTextDown()
	{
		mTextDown.gameObject.SetActive(false);
	}

	//------------
	// OTHER
	//------------

	/// <summary>
	/// A disabled button and its icon stay visible at a quarter alpha.
	/// </summary>
	public static void SetButton(Button button, Image icon, bool state)
	{
		Color color = new Color(1f, 1f, 1f, state ? 1f : 0.25f);
		button.interactable = state;
		button.image.color = color;
		icon.color = color;
	}

	/// <summary>
	/// Fills the rows of both coin shops with the coin packs.
	/// </summary>
	public static void SetCoins()
	{
		mPanelCoins.SetCoins();
		mPanelCoinsInstant.SetCoins();
	}
}

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player's state: money, progress, settings and tutorial flags, the scene objects of the
/// workshop, and the popups raised by progress. Setters feed the statistics and the tasks.
/// </summary>
public static class Player
{
	public delegate void CoinsBuyEvent();

	// Scene objects; the mini-games set their own in Awake, so Init leaves those alone.
	public static Car mCar = null;
	public static Workshop mWorkshop = null;
	public static Toolbox mToolbox = null;
	public static Vulcanization mVulcanization = null;
	public static ToolScrew mToolScrew = null;
	public static UnitRepair mUnitRepair = null;
	public static ComputerGame mComputer = null;
	public static AirConditioning mAirConditioning = null;
	public static FanBeltGame mFanBelt = null;

	public static int mCash;
	public static int mCoins;
	public static int mLevel;
	/// <summary>
	/// Points gathered in the current level; mPointsLevelUpStep more raise the level.
	/// </summary>
	public static int mPointsLevelUp;
	public static int mPointsLevelUpStep;
	/// <summary>
	/// Seconds played.
	/// </summary>
	public static int mTime;
	public static int mWorkshopBonus;
	/// <summary>
	/// Units left before the next one is detached by the wrench.
	/// </summary>
	public static int mDetachByWrench;

	/// <summary>
	/// 0 low, 1 medium, 2 high.
	/// </summary>
	public static int mQuality;
	public static float mMusic;
	public static float mSound;

	/// <summary>
	/// True once the main tutorial is finished; each mini-game has its own flag.
	/// </summary>
	public static bool mTutorial;
	public static bool mTutorialToolbox;
	public static bool mTutorialRepair;
	public static bool mTutorialComputer;
	public static bool mTutorialFanBelt;
	public static bool mTutorialAirConditioning;
	public static bool mTutorialVulcanization;
	public static bool mMiniGame;

	public static bool mNewOrders;
	public static bool mNewAuctions;
	public static bool mNewTasks;
	// Pending popups, raised by ShowInfo.
	public static bool mInfoLevel;
	public static bool mInfoTask;
	public static bool mInfoAchievement;

	public static bool mFacebook;
	public static bool mRank;
	/// <summary>
	/// True until ads are bought off.
	/// </summary>
	public static bool mAdvertising;

	/// <summary>
	/// A new player's state. Runs before the other data is built, so it sets values only.
	/// </summary>
	public static void Init()
	{
		mCar = null;
		mWorkshop = null;
		mToolbox = null;
		mVulcanization = null;

		mCash = 1000;
		mCoins = 10;
		mLevel = 1;
		mPointsLevelUp = 0;
		mPointsLevelUpStep = GetPointsLevelUpStep();
		mTime = 0;
		mWorkshopBonus = 0;
		mDetachByWrench = Random.Range(12, 18);

		mQuality = 2;
		mMusic = 1f;
		mSound = 1f;

		mTutorial = false;
		mTutorialToolbox = false;
		mTutorialRepair = false;
		mTutorialComputer = false;
		mTutorialFanBelt = false;
		mTutorialAirConditioning = false;
		mTutorialVulcanization = false;
		mMiniGame = false;

		mNewOrders = false;
		mNewAuctions = false;
		mNewTasks = false;
		mInfoLevel = false;
		mInfoTask = false;
		mInfoAchievement = false;

		mFacebook = false;
		mRank = false;
		mAdvertising = true;
	}

	//------------
	// FILE
	//------------

	public static void Save()
	{
		Data.Prepare();

		Data.AddGroup("Player");
		Data.AddData("Cash", mCash);
		Data.AddData("Coins", mCoins);
		Data.AddData("Level", mLevel, mPointsLevelUp);
		Data.AddData("Time", mTime);

		Data.AddGroup("Settings");
		Data.AddData("Quality", mQuality);
		Data.AddData("Music", mMusic);
		Data.AddData("Sound", mSound);
		Data.AddData("Facebook", mFacebook);
		Data.AddData("Rank", mRank);
		Data.AddData("Advertising", mAdvertising);

		Data.AddGroup("Tutorial");
		Data.AddData("Main", mTutorial);
		Data.AddData("Toolbox", mTutorialToolbox);
		Data.AddData("Repair", mTutorialRepair);
		Data.AddData("Computer", mTutorialComputer);
		Data.AddData("FanBelt", mTutorialFanBelt);
		Data.AddData("AirConditioning", mTutorialAirConditioning);
		Data.AddData("Vulcanization", mTutorialVulcanization);

		Data.AddGroup("Consuming");
		Data.AddData("Products", Native.mConsuming);

		Data.Save("Player.dat");
	}

	/// <summary>
	/// Runs before the statistics are loaded, so values are set directly, never through setters.
	/// Items missing from the file keep their Init value.
	/// </summary>
	public static void Load()
	{
		Data.Load("Player.dat");

		foreach (DataGroup group in Data.mGroups)
		{
			foreach (DataItem item in group.mItems)
			{
				switch (group.mName + "/" + item.GetName())
				{
				case "Player/Cash": mCash = item.GetInt(0); break;
				case "Player/Coins": mCoins = item.GetInt(0); break;
				case "Player/Level":
					mLevel = item.GetInt(0);
					mPointsLevelUp = item.GetInt(1);
					mPointsLevelUpStep = GetPointsLevelUpStep();
					break;
				case "Player/Time": mTime = item.GetInt(0); break;
				case "Settings/Quality": mQuality = item.GetInt(0); break;
				case "Settings/Music": mMusic = item.GetFloat(0); break;
				case "Settings/Sound": mSound = item.GetFloat(0); break;
				case "Settings/Facebook": mFacebook = item.GetBool(0); break;
				case "Settings/Rank": mRank = item.GetBool(0); break;
				case "Settings/Advertising": mAdvertising = item.GetBool(0); break;
				case "Tutorial/Main": mTutorial = item.GetBool(0); break;
				case "Tutorial/Toolbox": mTutorialToolbox = item.GetBool(0); break;
				case "Tutorial/Repair": mTutorialRepair = item.GetBool(0); break;
				case "Tutorial/Computer": mTutorialComputer = item.GetBool(0); break;
				case "Tutorial/FanBelt": mTutorialFanBelt = item.GetBool(0); break;
				case "Tutorial/AirConditioning": mTutorialAirConditioning = item.GetBool(0); break;
				case "Tutorial/Vulcanization": mTutorialVulcanization = item.GetBool(0); break;
				case "Consuming/Products":
					// GetValues appends, so the list is emptied first.
					Native.mConsuming.Clear();
					item.GetValues(Native.mConsuming);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Applies the saved quality and volumes through the settings panel's own setters.
	/// </summary>
	public static void SetQuality()
	{
		switch (mQuality)
		{
		case 0: Interface.mPanelGameSettings.SetLow(); break;
		case 1: Interface.mPanelGameSettings.SetMedium(); break;
		default: Interface.mPanelGameSettings.SetHigh(); break;
		}

		Interface.mPanelGameSettings.mMusic.value = mMusic;
		Interface.mPanelGameSettings.mSounds.value = mSound;
		Audio.SetMusicVolume(mMusic);
		Audio.SetSoundVolume(mSound);
	}

	//------------
	// MONEY AND PROGRESS
	//------------

	/// <summary>
	/// Adds cash, or takes it when negative; only earnings count in the statistic.
	/// </summary>
	public static void SetCash(int cash)
	{
		SetCash(cash, 0);
	}

	/// <summary>
	/// An auction sale: cash is the profit, which counts as earned, and returned is the money that
	/// was put into the car, which does not.
	/// </summary>
	public static void SetCash(int cash, int returned)
	{
		mCash += cash + returned;
		if (cash > 0)
		{
			Achievement.mCash.Set(cash);
		}
		Interface.mPanelTop.Refresh();
	}

	public static void SetCoins(int coins)
	{
		mCoins += coins;
		if (coins > 0)
		{
			Achievement.mCoins.Set(coins);
		}
		Interface.mPanelTop.Refresh();
	}

	/// <summary>
	/// Each step of points raises the level by one; what is left over counts toward the next.
	/// The order's points already reach the tasks through SetOrder.
	/// </summary>
	public static void SetPoints(int points)
	{
		mPointsLevelUp += points;
		Achievement.mPlayerPoints.Set(points);

		while (mPointsLevelUp >= mPointsLevelUpStep)
		{
			mPointsLevelUp -= mPointsLevelUpStep;
			mLevel++;
			mPointsLevelUpStep = GetPointsLevelUpStep();
			mInfoLevel = true;

			Task.SetLevel(mLevel);
			FlurryLogic.Instance.LogPlayerLevelUp();
		}
		Interface.mPanelTop.Refresh();
	}

	/// <summary>
	/// Points needed in the current level: 100 a level, so level 1 needs 100 and level 5 needs 500.
	/// </summary>
	private static int GetPointsLevelUpStep()
	{
		return mLevel * 100;
	}

	/// <summary>
	/// Pays when the coins are there and runs ok; otherwise opens the instant coin shop and runs
	/// fail, when given.
	/// </summary>
	public static void BuyByCoins(int coins, CoinsBuyEvent ok, CoinsBuyEvent fail = null)
	{
		if (mCoins >= coins)
		{
			SetCoins(-coins);
			if (ok != null)
			{
				ok();
			}
			return;
		}

		Interface.mPanelCoinsInstant.Show();
		if (fail != null)
		{
			fail();
		}
	}

	/// <summary>
	/// The score shown by the Highscore statistic, the Facebook scores and the rank service: every
	/// player point earned.
	/// </summary>
	public static int GetHighscore()
	{
		return Achievement.mPlayerPoints.mCount;
	}

	//------------
	// STATISTICS AND TASKS
	//------------

	public static void SetOrder(Order order)
	{
		Task.SetOrder(order);
		Achievement.mServices.Set(1);

		Achievement[] cars = { Achievement.mServicesCar1, Achievement.mServicesCar2, Achievement.mServicesCar3, Achievement.mServicesCar4,
			Achievement.mServicesCar5, Achievement.mServicesCar6, Achievement.mServicesCar7 };
		cars[(int)order.mCar].Set(1);
	}

	public static void SetAuction()
	{
		Achievement.mAuction.Set(1);
	}

	public static void SetTask()
	{
		Achievement.mTasks.Set(1);
	}

	public static void SetRepaired(Unit unit)
	{
		Task.SetRepaired(unit);
		Achievement.mRepaired.Set(1);
	}

	public static void SetVulcanized()
	{
		Task.SetVulcanized();
		Achievement.mVulcanized.Set(1);
	}

	public static void SetComputerRepair()
	{
		Achievement.mComputerRepaired.Set(1);
	}

	public static void SetAirRepair()
	{
		Achievement.mAirRepaired.Set(1);
	}

	public static void SetRollsRepair()
	{
		Achievement.mRollsRepaired.Set(1);
	}

	/// <summary>
	/// The rank is the bonus percent that a building or element adds to the workshop.
	/// </summary>
	public static void SetWorkshopRank(int rank)
	{
		Achievement.mWorkshopRank.Set(rank);
		mWorkshopBonus = Career.GetWorkshopBonus();
	}

	public static void SetBuildingBought(Building building)
	{
		Task.SetBuilding(building);
	}

	public static void SetLicenceBought(Licence licence)
	{
		Task.SetLicence(licence);
	}

	//------------
	// POPUPS
	//------------

	/// <summary>
	/// Raises one pending popup at a time: level, then finished task, then statistic. They wait
	/// while a mini-game or the tutorial runs, and while one of them is still shown. What was still
	/// waiting when the game was saved comes back after a load.
	/// </summary>
	public static void ShowInfo()
	{
		if (mMiniGame || Tutorial.mActive || Shown(Interface.mPanelLevel) || Shown(Interface.mPanelEndTask) || Shown(Interface.mPanelEndStatistic))
		{
			return;
		}

		if (mInfoLevel)
		{
			// Show clears mInfoLevel.
			Interface.mPanelLevel.Show();
		}
		else if (mInfoTask || Task.mList.Exists(t => t.mShowing))
		{
			// A task leaves the list once its reward is taken, so the next finished one comes next.
			Task task = Task.mList.Find(t => t.mPercent == 100);
			mInfoTask = task != null;
			if (task != null)
			{
				Interface.mPanelEndTask.Set(task);
				Interface.mPanelEndTask.Show();
			}
		}
		else if (mInfoAchievement || Achievement.mList.Exists(a => a.mShowing))
		{
			Achievement statistic = Achievement.mList.Find(a => a.mShowing);
			mInfoAchievement = statistic != null;
			if (statistic != null)
			{
				statistic.mShowing = false;
				FlurryLogic.Instance.LogAchievementComplete(statistic.mData);
				Interface.mPanelEndStatistic.Set(statistic);
				Interface.mPanelEndStatistic.Show();
			}
		}
	}

	private static bool Shown(Panel panel)
	{
		return panel.gameObject.activeSelf && panel.mAnimator.GetBool("state");
	}
}

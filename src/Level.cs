/*
 * Starts the main game scene, keeps a one-second game clock running, and saves progress when the
 * app pauses or quits. Awake fills the static data tables with their Init calls, and Start then
 * calls Load, so loaded save data can look entries up in tables that are already built. Update
 * advances the clocks of the level, the tasks and the bonus time of the player's current car
 * order. It also handles debug keys, which work only on desktop or in the editor. Save writes
 * nothing while Player.mTutorial is false.
 */
using UnityEngine;

public class Level : MonoBehaviour
{
	void Awake()
	{
		// Editor keys in Update can leave the time scale at 20 or 40, so it is set back to normal
		// speed when the scene starts.
		Time.timeScale = 1;
		Application.targetFrameRate = 60;
		
		// Each Init call here fills a static table or service that Load and the Start steps later
		// read.
		Helper.SetRandomSeed();
		Player.Init();
		Payment.Init();
		LicenceData.Init();
		ToolData.Init();
		BuildingData.Init();
		BuildingElementData.Init();
		AchievementData.Init();
		Career.Init();
		TaskData.Init();
		Localization.Init();
		Content.Init();
		CarData.Init();
		ServiceData.Init();
		Audio.Init();
		Debug.Log(Application.persistentDataPath);
	}
	
	void Start()
	{
		// Load runs before Tutorial.Init and the interface refresh, so both see the restored
		// player and order state.
		Load();
		Tutorial.Init();
		Player.SetQuality();
		Interface.SetCoins();
		Native.Init();
		Interface.mPanelCMS2018.Show();
	}

	void OnApplicationPause(bool pause)
	{
		if (pause)
		{
			// Only the pause transition saves; resuming passes false and does nothing.
			Save();
		}
	}

	void OnApplicationQuit()
	{
		Save();
	}

	public static void Load()
	{
		Player.Load();
		Achievement.Load();
		Career.Load();
		TaskData.Load();
		Task.Load();
		Order.Load();
	}

	public static void Save()
    {
		// While this flag is false, Save returns early, so no save file is written at all.
		if (!Player.mTutorial)
		{
			return;
		}

		Player.Save();
		Achievement.Save();
		Career.Save();
		TaskData.Save();
		Task.Save();
        Order.Save();
    }

	void Update()
	{
		UpdateTime();
		Task.UpdateTime();
		Player.ShowInfo();
		
		if (Player.mCar != null)
		{
			// This counts down the bonus time of the order on the car the player is working on.
			Player.mCar.mOrder.UpdateBonusTime();
		}

		if (Helper.IsDesktop() || Helper.IsEditor())
		{
			if (Player.mCar != null && Input.GetKeyDown(KeyCode.F10))
			{
				Player.mCar.ShowUnitsEngineWheelChassis();
			}
		}

		if (Helper.IsEditor())
		{
			if (Input.GetKeyDown(KeyCode.Z))
			{
				Player.SetCash(25000);
			}
			if (Input.GetKeyDown(KeyCode.C))
			{
				Player.SetCoins(100);
			}
			if (Input.GetKeyDown(KeyCode.L))
			{
				Player.SetPoints(Player.mPointsLevelUpStep - Player.mPointsLevelUp + 1);
			}
			// The speed-up holds only while F1 or F2 is held down, since every other frame resets
			// the scale to 1.
			if (Input.GetKey(KeyCode.F1))
			{
				Time.timeScale = 20;
			}
			else if (Input.GetKey(KeyCode.F2))
			{
				Time.timeScale = 40;
			}
			else
			{
				Time.timeScale = 1;
			}
			
			PanelTest.UpdateTestPanel();
		}
	}

	void UpdateTime()
	{
		// Frame time builds up until a whole second has passed, and the leftover is kept: 0.98
		// plus 0.05 gives one tick and keeps 0.03. At most one second ticks per frame, so a long
		// frame passes its extra seconds on to the frames after it.
		mTimeProgress += Time.deltaTime;
		if (mTimeProgress >= 1)
		{
			mTime++;
			mTimeProgress -= 1;
			// The player clock, the order and auction panels and the ad timer all advance
			// together, once per game second.
			Player.mTime++;
			
			Interface.mPanelOrders.UpdateTime();
			Interface.mPanelAuctions.UpdateTime();
			Native.AdUpdateTime();
		}
	}

	public static void SetCamera(bool ortographic, float size)
	{
		Camera.main.orthographic = ortographic;
		Camera.main.orthographicSize = size;
	}

    /// <summary>
    /// These are whole seconds counted since this scene loaded, plus the fraction of a second still
    /// building up.
    /// </summary>
    public static int mTime = 0;
    public static float mTimeProgress = 0f;
}

/*
 * Debug panel that jumps straight into a test order. Each onCar button boosts the player, starts
 * an order for its car with the chosen outcome and hides the panel. StartOrder parks any car
 * already in the workshop, shows the workshop with a generated test order and switches the right
 * panel to parking. The test buttons are hidden outside the editor.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTest : Panel 
{
	private static GameObject mButtonTestCar;
	private static GameObject mButtonTestComplete;

	private static RectTransform mGroup1;
	private static RectTransform mGroup2;

	public override void Awake()
	{
		base.Awake();

		mButtonTestCar = transform.Find("ButtonTestCar").gameObject;
		mButtonTestComplete = transform.Find("ButtonTestComplete").gameObject;

		if(!Helper.IsEditor())
		{
			mButtonTestCar.gameObject.SetActive(false);
			mButtonTestComplete.gameObject.SetActive(false);
		}
			
		mGroup1 = transform.Find("Group1").GetComponent<RectTransform>();
		mGroup2 = transform.Find("Group2").GetComponent<RectTransform>();
	}

	public void onCar1(int state)
	{
		SetPlayer();
		// An argument of 1 picks a winning order; any other value picks a losing one.
		StartOrder(CarState.Car_1, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}

	public void onCar2(int state)
	{
		SetPlayer();
		StartOrder(CarState.Car_2, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}
	public void onCar3(int state)
	{
		SetPlayer();
		StartOrder(CarState.Car_3, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}

	public void onCar4(int state)
	{
		SetPlayer();
		StartOrder(CarState.Car_4, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}
	
	public void onCar5(int state)
	{
		SetPlayer();
		StartOrder(CarState.Car_5, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}
	
	public void onCar6(int state)
	{
		SetPlayer();
		StartOrder(CarState.Car_6, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}

	public void onCar7(int state)
	{
		SetPlayer();
		StartOrder(CarState.Car_7, state == 1 ? OrderState.WIN : OrderState.LOSE);
		HideSilent();
	}
	
	public void onCar8(int state)
	{
	}

	void SetPlayer()
	{
		// Sets level 100 and cash to 1,000,000, refreshes the top bar to show them, then marks
		// every career licence bought.
		Player.mLevel = 100;  
		Player.mCash = 1000000;

		Interface.mPanelTop.Refresh();

		foreach(Licence licence in Career.mLicences)
		{
			licence.mBought = true;
		}
	}

	void StartOrder(CarState car, OrderState state)
	{
		if(Player.mCar == null)
		{
			Order order = new Order().GenerateTest(car, state);
			Player.mWorkshop.Show();
			Player.mWorkshop.SetOrder(order);
			Interface.mPanelRightSingle.onClick (Interface.mPanelRightSingle.ToParking);
			Interface.mPanelRightSingle.Show ();
			// The generated order is taken back out of Order.mList, so the test order does not
			// stay in the shared list.
			Order.mList.Remove(order);
		}
		else
		{
			// The current car's order goes to parking before the car is removed from the workshop.
			Interface.mPanelParking.Add(Player.mCar.mOrder);
			Player.mWorkshop.RemoveCar();
			Order order = new Order().GenerateTest(car, state);
			Player.mWorkshop.Show();
			Player.mWorkshop.SetOrder(order);
			Interface.mPanelRightSingle.onClick (Interface.mPanelRightSingle.ToParking);
			Interface.mPanelRightSingle.Show ();
			Order.mList.Remove(order);
		}
	}

	public static void UpdateTestPanel()
	{
	}
	
	public void onTestVulcanization()
	{
		// Needs a car in the workshop; the object name uses its car index plus one, so index 0
		// gives C1_K2_Kolo.
		Player.mVulcanization.Show(GameObject.Find("C" + ((int)Player.mCar.mOrder.mCar + 1) + "_K2_Kolo").GetComponent<Unit>());

		HideSilent();
	}
}

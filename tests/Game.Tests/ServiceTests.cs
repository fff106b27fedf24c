using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

[Collection("Game")]
public class ServiceTests
{
	public ServiceTests()
	{
		GameFixture.Get();
		GameFixture.EndTutorial();
		GameFixture.NewData();
		if (Player.mCar != null)
		{
			Player.mWorkshop.RemoveCar();
		}
		CarBay.Build(CarState.Car_1);
		Player.mDetachByWrench = 1000;
	}

	[Fact]
	public void AcceptedOrderPutsTheCarInTheBayWithItsDamagedUnits()
	{
		Order order = CarBay.Accept(new Order().Generate(OrderState.Client));

		Assert.NotNull(Player.mCar);
		Assert.Equal("Car_1", Player.mCar.name);
		Assert.Same(order, Player.mCar.mOrder);
		Assert.Equal(OrderStatusState.Workshop, order.mStatus);
		Assert.DoesNotContain(order, Order.mList);
		foreach (OrderUnit unit in order.mUnits)
		{
			Assert.Same(unit, Player.mCar.GetUnitByName(unit.mData.mName).mOrderUnit);
		}
	}

	/// <summary>
	/// The tutorial's red rear wheel, and its caliper worn yellow: the wheel hangs on the caliper,
	/// which hangs on the disc.
	/// </summary>
	private static Order WheelAndCaliper()
	{
		CarColors.mColors.Clear();
		CarColors.Set();
		Order order = new Order().GenerateTutorial();
		OrderUnit caliper = new OrderUnit(CarData.Get(CarState.Car_1).GetUnit("C1_K4_Szczeki"));
		caliper.mType = UnitState.Wheel;
		caliper.mStatus = 50;
		caliper.mStatusType = caliper.mStatusBaseType = UnitStatus.Yellow;
		order.mUnits.Add(caliper);
		return order;
	}

	/// <summary>
	/// A tap on the unit selects it, and the detach button takes it off.
	/// </summary>
	private static void Select(Unit unit)
	{
		Host.mPointerCollider = unit.mCollision.GetComponent<Collider>();
		Host.mPointerDown = true;
		Host.Frame();
		Host.mPointerDown = false;
		Host.Frame();
		Host.mPointerCollider = null;
		Assert.Same(unit, Player.mCar.mSelectedUnit);
		Interface.mPanelLeft.onDetach();
		Host.Run(1);
	}

	private static void Detached(Unit unit)
	{
		Interface.mPanelDetached.Show();
		Interface.mPanelDetached.mItems.Find(i => i.mUnit == unit).OnClick();
	}

	[Fact]
	public void ServiceDetachesRepairsAndAttachesToTheEndAndIsPaid()
	{
		Order order = CarBay.Accept(WheelAndCaliper());
		Unit wheel = Player.mCar.GetUnitByName("C1_K4_Kolo");
		Unit caliper = Player.mCar.GetUnitByName("C1_K4_Szczeki");

		// The caliper holds the wheel, so the wheel comes off first.
		Select(caliper);
		Assert.True(caliper.mAttached);
		Assert.True(Interface.mPanelAttachDetach.gameObject.activeSelf);
		Interface.mPanelAttachDetach.OnAccept();
		Host.Run(1);
		Assert.False(wheel.mAttached);
		Select(caliper);
		Assert.False(caliper.mAttached);

		// The red wheel is replaced with a bought one.
		int cash = Player.mCash = 10000;
		int replaced = Achievement.mReplaced.mCount;
		Detached(wheel);
		Interface.mPanelDetached.OnReplace();
		UnitItem part = Interface.mPanelReplace.mItems.Find(i => i.mUnitData.mPart == wheel.mData.mPart);
		part.OnClick();
		Assert.Equal(UnitStatus.Green, wheel.mOrderUnit.mStatusType);
		Assert.Equal(cash - wheel.mData.mPrice, Player.mCash);
		Assert.Equal(replaced + 1, Achievement.mReplaced.mCount);

		// The yellow caliper is repaired in the repair view, the coin shortcut finishing it.
		Player.mTutorialRepair = true;
		Player.mCoins = 10;
		Detached(caliper);
		Interface.mPanelDetached.OnRepair();
		Assert.True(Player.mMiniGame);
		Interface.mPanelLeftRepair.onCoins();
		Interface.mPanelQuestion.OnYes();
		Assert.Equal(UnitStatus.Green, caliper.mOrderUnit.mStatusType);
		Assert.True(Player.mCoins < 10);

		// Attached back, the caliper before the wheel it holds.
		Detached(caliper);
		Interface.mPanelDetached.OnAttach();
		Host.Run(1);
		Detached(wheel);
		Interface.mPanelDetached.OnAttach();
		Host.Run(1);
		Assert.True(Interface.mPanelEndOrder.gameObject.activeSelf);

		cash = Player.mCash;
		int points = Achievement.mPlayerPoints.mCount;
		Host.Run(3);
		Interface.mPanelEndOrder.onAccept();
		// The client pays the order and the workshop's bonus on it.
		Assert.Equal(cash + order.mCash + (int)(order.mCash * Achievement.mWorkshopRank.mCount * 0.01f), Player.mCash);
		Assert.Equal(points + order.mPlayerPoints, Achievement.mPlayerPoints.mCount);
		Assert.Null(Player.mCar);
	}

	[Fact]
	public void PartDearerThanTheCashCantBeBought()
	{
		CarBay.Accept(WheelAndCaliper());
		Unit wheel = Player.mCar.GetUnitByName("C1_K4_Kolo");
		Select(wheel);
		Player.mCash = 100;
		Detached(wheel);
		Interface.mPanelDetached.OnReplace();
		UnitItem part = Interface.mPanelReplace.mItems.Find(i => i.mUnitData.mPart == wheel.mData.mPart);
		Assert.False(part.GetComponent<UnityEngine.UI.Button>().interactable);
		Interface.mPanelReplace.OnCancel();
	}

	/// <summary>
	/// The pointer pressed and moved one frame a step along the path, over the collider.
	/// </summary>
	private static void Drag(Collider over, int frames, System.Func<int, Vector2> path)
	{
		Host.mPointerCollider = over;
		Host.mPointerDown = true;
		for (int i = 0; i < frames; i++)
		{
			Host.mPointerPosition = path(i);
			Host.Frame();
		}
		Host.mPointerDown = false;
		Host.Frame();
		Host.mPointerCollider = null;
	}

	[Fact]
	public void TyreGameEndsOnceTheTyreIsOffInflatedInRangeAndBalanced()
	{
		// The vulcanizer's model, which is art: pivots for the two views and the car's wheel.
		GameObject model = (GameObject)Resources.Load("Prefabs/Tools/Wulkanizacja1");
		model.transform.Find("PivotUp").localPosition = new Vector3(0, 0, -2);
		model.transform.Find("PivotSide").localPosition = new Vector3(-2, 0, 0);
		model.transform.Find("WheelUp/KoloCar_1/Tire").GetComponent<Collider>();
		model.transform.Find("WheelSide/KoloCar_1/Tire").GetComponent<Collider>();
		Object.DestroyImmediate(Player.mVulcanization.gameObject);
		Tool.SetTool(ToolType.Vulcanization, 1);
		Player.mTutorialVulcanization = true;

		Order order = CarBay.Accept(WheelAndCaliper());
		Unit wheel = Player.mCar.GetUnitByName("C1_K4_Kolo");
		wheel.mOrderUnit.mStatusType = UnitStatus.Yellow;
		Select(wheel);
		Detached(wheel);
		Interface.mPanelDetached.OnRepair();
		Assert.True(Player.mMiniGame);

		// Turned off clockwise and back on the other way, a turn each, round the wheel's centre.
		Collider tyre = Player.mVulcanization.transform.Find("WheelUp/KoloCar_1/Tire").GetComponent<Collider>();
		Vector2 centre = new Vector2(Screen.width / 2, Screen.height / 2);
		Drag(tyre, 40, i => centre + new Vector2((float)System.Math.Cos(-i * 0.2f), (float)System.Math.Sin(-i * 0.2f)) * 100);
		Host.Run(1.2f);
		Drag(tyre, 40, i => centre + new Vector2((float)System.Math.Cos(i * 0.2f), (float)System.Math.Sin(i * 0.2f)) * 100);
		Assert.True(Interface.mPanelVulcanizationAir.gameObject.activeSelf);

		// Too little air is not enough; the gauge must stop inside its band.
		Interface.mPanelVulcanizationAir.onDownPlus();
		Host.Run(1);
		Interface.mPanelVulcanizationAir.onUpPlus();
		Assert.Equal(UnitStatus.Yellow, wheel.mOrderUnit.mStatusType);
		Interface.mPanelVulcanizationAir.onDownPlus();
		Host.Run(2.4f);
		Interface.mPanelVulcanizationAir.onUpPlus();
		Host.Run(1);

		// Balanced by flicking the wheel down until it has spun enough.
		int vulcanized = Achievement.mVulcanized.mCount;
		Collider side = Player.mVulcanization.transform.Find("WheelSide/KoloCar_1/Tire").GetComponent<Collider>();
		for (int flick = 0; flick < 10 && Player.mMiniGame; flick++)
		{
			Drag(side, 10, i => centre - new Vector2(0, i * 40));
			Host.Run(0.5f);
		}
		Assert.False(Player.mMiniGame);
		Assert.Equal(UnitStatus.Green, wheel.mOrderUnit.mStatusType);
		Assert.Equal(vulcanized + 1, Achievement.mVulcanized.mCount);
	}

	[Fact]
	public void ParkedCarKeepsItsOrderAndComesBackToTheBay()
	{
		Order order = CarBay.Accept(WheelAndCaliper());
		Unit wheel = Player.mCar.GetUnitByName("C1_K4_Kolo");
		Select(wheel);

		Interface.mPanelRightSingle.transform.Find("Button").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
		Interface.mPanelQuestion.OnYes();
		Assert.Null(Player.mCar);
		ParkingItem item = Interface.mPanelParking.mItems.Find(i => i.mOrder == order);
		Assert.Equal(OrderStatusState.Parking, order.mStatus);

		item.OnClick();
		Interface.mPanelQuestion.OnYes();
		Assert.Same(order, Player.mCar.mOrder);
		Assert.DoesNotContain(Interface.mPanelParking.mItems, i => i.mOrder == order);
		Assert.False(Player.mCar.GetUnitByName("C1_K4_Kolo").mAttached);
	}

	[Fact]
	public void AuctionWonByBiddingIsPaidAndTheCarParked()
	{
		Player.mCash = 1000000;
		Order auction = new Order().Generate(OrderState.Auction);
		Interface.mPanelAuctions.Add(auction);
		Interface.mPanelTop.OnAuctions();
		Interface.mPanelAuctions.mItems.Find(i => i.mOrder == auction).OnClick();
		UnityEngine.UI.Button bid = Interface.mPanelAuction.transform.Find("BidUp").GetComponent<UnityEngine.UI.Button>();

		int won = Achievement.mAuction.mCount;
		for (int i = 0; i < 200 && Interface.mPanelAuction.gameObject.activeSelf && Achievement.mAuction.mCount == won; i++)
		{
			if (bid.interactable)
			{
				Interface.mPanelAuction.onBidUp();
			}
			Host.Run(0.5f);
		}

		Assert.Equal(won + 1, Achievement.mAuction.mCount);
		Assert.Equal(1000000 - auction.mCosts, Player.mCash);
		Assert.True(auction.mCosts > 0);
		Interface.mPanelQuestion.OnNo();
		Assert.Contains(Interface.mPanelParking.mItems, i => i.mOrder == auction);
	}

	[Fact]
	public void MissingPartIsBoughtAndThePaidAttachAllFinishesTheOrder()
	{
		Order order = WheelAndCaliper();
		order.mUnits.RemoveAt(1);
		order.mUnits[0].mStatus = Order.mMissing;
		order.mUnits[0].mStatusType = order.mUnits[0].mStatusBaseType = UnitStatus.Miss;
		CarBay.Accept(order);
		Unit wheel = Player.mCar.GetUnitByName("C1_K4_Kolo");
		Assert.Contains(wheel, order.mUnitsDetached);

		int cash = Player.mCash = 10000;
		Detached(wheel);
		Assert.True(Interface.mPanelMissingChoose.gameObject.activeSelf);
		Interface.mPanelMissingChoose.onCash();
		Assert.Equal(UnitStatus.Green, wheel.mOrderUnit.mStatusType);
		Assert.Equal(cash - wheel.mData.mPrice, Player.mCash);
		Assert.Equal(wheel.mData.mPrice, order.mCosts);

		Player.mCoins = 5;
		Interface.mPanelDetached.onCoins();
		Interface.mPanelQuestion.OnYes();
		Assert.Equal(4, Player.mCoins);
		Assert.True(wheel.mAttached);
		Assert.True(Interface.mPanelEndOrder.gameObject.activeSelf);
	}

	[Fact]
	public void EachRepairMiniGameOpensForItsPartAndItsCoinShortcutFinishesIt()
	{
		Order order = WheelAndCaliper();
		order.mUnits.Clear();
		foreach (string name in new string[] { "C1_W_Komputer", "C1_S_Pasek", "C1_W_Klimatyzator" })
		{
			OrderUnit unit = new OrderUnit(CarData.Get(CarState.Car_1).GetUnit(name));
			unit.mType = unit.mData.mType;
			unit.mStatus = 50;
			unit.mStatusType = unit.mStatusBaseType = UnitStatus.Yellow;
			order.mUnits.Add(unit);
		}
		CarBay.Accept(order);
		Player.mTutorialComputer = Player.mTutorialFanBelt = Player.mTutorialAirConditioning = true;
		// The fan belt game's model, which is art: the car's rollers and their axles.
		Player.mFanBelt.transform.Find("RolkiCar_1/RolkiCar_1/Rolki");
		Player.mFanBelt.transform.Find("RolkiCar_1/RolkiCar_1/Os");

		foreach (OrderUnit orderUnit in order.mUnits)
		{
			Unit unit = Player.mCar.GetUnitByName(orderUnit.mData.mName);
			Player.mCar.SelectUnit(unit);
			Interface.mPanelLeft.onDetach();
			Host.Run(1);
			Detached(unit);
			Interface.mPanelDetached.OnRepair();
			Host.Frame();
			Assert.True(Player.mMiniGame, unit.name);

			Player.mCoins = 10;
			Interface.mPanelLeftRepair.onCoins();
			Interface.mPanelQuestion.OnYes();
			Assert.False(Player.mMiniGame, unit.name);
			Assert.Equal(UnitStatus.Green, orderUnit.mStatusType);
			Assert.Equal(8, Player.mCoins);
		}
	}
}

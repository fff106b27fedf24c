using UnityEngine;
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
		// What the last test left open is closed.
		foreach (Panel panel in Panel.mShowed.ToArray())
		{
			panel.HideSilent();
		}
		Player.mDetachByWrench = 1000;
	}

	/// <summary>
	/// A client order accepted from the orders list, its car taken into the bay from the host's
	/// car prefab, and its service started as a player does: a tap on the car and yes to the
	/// start question.
	/// </summary>
	private static Order Accept(Order order)
	{
		Interface.mPanelOrders.Add(order);
		Interface.mPanelTop.OnOrders();
		Interface.mPanelOrders.mItems.Find(i => i.mOrder == order).OnClick();
		Interface.mPanelStartOrder.OnYes();
		Host.Frame();
		GameFixture.Tap(Player.mCar.mUnits.Find(u => u.name.EndsWith("_Kolo")).mCollision.GetComponent<Collider>());
		Assert.False(Player.mCar.enabled);
		Interface.mPanelQuestion.OnYes();
		Host.Frame();
		return order;
	}

	[Fact]
	public void AcceptedOrderPutsEachCarInTheBayWithAllItsUnitsAndTheDamagedOnes()
	{
		for (CarState car = CarState.Car_1; car < CarState.None; car++)
		{
			Order order = Accept(new Order().GenerateTest(car, OrderState.Client));

			Assert.Equal(car.ToString(), Player.mCar.name);
			Assert.Same(order, Player.mCar.mOrder);
			Assert.Equal(OrderStatusState.Workshop, order.mStatus);
			Assert.DoesNotContain(order, Order.mList);
			// Every unit of the catalogue, but the premium parts that take a base unit's place.
			Assert.Equal(CarData.Get(car).mUnits.FindAll(u => u.mPremium != PremiumState.Part).Count, Player.mCar.mUnits.Count);
			foreach (OrderUnit unit in order.mUnits)
			{
				Assert.Same(unit, Player.mCar.GetUnitByName(unit.mData.mName).mOrderUnit);
			}
			Player.mWorkshop.RemoveCar();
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
		GameFixture.Tap(unit.mCollision.GetComponent<Collider>());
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
		Order order = Accept(WheelAndCaliper());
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

		// The yellow caliper is repaired by hand in the repair view: pressed and rubbed, as the
		// view asks for the one or the other, until it is whole.
		Player.mTutorialRepair = true;
		int repaired = Achievement.mRepaired.mCount;
		Detached(caliper);
		Interface.mPanelDetached.OnRepair();
		Assert.True(Player.mMiniGame);
		Collider model = Player.mUnitRepair.transform.Find("Parts/" + caliper.mData.mPart + "(Clone)/Kolizja").GetComponent<Collider>();
		for (int i = 0; i < 100 && Player.mMiniGame; i++)
		{
			Drag(model, 4, n => new Vector2(600 + n * 10, 300));
		}
		Assert.False(Player.mMiniGame);
		Assert.Equal(UnitStatus.Green, caliper.mOrderUnit.mStatusType);
		Assert.Equal(repaired + 1, Achievement.mRepaired.mCount);

		// Attached back, the caliper before the wheel it holds. The repaired caliper has its own
		// look back, no longer the worn one.
		Detached(caliper);
		Interface.mPanelDetached.OnAttach();
		Host.Run(1);
		Assert.NotEmpty(caliper.mObjects);
		Assert.All(caliper.mObjects, o => Assert.NotSame(Shader.Find("Legacy Shaders/Diffuse"), o.mRenderer.material.shader));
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
	public void WrenchGameTakesTheRightSizeFromTheToolboxAndTwoTurnsToLoosen()
	{
		Accept(WheelAndCaliper());
		Unit wheel = Player.mCar.GetUnitByName("C1_K4_Kolo");
		Player.mTutorialToolbox = true;
		Player.mDetachByWrench = -1;
		GameFixture.Tap(wheel.mCollision.GetComponent<Collider>());
		Interface.mPanelLeft.onDetach();
		Assert.True(Player.mMiniGame);
		GameFixture.EndHideAnimations();

		// The wheel's socket sizes open the toolbox; its second drawer holds the socket wrenches.
		Transform screw = Player.mToolScrew.transform;
		Transform drawer = Player.mToolbox.transform.Find("Szuflada2");
		GameFixture.Tap(screw.Find("KluczNasadowyRozmiar").GetComponent<Collider>());
		GameFixture.Tap(drawer.Find("Kolizja").GetComponent<Collider>());
		GameFixture.Tap(drawer.Find("KluczNasadowy_13").GetComponent<Collider>());
		Assert.True(Interface.mPanelInfo.gameObject.activeSelf);
		Assert.False(screw.Find("KluczNasadowy").gameObject.activeSelf);
		Interface.mPanelInfo.onClick();
		GameFixture.EndHideAnimations();

		GameFixture.Tap(screw.Find("KluczNasadowyRozmiar").GetComponent<Collider>());
		GameFixture.Tap(drawer.Find("Kolizja").GetComponent<Collider>());
		GameFixture.Tap(drawer.Find("KluczNasadowy_17").GetComponent<Collider>());
		Assert.True(screw.Find("KluczNasadowy").gameObject.activeSelf);

		// Turned back round the bolt nothing loosens; two turns the other way take the wheel off.
		Collider wrench = screw.Find("KluczNasadowy").GetComponent<Collider>();
		Vector2 bolt = Camera.main.WorldToScreenPoint(screw.position);
		Drag(wrench, 40, i => bolt + new Vector2((float)System.Math.Cos(-i * 0.2f), (float)System.Math.Sin(-i * 0.2f)) * 100);
		Assert.True(Player.mMiniGame);
		Drag(wrench, 80, i => bolt + new Vector2((float)System.Math.Cos(i * 0.2f), (float)System.Math.Sin(i * 0.2f)) * 100);
		Assert.False(Player.mMiniGame);
		Host.Run(1);
		Assert.False(wheel.mAttached);
	}

	[Fact]
	public void PartDearerThanTheCashCantBeBought()
	{
		Accept(WheelAndCaliper());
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
		Player.mTutorialVulcanization = true;

		Order order = Accept(WheelAndCaliper());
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
		Order order = Accept(WheelAndCaliper());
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
		Accept(order);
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

	/// <summary>Car_1's unit missing, as an order asks for it.</summary>
	private static OrderUnit Missing(string name)
	{
		OrderUnit unit = Worn(name);
		unit.mStatus = Order.mMissing;
		unit.mStatusType = unit.mStatusBaseType = UnitStatus.Miss;
		return unit;
	}

	/// <summary>
	/// The muffler B holds the mufflers A1 and A2, and pipe A holds muffler B: a part comes off only
	/// when nothing hangs attached on it, nor below a missing part that it holds.
	/// </summary>
	[Fact]
	public void PartHoldingAnAttachedPartEvenBelowAMissingOneCantBeDetached()
	{
		Order order = WheelAndCaliper();
		order.mUnits.Add(Missing("C1_P_TlumikA2"));
		Accept(order);
		Unit muffler = Player.mCar.GetUnitByName("C1_P_TlumikB");
		Player.mCar.SelectUnit(muffler);
		Assert.False(muffler.mCanBeDetached);
		Player.mWorkshop.RemoveCar();

		order = WheelAndCaliper();
		order.mUnits.Add(Missing("C1_P_TlumikB"));
		order.mUnits.Add(Missing("C1_P_TlumikA2"));
		Accept(order);
		Assert.True(Player.mCar.GetUnitByName("C1_P_TlumikA1").mAttached);
		Unit pipe = Player.mCar.GetUnitByName("C1_P_RuraA");
		Player.mCar.SelectUnit(pipe);
		Assert.False(pipe.mCanBeDetached);
	}

	/// <summary>Car_1's unit, worn yellow, as an order asks for it.</summary>
	private static OrderUnit Worn(string name)
	{
		OrderUnit unit = new OrderUnit(CarData.Get(CarState.Car_1).GetUnit(name));
		unit.mType = unit.mData.mType;
		unit.mStatus = 50;
		unit.mStatusType = unit.mStatusBaseType = UnitStatus.Yellow;
		return unit;
	}

	/// <summary>
	/// An order whose worn dashboard unit is taken off and sent to repair, the first time, so that
	/// its mini-game opens with its tutorial, whose two screens are tapped through.
	/// </summary>
	private static OrderUnit RepairFirstTime(string name)
	{
		Order order = WheelAndCaliper();
		OrderUnit unit = Worn(name);
		order.mUnits.Add(unit);
		Accept(order);
		Player.mCar.SelectUnit(Player.mCar.GetUnitByName(name));
		Interface.mPanelLeft.onDetach();
		Host.Run(1);
		Detached(Player.mCar.GetUnitByName(name));
		Interface.mPanelDetached.OnRepair();
		// The tutorial's first screen comes a moment after the game opens.
		Host.Frame();
		Assert.False(Interface.mPanelTutorial.mAnimator.GetBool("state"));
		Host.Run(0.2f);
		GameFixture.Tap();
		GameFixture.Tap();
		return unit;
	}

	/// <summary>The game closed with the unit repaired and counted once more in its statistic.</summary>
	private static void Repaired(OrderUnit unit, Achievement statistic, int before)
	{
		Assert.False(Player.mMiniGame);
		Assert.Equal(UnitStatus.Green, unit.mStatusType);
		Assert.Equal(before + 1, statistic.mCount);
	}

	[Fact]
	public void AirConditioningIsCleanedBacteriumByBacteriumWithTheSprayOfItsColour()
	{
		Player.mTutorialAirConditioning = false;
		int repaired = Achievement.mAirRepaired.mCount;
		OrderUnit unit = RepairFirstTime("C1_W_Klimatyzator");

		// A spray is pressed where it stands and held with its tube's tip on the bacterium; the
		// other colour's spray leaves it as it is.
		Transform game = Player.mAirConditioning.transform;
		void Spray(string spray, Transform dirt)
		{
			Collider can = game.Find(spray).GetComponent<Collider>();
			Vector2 from = Camera.main.WorldToScreenPoint(can.transform.position), to = Camera.main.WorldToScreenPoint(dirt.position);
			Drag(can, 45, i => i == 0 ? from : to);
		}
		// A press on a bacterium takes nothing up: it stays where it is while the pointer moves.
		Transform first = game.Find("dirts").GetChild(0);
		Vector3 place = first.position;
		Drag(first.GetComponent<Collider>(), 10, i => { Assert.Equal(place, first.position); return new Vector2(600 + i * 10, 300); });
		foreach (Transform dirt in game.Find("dirts"))
		{
			bool red = dirt.name == "DirtRed";
			Spray(red ? "SprayBlue" : "SprayRed", dirt);
			Assert.Equal(1, dirt.GetComponent<Renderer>().material.color.a);
			Spray(red ? "SprayRed" : "SprayBlue", dirt);
		}
		Repaired(unit, Achievement.mAirRepaired, repaired);
		Assert.True(Player.mTutorialAirConditioning);
	}

	[Fact]
	public void ComputerIsSetByKeepingEachLightsTopInItsSlider()
	{
		Player.mTutorialComputer = false;
		int repaired = Achievement.mComputerRepaired.mCount;
		OrderUnit unit = RepairFirstTime("C1_W_Komputer");

		// A press on a diode takes no slider, and moves nothing.
		Transform diode = Player.mComputer.transform.Find("Miernik1/Lampka1");
		Vector3 place = diode.localPosition;
		Drag(diode.GetComponent<Collider>(), 10, i => new Vector2(640, 100 + i * 20));
		Assert.Equal(place, diode.localPosition);

		// Each slider dragged after the top of its light, two seconds at a time, until the gauge
		// holds, after a hundred frames in its box, or for ten seconds at most; the game lifts the
		// slider 0.015 above the pointer. The first gauge is the last to hold, so the game closes
		// before the frame has done the others.
		for (int i = 3; i >= 1 && Player.mMiniGame; i--)
		{
			Transform gauge = Player.mComputer.transform.Find("Miernik" + i);
			Renderer light = gauge.Find("Swiatlo" + i).GetComponent<Renderer>();
			Collider slider = gauge.Find("Suwak" + i).GetComponent<Collider>();
			for (int drag = 0; drag < 5 && slider.enabled && Player.mMiniGame; drag++) Drag(slider, 60, frame => Camera.main.WorldToScreenPoint(new Vector3(light.bounds.center.x, light.bounds.max.y - 0.015f, light.bounds.center.z)));
		}
		Repaired(unit, Achievement.mComputerRepaired, repaired);
		Assert.True(Player.mTutorialComputer);
		for (int i = 1; i <= 3; i++)
		{
			Assert.True(Player.mComputer.transform.Find("Miernik" + i + "/Suwak" + i).GetComponent<Collider>().enabled);
		}
	}

	[Fact]
	public void FanBeltIsFixedByDraggingEachRollerOntoItsAxle()
	{
		Player.mTutorialFanBelt = false;
		int repaired = Achievement.mRollsRepaired.mCount;
		OrderUnit unit = RepairFirstTime("C1_S_Pasek");
		Transform rolls = Player.mFanBelt.transform.Find("RolkiCar_1/RolkiCar_1");
		Collider axle = rolls.Find("Os/Os1").GetComponent<Collider>();
		Vector2 at = Camera.main.WorldToScreenPoint(axle.transform.position);

		// A press on the axle takes nothing up.
		Drag(axle, 10, i => at + new Vector2(i * 10, 0));
		Assert.True(axle.enabled);

		Collider roller = rolls.Find("Rolki/Rolka1").GetComponent<Collider>();
		Vector2 from = Camera.main.WorldToScreenPoint(roller.transform.position);
		Drag(roller, 10, i => i == 0 ? from : at);
		Repaired(unit, Achievement.mRollsRepaired, repaired);
		Assert.True(Player.mTutorialFanBelt);
	}

	[Fact]
	public void EachRepairMiniGameOpensForItsPartAndItsCoinShortcutFinishesIt()
	{
		Order order = WheelAndCaliper();
		order.mUnits.Clear();
		foreach (string name in new string[] { "C1_W_Komputer", "C1_S_Pasek", "C1_W_Klimatyzator" })
		{
			order.mUnits.Add(Worn(name));
		}
		Accept(order);
		Player.mTutorialComputer = Player.mTutorialFanBelt = Player.mTutorialAirConditioning = true;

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

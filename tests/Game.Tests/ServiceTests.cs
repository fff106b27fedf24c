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

	private static void Select(Unit unit)
	{
		Player.mCar.SelectUnit(unit);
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
}

/*
 * Checks order generation, saving and the order lists. Client orders may break only units that
 * match their services, for every car. The tutorial order is fixed. An order must survive two
 * save-and-load round trips. The order and auction panels must list their rows by time left. Each
 * test first lets the shared game finish its tutorial, then takes a save folder of its own.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class OrderTests
{
	public OrderTests()
	{
		GameFixture.Get();
		GameFixture.EndTutorial();
		GameFixture.NewData();
	}

	[Fact]
	public void EveryCarsClientOrdersBreakUnitsOfTheirServices()
	{
		int level = Player.mLevel;
		// Level 30 and every licence bought, so every car can be drawn; the old values are kept in
		// level and bought for the finally block.
		Player.mLevel = 30;
		List<bool> bought = new List<bool>();
		foreach (Licence licence in Career.mLicences)
		{
			bought.Add(licence.mBought);
			licence.mBought = true;
		}
		HashSet<CarState> cars = new HashSet<CarState>();
		// Open orders keep their cars from being drawn again.
		List<Order> open = new List<Order>(Order.mList);
		Order.mList.Clear();
		try
		{
			// Seventy draws; the set of cars seen must reach 7 by the end.
			for (int i = 0; i < 70; i++)
			{
				Order order = new Order().Generate(OrderState.Client);
				// Generate leaves the order in Order.mList, so it is removed at once to keep
				// earlier draws from holding cars back.
				Order.mList.Remove(order);
				cars.Add(order.mCar);
				Assert.NotEmpty(order.mServices);
				foreach (OrderUnit unit in order.mUnits)
				{
					// Unit names carry the car's number counted from one: car value 0 gives the
					// prefix "C1_", as in "C1_K4_Kolo".
					Assert.StartsWith("C" + ((int)order.mCar + 1) + "_", unit.mData.mName);
					// Every unit must match a service's type and list that service's tag. The next
					// loop checks the other direction: every service has a unit of its type.
					Assert.Contains(order.mServices, s => s.mType == unit.mType && unit.mData.mServices.IndexOf(s.mTag) != -1);
				}
				foreach (ServiceData service in order.mServices)
				{
					Assert.Contains(order.mUnits, u => u.mType == service.mType);
				}
			}
		}
		finally
		{
			// Puts the open orders back and calls Order.SetClients for the restored list.
			Order.mList.AddRange(open);
			Order.SetClients();
			Player.mLevel = level;
			for (int i = 0; i < bought.Count; i++) Career.mLicences[i].mBought = bought[i];
		}
		// Checked after the finally block, so the level, licences and orders are restored even
		// when this fails.
		Assert.Equal(7, cars.Count);
	}

	/// <summary>
	/// The tutorial order takes the eleventh colour of a full pool, as it has on a new game.
	/// </summary>
	private static Order TutorialOrder()
	{
		// Clearing and refilling the colour pool makes it full, so the tutorial order draws the
		// same colour whatever earlier tests took.
		CarColors.mColors.Clear();
		CarColors.Set();
		return new Order().GenerateTutorial();
	}

	[Fact]
	public void TutorialOrderBreaksTheWheelOfItsService()
	{
		Order order = TutorialOrder();
		Order.mList.Remove(order);

		ServiceData service = Assert.Single(order.mServices);
		// The very same ServiceData instance, not an equal copy.
		Assert.Same(ServiceData.mWheel[0], service);
		OrderUnit unit = Assert.Single(order.mUnits);
		Assert.Equal("C1_K4_Kolo", unit.mData.mName);
		Assert.Equal(UnitState.Wheel, unit.mType);
		Assert.Contains(service.mTag.ToString(), unit.mData.mServices);
	}

	[Fact]
	public void SavedOrderKeepsServicesAndDetachedPartsThroughTwoLoads()
	{
		Order order = TutorialOrder();
		Order.mList.Remove(order);
		// A detached part added by hand, to check that this list is saved too.
		order.mUnitsDetachedCode.Add("C1K16");

		// Two round trips catch a value that loads once but is not written back out again.
		Order loaded = SaveAndLoad(SaveAndLoad(order));

		Assert.Equal(order.mServices, loaded.mServices);
		Assert.Equal(new[] { "C1K16" }, loaded.mUnitsDetachedCode);
	}

	private static Order SaveAndLoad(Order order)
	{
		// Prepare, SaveData, Save, then Load; the order is rebuilt from the loaded group named
		// "Order".
		Data.Prepare();
		order.SaveData();
		Data.Save("Order.dat");
		Data.Load("Order.dat");
		return new Order(Data.mGroups.Find(g => g.mName == "Order"));
	}

	/// <summary>
	/// The times left of the rows under content, in the order they are shown.
	/// </summary>
	private static List<int> Shown<T>(Transform content) where T : Component
	{
		List<int> times = new List<int>();
		foreach (Transform row in content)
		{
			T item = row.GetComponent<T>();
			// Depending on T, a row holds either an OrderItem or an AuctionItem; either way the
			// time comes from its order.
			times.Add(item is OrderItem order ? order.mOrder.mAvailableTime : (item as AuctionItem).mOrder.mAvailableTime);
		}
		return times;
	}

	[Fact]
	public void OrdersAndAuctionsAreListedByTimeLeft()
	{
		// A later one first, then two that each go before it, the last between the other two.
		foreach (int time in new int[] { 500, 300, 400 })
		{
			// Times 500, 300 and 400 are each added to both panels, among the rows already there.
			Order order = new Order().Generate(OrderState.Client);
			order.mAvailableTime = time;
			Interface.mPanelOrders.Add(order);
			Order auction = new Order().Generate(OrderState.Auction);
			auction.mAvailableTime = time;
			Interface.mPanelAuctions.Add(auction);
		}

		List<int> orders = Shown<OrderItem>(Interface.mPanelOrders.transform.Find("Items/Viewport/Content"));
		List<int> auctions = Shown<AuctionItem>(Interface.mPanelAuctions.transform.Find("Items/Viewport/Content"));
		// The whole list, rows from earlier tests included, must come out in ascending order.
		Assert.Equal(orders.OrderBy(t => t), orders);
		Assert.Equal(auctions.OrderBy(t => t), auctions);
	}
}

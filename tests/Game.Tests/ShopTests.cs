/*
 * Tests buying licences, tools and workshop elements, the arrival and expiry of orders, the paid
 * reveal of broken parts, and the parts shop lists. Purchases take one path: an item's OnClick
 * opens mPanelBuy, and OnBuyCash charges the cash and marks the item bought. Each test then checks
 * the bought flag, the cash left and the item's side effects. Shared career entries are reset to
 * unbought, and the selected toolbox or door is set back, so later tests in the collection find
 * them as before.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class ShopTests
{
	public ShopTests()
	{
		GameFixture.Get();
		GameFixture.EndTutorial();
		GameFixture.NewData();
	}

	/// <summary>
	/// Selects the page as the workshop's child panel first. It then takes the child at index under
	/// the rows path, or directly under the page when rows is null, and returns that child's
	/// component of type T. For example, Row&lt;ToolItem&gt;(mPanelTools, null, 1) takes the second
	/// child of the tools panel itself.
	/// </summary>
	private static T Row<T>(PanelMain page, string rows, int index)
	{
		Interface.mPanelWorkshop.SelectChildPanel(page);
		return (rows == null ? page.transform : page.transform.Find(rows)).GetChild(index).GetComponent<T>();
	}

	[Fact]
	public void LicenceIsBoughtForItsCashOnlyFromItsLevel()
	{
		Licence licence = Career.mLicences[1];
		licence.mBought = false;
		// One level below the licence's level, the buy panel opens without its cash button.
		Player.mLevel = licence.mData.mLevel - 1;
		Player.mCash = 100000;
		Row<LicenceItem>(Interface.mPanelWorkshop.mPanelLicense, "Items/Panel", 1).OnClick();
		Assert.False(Interface.mPanelBuy.transform.Find("ButtonCash").gameObject.activeSelf);
		Interface.mPanelBuy.HideSilent();

		// At the licence's own level the cash button appears, and buying takes the licence's cash
		// price.
		Player.mLevel = licence.mData.mLevel;
		Row<LicenceItem>(Interface.mPanelWorkshop.mPanelLicense, "Items/Panel", 1).OnClick();
		Assert.True(Interface.mPanelBuy.transform.Find("ButtonCash").gameObject.activeSelf);
		Interface.mPanelBuy.OnBuyCash();

		Assert.True(licence.mBought);
		Assert.Equal(100000 - licence.mData.mCash, Player.mCash);
		// Reset, so other tests find the licence unbought.
		licence.mBought = false;
	}

	[Fact]
	public void ToolBoughtInItsPanelBecomesTheSelectedToolbox()
	{
		Tool tool = Career.mTools[1];
		tool.mBought = false;
		Player.mLevel = tool.mData.mLevel;
		Player.mCash = 100000;
		ToolItem item = Row<ToolItem>(Interface.mPanelTools, null, 1);
		// Makes sure the second row shows the second career tool before buying it.
		Assert.Same(tool, item.mTool);

		item.OnClick();
		Interface.mPanelBuy.OnBuyCash();

		Assert.True(tool.mBought);
		// Buying the tool at index 1 selects toolbox set 2, whose object is named Narzedzia2, and
		// turns the item's button green.
		Assert.Equal(2, Career.mToolboxSet);
		Assert.Equal("Narzedzia2", Player.mToolbox.name);
		Assert.Equal(Color.green, item.mButton.image.color);
		Assert.Equal(100000 - tool.mData.mCash, Player.mCash);
		// Toolbox 1 is selected again and the tool is reset to unbought.
		Tool.SetTool(ToolType.Toolbox, 1);
		tool.mBought = false;
	}

	[Fact]
	public void WorkshopElementBoughtRaisesTheWorkshopBonus()
	{
		BuildingElement door = Career.mBuildings[0].mDoor[1];
		door.mBought = false;
		int bonus = Player.mWorkshopBonus;
		int rank = Achievement.mWorkshopRank.mCount;
		Player.mLevel = door.mData.mLevel;
		Player.mCash = 100000;
		Interface.mPanelItemsUpgrade.Set(Career.mBuildings[0]);
		WorkshopElement item = Interface.mPanelItemsUpgrade.transform.Find("Panel/Items/Doors").GetChild(1).GetComponent<WorkshopElement>();

		item.OnClick();
		Interface.mPanelBuy.OnBuyCash();

		Assert.True(door.mBought);
		// The workshop bonus and the workshop-rank statistic both grow by Building.mElementRank.
		Assert.Equal(bonus + Building.mElementRank, Player.mWorkshopBonus);
		Assert.Equal(rank + Building.mElementRank, Achievement.mWorkshopRank.mCount);
		// Door index 1 becomes door set 2, and the active door object is W1_Brama2.
		Assert.Equal(2, Career.mDoorSetW1);
		Assert.NotNull(Player.mWorkshop.ElementActive(BuildingElementType.Door));
		Assert.Equal("W1_Brama2", Player.mWorkshop.ElementActive(BuildingElementType.Door).name);
		// Door 1 is put back for later tests.
		Building.SetElement(BuildingElementType.Door, 1);
		door.mBought = false;
	}

	[Fact]
	public void OrdersArriveWithTimeAndAnExpiredOneLeaves()
	{
		// Three seconds of game time bring at least one client order.
		Host.Run(3);
		Assert.NotEmpty(Interface.mPanelOrders.mItems);
		OrderItem first = Interface.mPanelOrders.mItems[0];
		Order expiring = first.mOrder;
		Assert.Equal(OrderState.Client, expiring.mType);
		// With 2 seconds left, three more seconds remove it from both the panel and Order.mList.
		expiring.mAvailableTime = 2;

		Host.Run(3);
		Assert.DoesNotContain(Interface.mPanelOrders.mItems, i => i.mOrder == expiring);
		Assert.DoesNotContain(expiring, Order.mList);
	}

	[Fact]
	public void PaidRevealOfBrokenPartsTakesItsPrice()
	{
		Order order = new Order().Generate(OrderState.Client);
		// The order is taken out of Order.mList right after Generate, so it is held only by the
		// service panel.
		Order.mList.Remove(order);
		Interface.mPanelService.Set(order);

		Player.mCoins = 3;
		Interface.mPanelService.onCoins();
		Interface.mPanelQuestion.OnYes();
		// The reveal costs one coin: 3 become 2.
		Assert.Equal(2, Player.mCoins);
		Assert.All(order.mUnits, u => Assert.True(u.mDetected));

		// Detection is cleared so that the second reveal is checked again from scratch.
		order.mUnits.ForEach(u => u.mDetected = false);
		// On this platform the same button takes cash instead: 100 becomes 90.
		Host.platform = RuntimePlatform.WSAPlayerARM;
		try
		{
			Player.mCash = 100;
			Interface.mPanelService.onCoins();
			Interface.mPanelQuestion.OnYes();
			Assert.Equal(90, Player.mCash);
			Assert.All(order.mUnits, u => Assert.True(u.mDetected));
		}
		finally
		{
			Host.platform = RuntimePlatform.LinuxPlayer;
		}
	}

	[Fact]
	public void PartsShopListsACarsPartsOfAKindLockedAboveTheLevel()
	{
		Player.mLevel = 4;
		Interface.mPanelWorkshop.Show();
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
		Host.Frame();
		// The second group's wheels button lists Car_2's wheel parts, one row per part.
		Transform group = Interface.mPanelWorkshop.mPanelShop.transform.Find("ScrollView/Viewport/Content").GetChild(1);
		group.Find("ButtonShopWheels").GetComponent<Button>().onClick.Invoke();

		CarData car = CarData.Get(CarState.Car_2);
		Transform content = Interface.mPanelParts.transform.Find("ScrollView/Viewport/Content");
		Assert.Equal(car.mParts.FindAll(p => p.mType == UnitState.Wheel).Count, content.childCount);
		foreach (Transform row in content)
		{
			ShopItem item = row.GetComponent<ShopItem>();
			Assert.StartsWith("C2_", item.mPart.mName);
			// A row shows its Level marker only when the part needs more than the player's level.
			Assert.Equal(item.mPart.mLevel > Player.mLevel, row.Find("Level").gameObject.activeSelf);
		}
		Interface.mPanelParts.Back();
		Interface.mPanelWorkshop.HideSilent();
	}

	[Fact]
	public void PartsListLeftByHomeShowsOnlyTheNextCarsKind()
	{
		Player.mLevel = 30;
		Interface.mPanelWorkshop.Show();
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
		Host.Frame();
		Transform groups = Interface.mPanelWorkshop.mPanelShop.transform.Find("ScrollView/Viewport/Content");
		groups.GetChild(1).Find("ButtonShopEngine").GetComponent<Button>().onClick.Invoke();
		// Home leaves the engine list of the second group. The light list of the first group that
		// follows must hold only Car_1 lights.
		Interface.mPanelParts.Home();

		Interface.mPanelWorkshop.Show();
		Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
		groups.GetChild(0).Find("ButtonShopLight").GetComponent<Button>().onClick.Invoke();
		Transform content = Interface.mPanelParts.transform.Find("ScrollView/Viewport/Content");
		Assert.Equal(CarData.Get(CarState.Car_1).mParts.FindAll(p => p.mType == UnitState.Light).Count, content.childCount);
		foreach (Transform row in content)
		{
			Assert.Equal(UnitState.Light, row.GetComponent<ShopItem>().mPart.mType);
			Assert.StartsWith("C1_", row.GetComponent<ShopItem>().mPart.mName);
		}
		Interface.mPanelParts.Back();
		Interface.mPanelWorkshop.HideSilent();
	}
}

// The engine's part of starting the game: the two scenes, as the roots their scene files would
// hold. Everything else materializes on lookup (see ../shared/STANDIN.md).
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static void Register()
	{
		Host.AddScene("Loading", () =>
		{
			Loading loading = GameObject.Find("/Loading").GetComponent<Loading>();
			loading.ValueText = GameObject.Find("/Canvas/Panel/Value").GetComponent<Text>();
		});

		Host.AddScene("Main", () =>
		{
			// Level first: its Awake builds the data that the panels show.
			GameObject.Find("/Level").GetComponent<Level>();
			GameObject.Find("/GameInput").GetComponent<GameInput>();
			GameObject.Find("/ToolScrew").GetComponent<ToolScrew>();
			GameObject.Find("/UnitRepair").GetComponent<UnitRepair>();
			GameObject.Find("/ComputerGame").GetComponent<ComputerGame>();
			GameObject.Find("/FanBeltGame").GetComponent<FanBeltGame>();
			// The models before the air-conditioning game, which counts its bacteria as it wakes.
			Models.Register(GameObject.Find("/ToolScrew").transform, GameObject.Find("/FanBeltGame").transform, GameObject.Find("/AirConditioning").transform, GameObject.Find("/ComputerGame").transform);
			GameObject.Find("/AirConditioning").GetComponent<AirConditioning>();

			// The scripts' camera is the main camera, behind the bay and looking at it.
			GameObject camera = GameObject.Find("/Camera");
			camera.tag = "MainCamera";
			camera.GetComponent<Camera>();
			camera.transform.position = new Vector3(0, 1.5f, -5);

			// The menu pages, which their parents ask for only as PanelMain.
			Transform canvas = GameObject.Find("/CanvasInterface").transform;
			foreach (Type page in new Type[] { typeof(PanelWorkshopMain), typeof(PanelWorkshopUpgrade), typeof(PanelTools), typeof(PanelLicense), typeof(PanelShop), typeof(PanelParts) })
			{
				canvas.Find("PanelWorkshop/" + page.Name).gameObject.GetComponent(page);
			}
			foreach (Type page in new Type[] { typeof(PanelOptionsMain), typeof(PanelGameSettings), typeof(PanelCredits), typeof(PanelMoreGames) })
			{
				canvas.Find("PanelOptions/" + page.Name).gameObject.GetComponent(page);
			}

			// Rows of the panels that walk their own children, one per entry of their data: seven
			// licences, two buildings, six tools and six coin packs in each coin shop.
			for (int i = 1; i <= 7; i++) canvas.Find("PanelWorkshop/PanelLicense/Items/Panel/Licence" + i);
			for (int i = 1; i <= 2; i++) canvas.Find("PanelWorkshop/PanelWorkshopUpgrade/Building" + i);
			for (int i = 1; i <= 6; i++) canvas.Find("PanelWorkshop/PanelTools/Tool" + i);
			foreach (string shop in new string[] { "PanelOptions/PanelCoins/", "PanelCoinsInstant/" })
			{
				for (PaymentState type = PaymentState.Coins_1; type <= PaymentState.Coins_6; type++)
				{
					canvas.Find(shop + type).GetComponent<CoinItem>().Type = type;
				}
			}
			// Listeners that the scene wires to another object's method, and the gift question that
			// only the scene's gift side panel leads to.
			canvas.Find("PanelTop").GetComponent<Button>().onClick.AddListener(canvas.Find("PanelStatistics").GetComponent<PanelStatistics>().Show);
			canvas.Find("PanelTop/ButtonCoins").GetComponent<Button>().onClick.AddListener(canvas.Find("PanelCoinsInstant").GetComponent<PanelCoinsInstant>().Show);
			canvas.Find("PanelLeftGift").GetComponent<Button>().onClick.AddListener(canvas.Find("PanelQuestionGift").GetComponent<PanelQuestionGift>().Show);
			// The rows that are themselves the button their handler is wired to, as the scene's
			// objects and the prefabs carry it.
			foreach (string row in new string[] { "OrderItem", "AuctionItem", "ParkingItem", "StatisticsItem" })
			{
				((GameObject)Resources.Load("Prefabs/UI/" + row)).GetComponent<Button>();
			}
			canvas.Find("PanelMissingChoose/Items/ChooseItemGreen").GetComponent<Button>();
			canvas.Find("PanelMissingChoose/Items/ChooseItemYellow").GetComponent<Button>();
			canvas.GetComponent<Interface>();
		});
	}
}

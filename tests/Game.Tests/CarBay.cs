using System;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// The car that the stand-ins can't give: one placeholder part per catalogue unit, each with a
/// "Kolizja" child holding a collider, laid out under the car's groups and built by the project's
/// own CarBuilder in an additive scene, as the editor built the car prefab. The built car goes to
/// the pool, from which Workshop.SetOrder takes it.
/// </summary>
public static class CarBay
{
	public static void Build(CarState state)
	{
		CarData data = CarData.Get(state);
		string folder = Path.Combine(AppContext.BaseDirectory, "Resources", "Parts", state.ToString());
		Directory.CreateDirectory(folder);
		foreach (UnitData unit in data.mUnits)
		{
			File.WriteAllText(Path.Combine(folder, unit.mPart + ".prefab"), string.Empty);
			((GameObject)Resources.Load("Parts/" + state + "/" + unit.mPart)).transform.Find("Kolizja");
		}

		Host.AddScene("Bay", () =>
		{
			GameObject layout = new GameObject(state.ToString());
			foreach (string group in new string[] { "_S", "_P", "_W", "_D" })
			{
				new GameObject(group).transform.SetParent(layout.transform, false);
			}
			foreach (UnitData unit in data.mUnits)
			{
				if (unit.mPremium == PremiumState.Part) continue;
				Transform group = layout.transform.Find("_" + unit.mGroup);
				if (group == null)
				{
					group = new GameObject("_" + unit.mGroup).transform;
					group.SetParent(layout.transform, false);
				}
				new GameObject(unit.mPart).transform.SetParent(group, false);
			}
			layout.AddComponent<CarBuilder>().Build();
			Object.DestroyImmediate(layout);
		});
		Host.LoadScene("Bay", true);
		PoolManager.DestroyCar(GameObject.Find(state.ToString()));
	}

	/// <summary>
	/// A client order for the car, accepted from the orders list, and started in the bay.
	/// </summary>
	public static Order Accept(Order order)
	{
		Interface.mPanelOrders.Add(order);
		Interface.mPanelTop.OnOrders();
		OrderItem item = Interface.mPanelOrders.mItems.Find(i => i.mOrder == order);
		item.OnClick();
		Interface.mPanelStartOrder.OnYes();
		Host.Frame();
		Player.mWorkshop.OrderStart();
		Host.Frame();
		return order;
	}
}

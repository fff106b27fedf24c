// The blank models that the scripts walk: the models are art, so only the children that the
// scripts read by name are laid out, as blank placeholders. The cars are built from them into the
// car prefabs by the project's own CarBuilder, as the editor built them.
using UnityEngine;

public static class Models
{
	public static void Register(Transform toolScrew, Transform fanBelt, Transform airConditioning, Transform computer)
	{
		// Toolbox.Awake: the camera pivots and the two drawers, each with its own collider and the
		// wrenches that Toolbox.Update tells by name.
		for (int set = 1; set <= 3; set++)
		{
			Transform toolbox = ((GameObject)Resources.Load("Prefabs/Tools/Narzedzia" + set)).transform;
			foreach (string pivot in new string[] { "Pivot", "Pivot1", "Pivot2" })
			{
				toolbox.Find(pivot).localPosition = new Vector3(0, 0, -1);
			}
			foreach (string wrench in new string[] { "Kolizja", "KluczPlaski_6", "KluczPlaski_8", "KluczPlaski_10", "KluczPlaski_12", "KluczPlaski_14" })
			{
				toolbox.Find("Szuflada1/" + wrench);
			}
			foreach (string wrench in new string[] { "Kolizja", "KluczNasadowy_11", "KluczNasadowy_13", "KluczNasadowy_15", "KluczNasadowy_17", "KluczNasadowy_19" })
			{
				toolbox.Find("Szuflada2/" + wrench);
			}

			// Vulcanization.Awake and Show: the two views' pivots, and each car's wheel with its tyre.
			Transform vulcanizer = ((GameObject)Resources.Load("Prefabs/Tools/Wulkanizacja" + set)).transform;
			vulcanizer.Find("PivotUp").localPosition = new Vector3(0, 0, -2);
			vulcanizer.Find("PivotSide").localPosition = new Vector3(-2, 0, 0);
			for (CarState car = CarState.Car_1; car < CarState.None; car++)
			{
				vulcanizer.Find("WheelUp/Kolo" + car + "/Tire").GetComponent<Collider>();
				vulcanizer.Find("WheelSide/Kolo" + car + "/Tire").GetComponent<Collider>();
			}
		}

		// ToolScrew.Start: the camera pivot, the two wrenches and their size sets, which are tapped,
		// and the size number.
		toolScrew.Find("Pivot").localPosition = new Vector3(0, 0, -1);
		foreach (string wrench in new string[] { "KluczPlaski", "KluczPlaskiRozmiar", "KluczNasadowy", "KluczNasadowyRozmiar" })
		{
			toolScrew.Find(wrench).GetComponent<Collider>();
		}
		toolScrew.Find("KluczNumer");

		// AirConditioning.Awake: six bacteria under "dirts", where the game keeps them; and the red
		// and blue sprays, each with its smoke and its tube's tip at the pointer, as the dragged
		// spray is lifted above it. All before the game's camera, which is its own place.
		Transform dirts = airConditioning.Find("dirts");
		dirts.localPosition = new Vector3(0, 0, 3);
		for (int i = 0; i < 6; i++)
		{
			dirts.Find("Dirt" + (i + 1)).localPosition = new Vector3(-2.5f + i % 3 * 1.5f, -0.5f + i / 3 * 2, 0);
		}
		foreach (string spray in new string[] { "SprayRed", "SprayBlue" })
		{
			Transform can = airConditioning.Find(spray);
			can.localPosition = new Vector3(spray == "SprayRed" ? 3 : 5, -2, 3);
			can.GetComponent<Collider>();
			can.Find("Smoke");
			can.Find("Rurka").localPosition = new Vector3(0, -1.2f, 0);
			can.Find("Rurka").localScale = Vector3.one * 0.2f;
		}

		// ComputerGame: three gauges before its camera, each a light whose mesh rises from its
		// pivot, so that its height, as the game scales it, moves its top over its slider's
		// travel; the slider, whose box the top must stay in; and the diode.
		for (int i = 1; i <= 3; i++)
		{
			Transform gauge = computer.Find("Miernik" + i);
			gauge.localPosition = new Vector3((i - 2) * 0.05f, 0, 0.5f);
			Transform light = gauge.Find("Swiatlo" + i);
			light.localPosition = new Vector3(0, -0.0802f, 0);
			light.GetComponent<MeshFilter>().mesh = new Mesh { bounds = new Bounds(new Vector3(0, 0.0124f, 0), new Vector3(0.01f, 0.0248f, 0.01f)) };
			gauge.Find("Suwak" + i).localScale = new Vector3(0.01f, 0.008f, 0.01f);
			gauge.Find("Lampka" + i).localPosition = new Vector3(0, 0.04f, 0);
		}

		// FanBeltGame.Show: each car's rollers and axles, a roller fitting the axle whose name ends
		// as its own; before the camera, which is the game's own place. And each car's prefab.
		for (CarState car = CarState.Car_1; car < CarState.None; car++)
		{
			fanBelt.Find("Rolki" + car + "/Rolki" + car + "/Rolki/Rolka1").localPosition = new Vector3(-0.1f, 0, 1);
			fanBelt.Find("Rolki" + car + "/Rolki" + car + "/Os/Os1").localPosition = new Vector3(0.1f, 0, 1);
			CarState state = car;
			Host.AddPrefab("Prefabs/Cars/" + state, () => Car(state));
		}
	}

	/// <summary>
	/// The car's model: one part per catalogue unit under the group that the unit names, each with
	/// its collider; the wheel's collider "Kolo"; the door "D1" with its collider "Drzwi", holding
	/// the front window; and a neutral part with the colliders of the engine, chassis and dashboard
	/// groups. Built by CarBuilder into the car.
	/// </summary>
	private static GameObject Car(CarState state)
	{
		CarData data = CarData.Get(state);
		string prefix = "C" + ((int)state + 1) + "_";
		GameObject model = new GameObject(state.ToString());
		foreach (string group in new string[] { "_S", "_P", "_W" })
		{
			Group(model.transform, group);
		}
		Part(state, prefix + "D_Drzwi", Group(model.transform, "_D/D1"), "Kolizja_Drzwi");
		Part(state, prefix + "N_Karoseria", Group(model.transform, "_N"), "Kolizja_Silnik", "Kolizja_Podwozie", "Kolizja_Wnetrze");
		foreach (UnitData unit in data.mUnits)
		{
			// A premium part takes its base unit's place only when an order asks for it.
			Transform group = unit.mPremium == PremiumState.Part ? null : Group(model.transform, unit.mName.EndsWith("_O_Szyba1") ? "_D/D1" : "_" + unit.mGroup);
			Part(state, unit.mPart, group, unit.mName.EndsWith("_Kolo") ? "Kolizja_Kolo" : "Kolizja");
		}

		model.AddComponent<CarBuilder>().Build();
		Object.DestroyImmediate(model);
		return GameObject.Find("/" + state);
	}

	private static Transform Group(Transform model, string path)
	{
		Transform group = model;
		foreach (string name in path.Split('/'))
		{
			Transform child = group.Find(name);
			if (child == null)
			{
				child = new GameObject(name).transform;
				child.SetParent(group, false);
			}
			group = child;
		}
		return group;
	}

	/// <summary>The part's prefab with its colliders, and the part placed under the group when given.</summary>
	private static void Part(CarState state, string part, Transform group, params string[] colliders)
	{
		Transform prefab = ((GameObject)Resources.Load("Parts/" + state + "/" + part)).transform;
		foreach (string collider in colliders)
		{
			prefab.Find(collider);
		}
		if (group != null)
		{
			new GameObject(part).transform.SetParent(group, false);
		}
	}
}

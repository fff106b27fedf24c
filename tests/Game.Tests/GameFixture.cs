using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("StartFirst", "Game.Tests")]

/// <summary>
/// Starts the game once per test process, through the host's own scene registration: "Loading",
/// then "Main" with every Init, the load and the tutorial. The "Start" collection runs first, on
/// the new player's game; the "Game" collection plays on after the tutorial.
/// </summary>
public class GameFixture
{
	private static GameFixture mGame;
	public string mLoadingText;

	public static GameFixture Get()
	{
		return mGame ?? (mGame = new GameFixture());
	}

	private GameFixture()
	{
		Host.persistentDataPath = NewFolder();
		Scenes.Register();
		Host.LoadScene("Loading");
		Host.Frame();
		mLoadingText = GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>().text;
		while (Interface.mPanelTop == null)
		{
			Host.Frame();
		}
		Host.Frame();
	}

	public static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}

	/// <summary>
	/// A save folder of the test's own.
	/// </summary>
	public static void NewData()
	{
		Host.persistentDataPath = Data.mPathLoad = NewFolder();
	}

	/// <summary>
	/// A tap: pointer down, a frame, pointer up, a frame; over the collider when given.
	/// </summary>
	public static void Tap(Collider over = null)
	{
		Host.mPointerCollider = over;
		Host.mPointerDown = true;
		Host.Frame();
		Host.mPointerDown = false;
		Host.Frame();
		Host.mPointerCollider = null;
	}

	/// <summary>
	/// The panels' hide animations play to their end, whose event is HideSilent.
	/// </summary>
	public static void EndHideAnimations()
	{
		foreach (Panel panel in Panel.mShowed.ToArray())
		{
			if (!panel.mAnimator.GetBool("state")) panel.HideSilent();
		}
	}

	/// <summary>
	/// Finishes the tutorial once its order is there, as its last step does.
	/// </summary>
	public static void EndTutorial()
	{
		while (Tutorial.mActive && Order.mList.Count == 0)
		{
			Host.Frame();
		}
		if (Tutorial.mActive)
		{
			Tutorial.CompleteTutorial();
			Host.Frame();
		}
	}
}

public class StartFirst : ITestCollectionOrderer
{
	public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
	{
		return collections.OrderBy(c => c.DisplayName == "Start" ? 0 : 1);
	}
}

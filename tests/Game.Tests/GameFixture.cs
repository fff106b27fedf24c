using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game once per test process, through the host's own scene registration: "Loading",
/// then "Main" with every Init, the load and the tutorial.
/// </summary>
public class GameFixture
{
	public string mLoadingText;

	public GameFixture()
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
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}

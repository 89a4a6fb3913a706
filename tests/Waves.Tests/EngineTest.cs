[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

using System;
using System.IO;
using UnityEngine;
using Xunit;


// The engine is static: each test starts as a fresh run of the game would, with the game's first config values, no
// cached level progress, and a folder of its own for the prefs and saved games.
public abstract class EngineTest : IDisposable
{
	private readonly string _folder = Path.Combine(Path.GetTempPath(), "waves-tests", Guid.NewGuid().ToString());

	protected EngineTest()
	{
		EngineHost.Reset();
		EngineHost.PrefsPath = Path.Combine(_folder, "PlayerPrefs.json");
		Global.Config.ResetValues();
		GameData.GetInstance().Reset();
	}

	public void Dispose()
	{
		EngineHost.Reset();
		if (Directory.Exists(_folder))
			Directory.Delete(_folder, true);
	}
}

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

using System;
using System.IO;
using UnityEngine;
using Xunit;


// The engine is static: each test starts from a fresh engine with prefs of its own.
public abstract class EngineTest : IDisposable
{
	private readonly string _prefs = Path.Combine(Path.GetTempPath(), "waves-tests", Guid.NewGuid() + ".json");

	protected EngineTest()
	{
		EngineHost.Reset();
		EngineHost.PrefsPath = _prefs;
	}

	public void Dispose()
	{
		EngineHost.Reset();
		if (File.Exists(_prefs))
			File.Delete(_prefs);
	}
}

namespace Tests;

using UnityEngine;
using Xunit;

public class StartTests : EngineTest
{
	[Fact]
	public void BootSceneCapsTheFrameRateAndLoadsTheMainMenu()
	{
		string loaded = null;
		EngineHost.SceneLoaded += scene => loaded = scene;
		var boot = new GameObject("Boot");
		boot.AddComponent<GameInitializator>();

		EngineHost.Step(2);

		Assert.Equal(30, Application.targetFrameRate);
		Assert.Equal(0, QualitySettings.vSyncCount);
		Assert.Equal("UIMainMenu", loaded);
		Assert.Equal("UIMainMenu", Application.loadedLevelName);
		Assert.True(boot == null);
		Assert.Empty(EngineHost.exceptions);
	}
}

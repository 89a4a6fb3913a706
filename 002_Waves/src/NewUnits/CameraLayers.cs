namespace NewUnits
{
	/// <summary>
	/// The layers units are drawn and found on (buildings look for enemies on theirs).
	/// </summary>
	public enum CameraLayers
	{
		enemyUnits = Global.ConfigBase.enemiesLayer,
		defensiveUnits = Global.ConfigBase.defendersLayer
	}
}

using NewUnits;

namespace Controls
{
	/// <summary>
	/// The layers buildings look for units on.
	/// </summary>
	public static class GameLayer
	{
		public static int Enemy
		{
			get { return (int)CameraLayers.enemyUnits; }
		}
	}
}

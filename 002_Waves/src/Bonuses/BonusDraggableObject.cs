using tk2dRuntime.TileMap;

namespace Bonuses
{
	/// <summary>
	/// Holds the sprite for an invalid position and whether it is shown.
	/// </summary>
	public class BonusDraggableObject : MonoBehaviourAG
	{
		public tk2dSprite invalidPositionSprite;

		private bool _shownInvalidSprite;
	}
}

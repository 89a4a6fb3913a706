using UnityEngine;

namespace Libs
{
	/// <summary>
	/// Where the mouse (or the finger) points in the level.
	/// </summary>
	public class MouseController : MonoSingletonPersistent<MouseController>
	{
		public Vector2 worldPosition
		{
			get
			{
				var camera = Camera.main;
				return camera != null ? camera.ScreenToWorldPoint(Input.mousePosition) : Input.mousePosition;
			}
		}
	}
}

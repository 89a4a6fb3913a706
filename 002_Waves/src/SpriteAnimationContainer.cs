using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sprite animations of one building level (or unit), found by their names.
/// </summary>
public class SpriteAnimationContainer : MonoBehaviour
{
	public List<SpriteAnimatorEvent> animations = new List<SpriteAnimatorEvent>();
}

/*
 * Holds the attack and idle animation names for shooting buildings.
 */
using UnityEngine;

namespace Buildings
{
	public class ShootingBuildingAnimations
	{
		public const string attack = "Attack";
		public const string idle = "Idle";
	}
}

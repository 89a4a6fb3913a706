/*
 * Component that exposes the ballistic projectile one artillery level uses.
 */
using UnityEngine;

namespace Buildings.Artillery
{
	public class ArtilleryBuildingLevel : MonoBehaviour 
	{
		public BallisticProjectile projectile = null;
	}
}

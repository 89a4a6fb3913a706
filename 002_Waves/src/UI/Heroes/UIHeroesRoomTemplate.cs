/*
 * Exposes the scene's single UIHeroesRoom and this template's footprint, taken from its box
 * collider, zero without one.
 */
using UnityEngine;

using UI.Heroes;

namespace UI.Heroes
{
	public class UIHeroesRoomTemplate : MonoBehaviourAG
	{
		public UIHeroesRoomTemplate() { }
		
		public UIHeroesRoom heroesRoom
		{
			get { return MonoSingletonFromScene<UIHeroesRoom>.GetInstance(); }
		}
		
		public Vector2 size
		{
			get
			{
				BoxCollider bc = collider as BoxCollider;
				if (bc == null) return Vector2.zero;
				// Converting to Vector2 drops the collider's depth.
				return bc.size;
			}
		}		
	}
}

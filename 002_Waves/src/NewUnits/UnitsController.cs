using System;
using System.Collections.Generic;
using UnityEngine;

namespace NewUnits
{
	/// <summary>
	/// The level's units: builds them by type name, keeps the enemies and defenders in play, and the recycler that hands
	/// enemies that left the level out again.
	/// </summary>
	public class UnitsController : MonoSingleton<UnitsController>
	{
		public GameObject unitsParent;
		public List<EnemyUnit> enemyUnits = new List<EnemyUnit>();
		public List<DefensiveUnit> defensiveUnits = new List<DefensiveUnit>();
		public EnemyUnitsRecycler recycler = new EnemyUnitsRecycler();

		/// <summary>
		/// Builds a unit of the class NewUnits.&lt;_type&gt; (its numbers come from its config) at _parent, for the path
		/// _pathIndex in the lane _positionIndex. Null, logged, for a type with no such class.
		/// </summary>
		public T GetUnit<T>(string _type, Transform _parent, int _pathIndex, int _positionIndex) where T : Unit
		{
			var type = Type.GetType("NewUnits." + _type);
			if (type == null || !typeof(T).IsAssignableFrom(type))
			{
				Debug.Log("Error, no unit of type " + _type + "!");
				return null;
			}
			var unit = (T)ResourceManager.BuildPlain(type, _type, AddParts);
			unit.parent = _parent;
			unit.SetPath(_pathIndex);
			unit.SetPositionIndex(_positionIndex);
			unit.SetPosition(_parent.position);
			unit.GeneratePath();
			return unit;
		}

		// A hero is tapped through its button's box, about the hero's size on the level's scale; the Nanobot shoots through its firebolt: an animated projectile sprite.
		private static void AddParts(Component _unit)
		{
			if (_unit is Hero)
				((Hero)_unit).uiItem.gameObject.AddComponent<BoxCollider>().size = new Vector3(0.2f, 0.2f, 1f);
			var nanobot = _unit as Nanobot;
			if (nanobot == null)
				return;
			var firebolt = new GameObject("Firebolt");
			firebolt.transform.SetParent(nanobot.transform, false);
			nanobot.firebolt = firebolt.AddComponent<Buildings.Firebolt>();
			var projectile = new GameObject("Projectile");
			projectile.transform.SetParent(firebolt.transform, false);
			projectile.AddComponent<tk2dSprite>();
			projectile.AddComponent<tk2dSpriteAnimator>();
			((Buildings.ProjectileBase)nanobot.firebolt).projectile = projectile;
		}

		/// <summary>
		/// The enemy joins the level and sets off (OnSpawn).
		/// </summary>
		public void RegisterUnit(EnemyUnit _unit)
		{
			if (_unit == null || enemyUnits.Contains(_unit))
				return;
			enemyUnits.Add(_unit);
			_unit.OnSpawn();
		}

		public void RegisterUnit(DefensiveUnit _unit)
		{
			if (_unit != null && !defensiveUnits.Contains(_unit))
				defensiveUnits.Add(_unit);
		}

		public void UnregisterUnit(Unit _unit)
		{
			if (_unit is EnemyUnit)
				enemyUnits.Remove((EnemyUnit)_unit);
			else if (_unit is DefensiveUnit)
				defensiveUnits.Remove((DefensiveUnit)_unit);
		}

		protected override void OnDestroy()
		{
			recycler.Destroy();
			base.OnDestroy();
		}
	}
}

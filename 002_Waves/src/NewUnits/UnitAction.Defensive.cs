using System.Collections.Generic;
using UnityEngine;
using WayPointPathNavigation;

namespace NewUnits
{
	/// <summary>
	/// A defender's walks (the unit walks pathContainer in its moving states): straight to a point or an enemy, and from
	/// the end of its path, where the germs are headed, back along the path.
	/// </summary>
	public partial class UnitAction
	{
		/// <summary>
		/// Straight to _to; the walk ends _stopDistance short of it (a negative one: at it).
		/// </summary>
		public void GeneratePath(Vector2 _to, float _stopDistance)
		{
			if (_stopDistance > 0f)
				_to = Vector2.MoveTowards(_to, unit.position, _stopDistance);
			Walk(new List<Vector2> { _to });
		}

		/// <summary>
		/// To the enemy's place, up to its fight radius.
		/// </summary>
		public void GeneratePathToEnemy(EnemyUnit _enemyUnit)
		{
			GeneratePath(_enemyUnit.position, _enemyUnit.fightRadius);
		}

		/// <summary>
		/// From the end of the path back along it for _distance; the point the walk ends at.
		/// </summary>
		public Vector2 GeneratePathFromEndOfPath(float _distance)
		{
			var pathNodes = PathNodesFromEnd();
			var nodes = new List<Vector2>();
			for (int i = 1; i < pathNodes.Count && _distance > 0f; i++)
			{
				nodes.Add(Vector2.MoveTowards(pathNodes[i - 1], pathNodes[i], _distance));
				_distance -= Vector2.Distance(pathNodes[i - 1], pathNodes[i]);
			}
			Walk(nodes);
			return nodes[nodes.Count - 1];
		}

		/// <summary>
		/// From the end of the path back along it to the path's point nearest to _to, then to _to.
		/// </summary>
		public void GeneratePathFromEndOfPathTo(Vector2 _to)
		{
			var pathNodes = PathNodesFromEnd();
			var nearest = 0;
			for (int i = 1; i < pathNodes.Count; i++)
				if (Vector2.Distance(pathNodes[i], _to) < Vector2.Distance(pathNodes[nearest], _to))
					nearest = i;
			var nodes = pathNodes.GetRange(1, nearest);
			nodes.Add(_to);
			Walk(nodes);
		}

		/// <summary>
		/// The unit's path from its end to its start, with the unit put at the end (where it stands if it has no path).
		/// </summary>
		private List<Vector2> PathNodesFromEnd()
		{
			var container = Path.GetInstance().FindPath(unit.pathIndex, true);
			if (container == null || container.smoothNodesCount < 1)
				return new List<Vector2> { unit.position };
			var nodes = new List<Vector2>(container.smoothNodes);
			nodes.Reverse();
			unit.SetPosition(nodes[0]);
			return nodes;
		}

		/// <summary>
		/// The unit walks from where it stands through _nodes.
		/// </summary>
		private void Walk(List<Vector2> _nodes)
		{
			_nodes.Insert(0, unit.position);
			if (_nodes.Count < 2)
				_nodes.Add(unit.position);
			unit.pathContainer = new PathContainer(_nodes);
			unit.nodeIndex = 0;
		}
	}
}

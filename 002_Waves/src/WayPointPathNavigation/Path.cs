using System;
using System.Collections.Generic;
using UnityEngine;

namespace WayPointPathNavigation
{
	/// <summary>
	/// The level's paths (NavigationController's) as one waypoint graph: each path is a chain of PathNodes on its raw
	/// points. FindPath searches the way from a path's first node to its last and hands it out smoothed (PathContainer);
	/// the other members answer where the paths are.
	/// </summary>
	public class Path : Singleton<Path>
	{
		private List<Navigation.Path> _paths;
		private int _pathsCount;
		private Dictionary<int, PathNode[]> _ends = new Dictionary<int, PathNode[]>();

		public Path()
		{
			cache = new PathCache();
		}

		public PathCache cache { get; private set; }
		public bool useCache { get; set; }
		/// <summary>
		/// The z the paths lie at.
		/// </summary>
		public float depth { get; private set; }

		private List<Navigation.Path> paths
		{
			get
			{
				Refresh();
				return _paths;
			}
		}

		/// <summary>
		/// The way along the path _pathIndex from its start to its end; null (logged) for no such path or no way. With
		/// _generate false the way is found but not made (for PathContainer.GeneratePath(from, to)).
		/// </summary>
		public PathContainer FindPath(int _pathIndex, bool _generate)
		{
			PathNode[] ends;
			Refresh();
			if (!_ends.TryGetValue(_pathIndex, out ends))
			{
				Debug.Log("Error, no path " + _pathIndex + "!");
				return null;
			}
			var container = new PathContainer(ends[0], ends[1], _pathIndex);
			if (useCache)
			{
				var cached = cache.Contains(container);
				if (cached != null)
					return cached;
			}
			if (!Search(ends[0], ends[1]))
				return null;
			if (_generate)
			{
				container.GeneratePath();
				if (useCache)
					cache.Add(container);
			}
			return container;
		}

		/// <summary>
		/// The path point nearest to _position (Vector3.zero if there is none); hidden paths count only with _includeHidden.
		/// </summary>
		public Vector3 GetClosestPoint(Vector3 _position, bool _includeHidden)
		{
			var closest = Vector3.zero;
			var closestDistance = float.PositiveInfinity;
			foreach (var path in paths)
			{
				if (!_includeHidden && path.visibility == Navigation.PathVisiblity.Invisible)
					continue;
				bool found;
				var point = path.GetClosestPoint(_position, out found);
				var distance = Vector2.Distance(point, _position);
				if (found && distance < closestDistance)
				{
					closest = point;
					closestDistance = distance;
				}
			}
			return closest;
		}

		/// <summary>
		/// Whether the world point lies on a shown path (within its node radius).
		/// </summary>
		public bool IsAtPath(Vector3 _position)
		{
			foreach (var path in paths)
			{
				bool found;
				var point = path.GetClosestPoint(_position, out found);
				if (found && path.visibility == Navigation.PathVisiblity.Visible && Vector2.Distance(point, _position) <= path.nodeRadius)
					return true;
			}
			return false;
		}

		public bool PathClicked(Vector2 _position)
		{
			return IsAtPath(_position);
		}

		/// <summary>
		/// The point of the way _pathIndex nearest to _point, and the one before it, toward the path's start (at the
		/// start, the first two points); null for no such path.
		/// </summary>
		public Tuple<Vector2, Vector2> GetPointClosestToPathStartWithFallback(Vector2 _point, int _pathIndex)
		{
			var container = FindPath(_pathIndex, true);
			if (container == null || container.smoothNodesCount < 2)
				return null;
			var index = Mathf.Max(container.GetClosestNodeIndex(_point), 1);
			return Tuple.Create(container.smoothNodes[index], container.smoothNodes[index - 1]);
		}

		/// <summary>
		/// The point of the segment a-b nearest to c.
		/// </summary>
		public Vector2 ClosestPtPointSegment(Vector2 c, Vector2 a, Vector2 b)
		{
			var ab = b - a;
			var length = Vector2.Dot(ab, ab);
			if (length <= 0f)
				return a;
			return a + ab * Mathf.Clamp01(Vector2.Dot(c - a, ab) / length);
		}

		/// <summary>
		/// A new level brings new paths: the graph is made again and the cached ways are dropped.
		/// </summary>
		private void Refresh()
		{
			var current = MonoSingleton<NavigationController>.GetInstance().paths;
			if (current == _paths && current.Count == _pathsCount)
				return;
			_paths = current;
			_pathsCount = current.Count;
			_ends.Clear();
			cache.Flush();
			foreach (var path in current)
			{
				if (path == null || path.rawPath == null || path.rawPath.points.Length < 2)
					continue;
				PathNode first = null, last = null;
				foreach (var point in path.rawPath.points)
				{
					var node = new PathNode(point);
					if (last != null)
						last.neighbors.Add(node);
					else
						first = node;
					last = node;
				}
				_ends[path.rawPath.pathIndex] = new[] { first, last };
				depth = first.position.z;
			}
		}

		/// <summary>
		/// Breadth-first from _start over the neighbors; each node reached keeps the node it came from (previous).
		/// </summary>
		private static bool Search(PathNode _start, PathNode _goal)
		{
			var reached = new HashSet<PathNode> { _start };
			var open = new Queue<PathNode>();
			_start.previous = null;
			open.Enqueue(_start);
			while (open.Count > 0)
			{
				var node = open.Dequeue();
				if (node == _goal)
					return true;
				foreach (var next in node.neighbors)
				{
					if (next != null && reached.Add(next))
					{
						next.previous = node;
						open.Enqueue(next);
					}
				}
			}
			Debug.Log("Error, no way from the path's start to its end!");
			return false;
		}
	}
}

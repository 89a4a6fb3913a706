using System.Collections.Generic;
using UnityEngine;

namespace WayPointPathNavigation
{
	/// <summary>
	/// A waypoint: a Navigation.PathNode with its links in the waypoint graph (neighbors, the nodes one can walk on to)
	/// and the node the last search reached it from (previous).
	/// </summary>
	public class PathNode : Navigation.PathNode
	{
		public PathNode(Vector3 position) : base(position)
		{
			neighbors = new List<PathNode>();
		}

		public List<PathNode> neighbors { get; set; }
		public PathNode previous { get; set; }
	}
}

/*
 * Builds a 2D waypoint path by following previous links back from a goal PathNode, then turns
 * those points into a denser curve with cubic Hermite interpolation. Assigning nodes copies the
 * raw points and rebuilds smoothNodes and smoothNodesCount, and both GeneratePath overloads finish
 * through that setter. Start, goal, endpoints and path id form the hash that PathCache keys on.
 * The nearest-point lookups scan smoothNodes, not the raw points.
 */
using UnityEngine;
using System.Collections.Generic;

namespace WayPointPathNavigation
{
    [System.Serializable]
    public class PathContainer : System.IEquatable<PathContainer>
    {
        [SerializeField]
        private List<Vector2> _nodes = new List<Vector2>();
        private int nodesHashCode = -1;
        /// <summary>
        /// Rebuilt by the nodes setter with five samples per raw segment, so n raw points yield 5 ×
        /// (n − 1) entries.
        /// </summary>
        public List<Vector2> smoothNodes = new List<Vector2>();

        /// <summary>
        /// With fewer than two points there is no segment, so both node lists stay empty.
        /// </summary>
        public PathContainer(List<Vector2> _nodes)
        {
            if (_nodes == null || _nodes.Count < 2)
            {
                Debug.Log("Error, unable generate straight path!");
                return;
            }

            nodes = _nodes;
        }

        /// <summary>
        /// Stores only the endpoints; smoothNodes stays empty until a GeneratePath overload runs.
        /// </summary>
        public PathContainer(PathNode _start, PathNode _goal, int _pathPartId)
        {
            if (_start == null || _goal == null)
            {
                Debug.Log("Bad PathContainer arguments!");
                return;
            }

            start = _start;
            goal = _goal;
            pathId = _pathPartId;
        }

        public PathContainer(PathNode _start, PathNode _goal, int _pathPartId, Vector2 _from, Vector2 _to) : this(_start, _goal, _pathPartId)
        {
            fromPosition = _from;
            toPosition = _to;
        }

        public PathNode start { get; set; }
        public PathNode goal { get; set; }
        public Vector2 fromPosition { get; set; }
        public Vector2 toPosition { get; set; }
        public int pathId { get; set; }

        public List<Vector2> nodes
        {
            get
            {
                return _nodes;
            }
            set
            {

                // Smooth appends rather than replaces, so the old samples must be cleared first or
                // the new ones would pile up behind them.
                if (smoothNodes != null)
                {
                    smoothNodes.Clear();
                }

                _nodes.Clear();

                _nodes.AddRange(value);
                Smooth(_nodes, ref smoothNodes);

                smoothNodesCount = smoothNodes != null ? smoothNodes.Count : 0;
            }
        }

        /// <summary>
        /// Returns Vector2.zero when no smoothed points exist, for example before any path is
        /// generated.
        /// </summary>
        public Vector2 firstNode
        {
            get
            {
                if (smoothNodes.Count < 1)
                    return Vector2.zero;
                return smoothNodes[0];
            }
        }
        public int smoothNodesCount { get; private set; }

        /// <summary>
        /// Combines start, goal, endpoints and path id; each term is weighted by its position, so
        /// swapping start and goal normally gives a different hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 757602046;

            hash = hash * 31 + start.GetHashCode();
            hash = hash * 31 + goal.GetHashCode();
            hash = hash * 31 + fromPosition.GetHashCode();
            hash = hash * 31 + toPosition.GetHashCode();
            hash = hash * 31 + pathId.GetHashCode();

            return hash;
        }

        public bool Equals(PathContainer _other)
        {
            // Two containers count as equal whenever their hashes match, even if their node lists
            // differ.
            return GetHashCode() == _other.GetHashCode();
        }

        /// <summary>
        /// GetRawPath lists points goal first, so reversing puts them in travel order from start to
        /// goal.
        /// </summary>
        public void GeneratePath()
        {
            List<Vector2> _rawNodes = GetRawPath();
            _rawNodes.Reverse();
            nodes = _rawNodes;
        }

        /// <summary>
        /// The node chain is trimmed at its ends, reversed into travel order and wrapped with the
        /// exact from and to positions.
        /// </summary>
        public void GeneratePath(Vector2 from, Vector2 to)
        {
            List<Vector2> _rawNodes = GetRawPath();

            // Three raw points are needed to read indices 0 to 2 and Count − 3; all six values are
            // read before any removal.
            if (_rawNodes.Count > 2)
            {
                Vector2 n0, n1, n2, nend, nend_1, nend_2;
                n0 = _rawNodes[0];
                n1 = _rawNodes[1];
                n2 = _rawNodes[2];

                nend = _rawNodes[_rawNodes.Count - 1];
                nend_1 = _rawNodes[_rawNodes.Count - 2];
                nend_2 = _rawNodes[_rawNodes.Count - 3];

                // Index 0 is the goal node, dropped when n1→n0 keeps the direction of n2→n1. With
                // n2=(0,0), n1=(1,0) and n0=(2,0) the dot product is 1 and n0 goes; n0=(0.5,0)
                // gives −0.5 and stays.
                if (IsPointBetweenPoints(n1, n2, n0))
                    _rawNodes.RemoveAt(0);

                // The last element is the start node, tested the same way.
                if (IsPointBetweenPoints(nend_1, nend_2, nend))
                    _rawNodes.RemoveAt(_rawNodes.Count - 1);
            }

            _rawNodes.Reverse();

            List<Vector2> newList = new List<Vector2>();
            newList.Add(from);
            newList.AddRange(_rawNodes);
            newList.Add(to);

            nodes = newList;
        }

        /// <summary>
        /// True when c lies beyond a along the direction from b to a, that is, when b→a and a→c
        /// have a positive dot product.
        /// </summary>
        private bool IsPointBetweenPoints(Vector2 a, Vector2 b, Vector2 c)
        {
            Vector2 ba = a - b;
            Vector2 ac = c - a;

            float x = Vector2.Dot(ba, ac);
            float magnitude = ba.sqrMagnitude;
            return x > 0;
        }

        /// <summary>
        /// Squared distances rank points the same as real distances; ties keep the earliest point,
        /// and an empty smoothNodes leaves _found false and returns Vector2.zero.
        /// </summary>
        public Vector2 GetClosestPoint(Vector2 _point, out bool _found)
        {
            _found = false;
            Vector2 _closestPos = Vector2.zero;
            float _distance = float.PositiveInfinity;

            for (int i = 0; i < smoothNodes.Count; i++)
            {
                Vector2 node = smoothNodes[i];
                float dist = MelleNex.Mathf.Vector2Fast.DistanceSqr(node, _point);
                if (dist < _distance)
                {
                    _closestPos = node;
                    _distance = dist;
                    _found = true;
                }
            }

            return _closestPos;
        }

        /// <summary>
        /// Returns -1 when smoothNodes is empty; on ties the lowest index wins, since only a
        /// strictly smaller distance replaces the best.
        /// </summary>
        public int GetClosestNodeIndex(Vector2 _point)
        {
            int _index = -1;
            float _distance = float.PositiveInfinity;

            for (int i = 0; i < smoothNodes.Count; i++)
            {
                Vector2 node = smoothNodes[i];
                float dist = Vector2.Distance(node, _point);
                if (dist < _distance)
                {
                    _index = i;
                    _distance = dist;
                }
            }

            return _index;
        }

        /// <summary>
        /// The list runs goal first; the guard stops after 1000 nodes, so the loop ends even if the
        /// previous links form a cycle.
        /// </summary>
        private List<Vector2> GetRawPath()
        {
            if (goal == null)
            {
                Debug.Log("Error, unable to generate path with null goal!");
                return new List<Vector2>();
            }

            List<Vector2> rawPath = new List<Vector2>();

            PathNode pathNode = goal;
            int guard = 0;
            while (pathNode != null && guard++ < 1000)
            {
                rawPath.Add(pathNode.position);
                pathNode = pathNode.previous;
            }

            return rawPath;
        }

        /// <summary>
        /// Each segment gets a cubic Hermite curve whose tangents are half the difference of the
        /// neighbouring points, or the plain segment at either end. Interior segments sample t = 0,
        /// 0.2 … 0.8 and leave t = 1 to the next segment. The last segment steps by 1/(n − 1), so t
        /// = 0, 0.25 … 1 ends on the final node. Three points give ten samples; fewer than two add
        /// nothing.
        /// </summary>
        private void Smooth(List<Vector2> _nodes, ref List<Vector2> _smoothNodes, int _numberOfPoints = 5)
        {
            if (_nodes == null)
            {
                Debug.Log("Error, invalid node data!");
                return;
            }

            if (_smoothNodes == null)
            {
                _smoothNodes = new List<Vector2>();
            }

            Vector2 dCur = Vector2.zero;
            Vector2 dNext = Vector2.zero;
            for (int i = 0; i < _nodes.Count - 1; i++)
            {
                Vector2 p1 = _nodes[i];
                Vector2 p2 = _nodes[i + 1];

                if (i > 0)
                {
                    dCur = 0.5f * (_nodes[i + 1] - _nodes[i - 1]);
                }
                else
                {
                    dCur = (_nodes[i + 1] - _nodes[i]);
                }

                if (i < _nodes.Count - 2)
                {
                    dNext = 0.5f * (_nodes[i + 2] - _nodes[i]);
                }
                else
                {
                    dNext = (_nodes[i + 1] - _nodes[i]);
                }

                Vector2 newPos;
                float newStep;
                float step = 1f / _numberOfPoints;

                if (i == _nodes.Count - 2)
                    step = 1f / (_numberOfPoints - 1);

                for (int j = 0; j < _numberOfPoints; j++)
                {
                    newStep = j * step;
                    // Hermite basis weights: the sum equals p1 at t = 0 and p2 at t = 1, and the
                    // tangents shape the curve in between.
                    newPos = ((2 * newStep * newStep * newStep - 3 * newStep * newStep + 1) * p1) +
                        (((newStep * newStep * newStep) - (2 * newStep * newStep) + newStep) * dCur) +
                        ((-2 * newStep * newStep * newStep + 3 * newStep * newStep) * p2) +
                        (((newStep * newStep * newStep) - (newStep * newStep)) * dNext);
                    _smoothNodes.Add(newPos);
                }
            }
        }
    }
}

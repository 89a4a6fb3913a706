/*
 * Models a walkable route as an ordered list of nodes, each linked to the next with the distance
 * to it cached. The constructor either copies the raw points or samples a cubic Hermite spline
 * through them, then links the nodes. From that list it answers index and nearest-node queries. It
 * also builds derived paths that run between the nodes nearest two positions and bend their tail
 * toward the target. Mouse hits are tested by casting a camera ray against a sphere of nodeRadius
 * around each node.
 */
using UnityEngine;
using System.Collections.Generic;

using Libs;
using System;

namespace Navigation
{
    /// <summary>
    /// One point of a path. child and distanceToChild are filled by Path.ConnectNodes; the last
    /// node keeps a null child and a distance of 0.
    /// </summary>
    public class PathNode
    {
        public PathNode(Vector3 position)
        {
            this.position = position;
        }

        public Vector3  position { get; set; }
        public PathNode child { get; set; }
        public float    distanceToChild { get; set; }

    }

    public class Path
    {
        public Path(Vector3[] _rawPath, float _nodeRadius, int numberOfPoints)
        {
            // A count of 0 or 1 keeps the raw points as nodes. Higher counts resample them, so 4
            // raw points at 5 points per segment give 15 nodes.
            if (numberOfPoints <= 1)
            {
                foreach (Vector3 pathVec in _rawPath)
                {
                    path.Add(new PathNode(pathVec));
                }
            }
            else
                Smooth(_rawPath, ref path, numberOfPoints);

            // Linking happens only here, so a node later replaced through the indexer setter is
            // not relinked to its neighbours.
            ConnectNodes(ref path);

            nodeRadius = _nodeRadius;
        }

        public RawPath rawPath { get; set; }

        public PathVisiblity visibility { get; set; }

        public List<PathNode> path = new List<PathNode>();

        public int nodeCount { get { return path == null ? 0 : path.Count; } }

        /// <summary>
        /// Index of the node last hit by IsAtPath. It stays -1 until the first hit and is not reset
        /// on a miss.
        /// </summary>
        public int clickedNode = -1;
        public float nodeRadius = 0f;

        public PathNode this[int i]
        {
            get
            {
                // An out-of-range index logs and returns null instead of throwing; the setter
                // ignores such indexes the same way.
                if (i < 0 || i >= nodeCount)
                {
                    Debug.Log("Error, invalid index - get - this[" + i + "]::Path!!");
                    return null;
                }
                return path[i];
            }
            set
            {
                if (i < 0 || i >= nodeCount)
                {
                    Debug.Log("Error, invalid index - set - this[" + i + "]::Path!!");
                    return;
                }
                path[i] = value;
            }
        }

        public PathNode GetNode(int id)
        {
            if (id < 0 || id >= nodeCount)
            {
                Debug.LogError("Error, invalid index NavPath::GetNode()!");
                return null;
            }

            return path[id];
        }

        public PathNode First()
        {
            if (nodeCount < 1)
                return null;

            return path[0];
        }

        public PathNode Last()
        {
            if (nodeCount < 1)
                return null;

            return path[nodeCount-1];
        }

        private void ConnectNodes(ref List<PathNode> _path)
        {
            for (int i = 0; i < _path.Count; i++)
            {
                PathNode node = _path[i];
                if (node == null)
                    continue;

                // The last node gets no child, so its distance stays 0. For example, nodes at
                // (0,0,0) and (3,4,0) give the first node a distanceToChild of 5.
                PathNode next = (i >= 0 && i < _path.Count - 1) ? _path[i + 1] : null;
                node.child = next;
                node.distanceToChild = next != null ? Vector3.Distance(node.position, next.position) : 0;
            }
        }

        /// <summary>
        /// Generate new path to fit specific enemy spawn position.
        /// </summary>
        /// <param name="_from">Enemy spawn position that should be used only for pathfinding. Enemy will not follow this path</param>
        /// <param name="_to">Position that will be used after enemy spawn</param>
        public Path GeneratePath(Vector3 _from, Vector3 _to, bool _shortestPath = false)
        {
            // Both ends snap to the nearest existing node. The result is -1 only for an empty path
            // or when every node is 99999 or more away.
            int fromID = GetClosestPointIndex(_from);
            if (fromID == -1)
            {
                Debug.Log("Error, not found closest point to _from");
                return null;
            }

            int toID = GetClosestPointIndex(_to);
            if (toID == -1)
            {
                Debug.Log("Error, not found closest point to _to");
                return null;
            }

            List<Vector3> nodes = new List<Vector3>();
            // Either way the trunk holds only the nodes strictly between the two snapped indexes;
            // neither snapped node itself is included.
            if (_shortestPath)
                CreateClosestPathTrunk(fromID, toID, ref nodes);
            else
                CreatePathTrunk(fromID, toID, ref nodes);

            // With three or more trunk nodes, the last two are replaced by a 3-point spline
            // through them and the target. Three raw points sampled 3 per segment give 6 nodes.
            // The last of these sits exactly at the target's x and y, with the first trunk node's
            // z.
            if (nodes.Count > 2)
            {
                Vector3 newLast = new Vector3(_to.x, _to.y, nodes[0].z);
                Vector3[] toSmooth = new Vector3[] { nodes[nodes.Count - 2], nodes[nodes.Count - 1], newLast };
                List<PathNode> smoothed = new List<PathNode>();
                Smooth(toSmooth, ref smoothed, 3);

                nodes.RemoveRange(nodes.Count - 2, 2);  // remove last node and dodged node

                // Add modified last 2 nodes
                foreach (PathNode node in smoothed)
                {
                    nodes.Add(node.position);
                }
            }
            else
            {
                // With two or fewer trunk nodes the target is appended unchanged. If both ends
                // snap to the same node, the result is a one-node path at _to.
                nodes.Add(_to);
            }

            // A count of 1 stops the new path from being smoothed again; it keeps this path's node
            // radius.
            return new Path(nodes.ToArray(), nodeRadius, 1);
        }

        private void CreateClosestPathTrunk(int _from, int _to, ref List<Vector3> _nodes)
        {
            float _distanceFromTo = 0.0f;
            float _distanceFromBack = 0.0f;

            // Forward sum of segment lengths from node _from+1 up to node _to. It is zero whenever
            // _to is not at least two nodes ahead of _from.
            for (int i = _from + 1; i <= _to - 1; i++)
            {
                if (i < 0 || i >= nodeCount)
                    break;

                _distanceFromTo += path[i].distanceToChild;
            }

            // Backward sum over indexes _from-1 down to _to+1. It is zero whenever _to is not at
            // least two nodes behind _from.
            for (int i = _from - 1; i > _to; i--)
            {
                if (i < 0 || i >= nodeCount)
                    break;

                _distanceFromBack += path[i].distanceToChild;
            }

            // Since one of the sums is normally zero, this test picks the walk toward _to. For
            // _from=2 and _to=6, the backward sum is 0, so nodes 3, 4 and 5 are taken forward. For
            // _from=6 and _to=2, the forward sum is 0, so nodes 5, 4 and 3 are taken backward.
            if (_distanceFromTo < _distanceFromBack)
            {
                for (int i = _from - 1; i > _to; i--)
                {
                    if (i < 0 || i >= nodeCount)
                        break;

                    _nodes.Add(path[i].position);
                }
            }
            else
            {
                for (int i = _from + 1; i <= _to - 1; i++)
                {
                    if (i < 0 || i >= nodeCount)
                        break;

                    _nodes.Add(path[i].position);
                }
            }
        }

        private void CreatePathTrunk(int _from, int _to, ref List<Vector3> _nodes)
        {
            // Direction follows index order, and equal indexes add nothing. For example, _from=5
            // and _to=2 collects nodes 4 and 3.
            if (_to < _from)
            {
                for (int i = _from - 1; i > _to; i--)
                {
                    if (i < 0 || i >= nodeCount)
                        break;

                    _nodes.Add(path[i].position);
                }
            }
            else if (_to > _from)
            {
                for (int i = _from + 1; i <= _to - 1; i++)
                {
                    if (i < 0 || i >= nodeCount)
                        break;

                    _nodes.Add(path[i].position);
                }
            }
        }

        /// <summary>
        /// Generate new path from _from param to the end of this path.
        /// May be used for respawn purpose.
        /// </summary>
        /// <param name="_from">Position where new path should start.</param>
        public Path GeneratePath(Vector3 _from)
        {
            // An empty path, or a null last node, gives null instead of a derived path.
            if (nodeCount < 1)
            {
                Debug.Log("Error, invald generated path!");
                return null;
            }
            PathNode last = path[nodeCount - 1];
            if (last == null)
                return null;

            return GeneratePath(_from, last.position);
        }

        /// <summary>
        /// Return closest point to _point.
        /// 
        /// Note: In case that no node was found _found will return false.
        /// </summary>
        /// <param name="_point">Point from ..</param>
        /// <param name="_found">Based on this one we know if point was found.</param>
        public Vector3 GetClosestPoint(Vector3 _point, out bool _found)
        {
            // Nodes at 99999 or farther are never chosen. On a tie the lower index is kept,
            // because the comparison is strict.
            float _closestPointDistance = 99999;
            int _closestPointIdx = -1;
            _found = false;
            for (int i = 0; i < path.Count; i++)
            {
                float _pointDist = Vector3.Distance(path[i].position, _point);
                if (_pointDist < _closestPointDistance)
                {
                    _closestPointDistance = _pointDist;
                    _closestPointIdx = i;
                }
            }

            _found = _closestPointIdx != -1;
            // When nothing is found the caller gets Vector3.zero, so it must check _found to tell
            // this from a real node at the origin.
            return _found == true ? path[_closestPointIdx].position : Vector3.zero;
        }

        public int GetClosestPointIndex(Vector3 _point)
        {
            float _closestPointDistance = 99999;
            int _closestPointIdx = -1;
            for (int i = 0; i < path.Count; i++)
            {
                float _pointDist = Vector3.Distance(path[i].position, _point);
                if (_pointDist < _closestPointDistance)
                {
                    _closestPointDistance = _pointDist;
                    _closestPointIdx = i;
                }
            }

            // Returns -1 in exactly the cases where GetClosestPoint reports not found.
            return _closestPointIdx;
        }

        public Vector3[] GetClosestPoints(Vector3 _point, float _range = 0.01f)
        {
            List<Vector3> _points = new List<Vector3>();

            for (int i = 0; i < path.Count; i++)
            {
                Vector3 v = path[i].position;
                float _pointDist = Vector3.Distance(v, _point);
                // Keeps only points strictly inside _range; the result is then ordered nearest
                // first.
                if (_pointDist < _range)
                {
                    _points.Add(v);
                }
            }

            _points.Sort((Vector3 p1, Vector3 p2) =>
            {
                return Vector3.Distance(p1, _point).CompareTo(Vector3.Distance(p2, _point));
            });

            return _points.ToArray();
        }

        public KeyValuePair<int, Vector3>[] GetClosestPointsWithIndexes(Vector3 _point, float _range = 0.01f)
        {
            List<KeyValuePair<int, Vector3>> _points = new List<KeyValuePair<int, Vector3>>();

            for (int i = 0; i < path.Count; i++)
            {
                Vector3 v = path[i].position;
                float _pointDist = Vector3.Distance(v, _point);
                // Uses the same filter as GetClosestPoints, but the pairs stay in path order and
                // are not sorted by distance.
                if (_pointDist < _range)
                {
                    _points.Add(new KeyValuePair<int, Vector3>(i, v));
                }
            }

            return _points.ToArray();
        }

        public bool Clicked()
        {
            // True only on the frame the left button is released over a node. A hit also updates
            // clickedNode.
            return Input.GetMouseButtonUp(0) && IsAtPath(Input.mousePosition);
        }

        public bool IsAtPath(Vector3 _screenSpacePosition)
        {
            // The depth is zeroed before the ray is built from the main camera.
            _screenSpacePosition.z = 0;
            Ray mouseRay = Camera.main.ScreenPointToRay(_screenSpacePosition);

            int idx = 0;
            foreach (PathNode node in path)
            {
                // Nodes are tested in list order and the first hit wins, even if a later node is
                // nearer the camera. Any return value other than -1 counts as a hit.
                float intersection = IntersectRaySphere(mouseRay, node.position, nodeRadius);
                if (intersection != -1)
                {
                    clickedNode = idx;
                    return true;
                }

                idx++;
            }

            return false;
        }

        private float IntersectRaySphere(Ray _r, Vector3 _center, float _radius)
        {
            // Line-sphere test. b projects the centre offset onto the ray direction, which Unity
            // keeps normalised, and p*p - b*b is the squared distance from the centre to the line.
            Vector3 m = _center - _r.origin;
            float p = m.magnitude;
            float b = Vector3.Dot(m, _r.direction);
            float k = (_radius * _radius) - ((p * p) - (b * b));
            // A negative k means the line passes outside the sphere. For example, a centre 10
            // units straight ahead with radius 1 gives k=1 and t=9, the distance to the near
            // surface.
            if (k < 0.0f)
                return -1.0f;
            float t = b - Mathf.Sqrt(k);
            return t;
        }

        // (_numberOfPoints)pt Spline
        private void Smooth<T>(
            Vector3[]   _rawPath,
            ref List<T> _path,
            int         _numberOfPoints = 5) where T : class
        {
            // A null array adds nothing. Fewer than two raw points also add nothing, because the
            // loop then has no segment.
            if (_rawPath == null)
            {
                Debug.Log("Error, invalid raw path data!");
                return;
            }

            if (_path == null)
            {
                // A list created here reaches the caller because the list is passed by ref.
                _path = new List<T>();
            }

            Vector3 t0, t1;

            // The start and the end points are used twice.
            for (int idx = 0; idx < _rawPath.Length - 1; idx++)
            {
                Vector3 p0 = _rawPath[idx];
                Vector3 p1 = _rawPath[idx + 1];

                // Set first tangent.
                if (idx > 0)
                    t0 = 0.5f * (_rawPath[idx + 1] - _rawPath[idx - 1]);
                else
                    t0 = _rawPath[idx + 1] - _rawPath[idx];

                // Set second tangent.
                if (idx < _rawPath.Length - 2)
                    t1 = 0.5f * (_rawPath[idx + 2] - _rawPath[idx]);
                else
                    t1 = _rawPath[idx + 1] - _rawPath[idx];

                // Modifier.
                float step = 1.0f / _numberOfPoints;
                // Each segment samples s from 0 up to but not reaching 1, so the next segment's
                // start is not duplicated. The last segment steps by 1/(n-1) so its final sample
                // lands at s=1; for n=3 that gives 0, 0.5 and 1.
                if (idx == _rawPath.Length - 2)
                    step = 1.0f / (_numberOfPoints - 1.0f);

                Vector3 point;
                float s;
                for (int i = 0; i < _numberOfPoints; ++i)
                {
                    s = i * step;
                    // Cubic Hermite basis: at s=0 the point equals p0 and at s=1 it equals p1. The
                    // tangents are half the span between neighbours, and one-sided at the two
                    // ends.
                    point = (2.0f * s * s * s - 3.0f * s * s + 1.0f) * p0
                        + (s * s * s - 2.0f * s * s + s) * t0
                        + (-2.0f * s * s * s + 3.0f * s * s) * p1
                        + (s * s * s - s * s) * t1;

                    object[] param = { point };
                    // T is built by reflection with the point as its only argument, so T needs a
                    // public constructor taking a Vector3, as PathNode has.
                    _path.Add((T)Activator.CreateInstance(typeof(T), param));
                }
            }
        }
    }
}

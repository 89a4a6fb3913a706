/*
 * Collects the scene's paths at Awake by asking the RawPath component on each assigned Transform
 * to generate one, numbering the RawPaths in order. It then answers lookups and click or position
 * queries across all stored paths.
 */
using UnityEngine;
using Navigation;
using System.Collections.Generic;
using System;


public class NavigationController : MonoSingleton<NavigationController>
{
    public Transform[]  pathObjects;

    [HideInInspector]
    public List<Path> paths = new List<Path>();

    public int numPaths { get { return paths.Count; } }

    public bool debug = false;
    private int _pathIndex = 0;
    private void Awake()
    {
        foreach (Transform pathObj in pathObjects)
        {
            if (pathObj == null)
                continue;

            Debug.Log("Generating path " + pathObj.name);
            RawPath rawPath = pathObj.GetComponent<RawPath>();

            // The index advances even when GeneratePath returns null, so a RawPath's index can
            // differ from its position in paths. Null entries in pathObjects use up no index.
            rawPath.SetPathIndex(_pathIndex++);

            Path path = rawPath.GeneratePath();
            if (path != null)
            {
                path.rawPath = rawPath;
                paths.Add(path);
            }
        }
    }

    public Path GetPath(int _index)
    {
        if (_index < 0 || _index >= paths.Count)
            return null;

        return paths[_index];
    }

    /// <summary>
    /// An invalid path index or node index both fall back to Vector3.zero, which callers cannot
    /// tell apart from a node at the origin.
    /// </summary>
    public Vector3 GetPointOnPath(int _pathIndex, int _nodeIndex)
    {
        Path path = GetPath(_pathIndex);
        if (path == null)
            return Vector3.zero;

        PathNode node = path[_nodeIndex];
        if (node == null)
            return Vector3.zero;

        return node.position;
    }

    public bool PathClicked()
    {
        // Stops at the first path that reports a click, so only that path's clickedNode is
        // updated.
        foreach (Path path in paths)
        {
            if (path.Clicked())
                return true;
        }
        return false;
    }

    public bool IsAtPath(Vector3 _position)
    {
        foreach(Path path in paths)
        {
            if (path.IsAtPath(_position)) return true;
        }

        return false;
    }

    public void OnPath(Action<Path> _onPath)
    {
        foreach(Path path in paths)
        {
            if (path == null)
                continue;

            if (_onPath != null)
                _onPath(path);
        }
    }
}

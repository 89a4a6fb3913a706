using UnityEngine;
using Navigation;

/// <summary>
/// A path as placed in a level: its child transforms, in order, are the raw points. GeneratePath smooths them into the
/// Path that units walk and clicks are tested against.
/// </summary>
public class RawPath : MonoBehaviourAG
{
	public float nodeRadius = 0.08f;

	public int pathIndex { get; private set; }
	public Vector3[] points { get; private set; }

	public void SetPathIndex(int _pathIndex)
	{
		pathIndex = _pathIndex;
	}

	/// <summary>
	/// Null, logged, for fewer than two points.
	/// </summary>
	public Path GeneratePath()
	{
		points = new Vector3[transform.childCount];
		for (int i = 0; i < points.Length; i++)
			points[i] = transform.GetChild(i).position;
		if (points.Length < 2)
		{
			Debug.Log("Error, path " + name + " has fewer than two points!");
			return null;
		}
		return new Path(points, nodeRadius, Global.ConfigBase.PathSmoothness);
	}
}

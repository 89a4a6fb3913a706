using Buildings.ShootingBuildings;
using UnityEngine;

/// <summary>
/// A straight line between two points (a beam, a tracer), with a colour and a thickness.
/// </summary>
public class Line : MonoBehaviourAG
{
	public Color color = Color.white;
	public float thickness = 0.01f;

	public Vector3 start { get; private set; }
	public Vector3 end { get; private set; }

	/// <summary>
	/// The pool this line came from, which takes it back when it is done.
	/// </summary>
	public PrefabsRecyclerBase<Line> recycler { get; set; }

	protected virtual void Awake()
	{
	}

	public void Draw(Vector3 _start, Vector3 _end)
	{
		start = _start;
		end = _end;
	}

	public void SetColor(Color _color)
	{
		color = _color;
	}

	public void SetAlpha(float _alpha)
	{
		color.a = _alpha;
	}

	public void SetLineThickness(float _thickness)
	{
		thickness = _thickness;
	}
}

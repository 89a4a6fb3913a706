using UnityEngine;

/// <summary>
/// A UI element composed by an Icon and a Text label. The position of the Text is relative to the Icon.
/// </summary>
public class UIIconWithText : MonoBehaviourAG
{
	public tk2dTextMesh text;

	private Renderer[] _cachedRenderers;
	private MeshFilter[] _cachedMeshFilters;
	
	/// <summary>
	/// The renderer bounds taking into account every subrenderer.
	/// </summary>
	public Bounds bounds
	{
		get
		{
			Bounds v = new Bounds();
			
			if (this == null || transform == null) return v;
			
			// Child renderers are cached on first use; children added later are not included.
			if (_cachedRenderers == null)
			{
				_cachedRenderers = GetComponentsInChildren<Renderer>();
			}
			
			// Starting from a zero-size box at this object's position, the result always contains
			// that point, even when renderers lie elsewhere.
			v.center = position;
			v.extents = Vector3.zero;
			
			foreach (Renderer r in _cachedRenderers)
			{
				if (r == null) continue;
				
				v.Encapsulate(r.bounds);
			}
			
			return v;
		}
	}
	
	/// <summary>
	/// The mesh filter bounds taking into account every subrenderer.
	/// </summary>
	public Bounds localSpaceBounds
	{
		get
		{
			Bounds v = new Bounds();

			if (this == null || transform == null) return v;
			
			// Mesh filters are cached on first use, like the renderers above.
			if (_cachedMeshFilters == null)
			{
				_cachedMeshFilters = GetComponentsInChildren<MeshFilter>();
			}
			
			v.center = Vector3.zero;
			v.extents = Vector3.zero;
			
			foreach (MeshFilter m in _cachedMeshFilters)
			{
				if (m == null) continue;
				
				v.Encapsulate(m.sharedMesh.bounds);
			}
			
			return v;
		}
	}
	
	/// <summary>
	/// The world size of this instance bounds.
	/// </summary>
	public Vector2 size
	{
		get
		{
			// z is dropped; only the world width and height are returned.
			return bounds.size;
		}
	}

	protected virtual void Awake ()
	{
		Assert.IsAssigned(text);
	}
}

/*
 * Base class for the game's behaviours, with properties that forward to the transform, plus
 * activation, layer setting and destruction as virtual hooks that subclasses override.
 */
using UnityEngine;

/// <summary>
/// Base of the game's behaviours: shortcuts to the transform and the game object.
/// </summary>
public class MonoBehaviourAG : MonoBehaviour
{
	/// <summary>
	/// Only a stored value; nothing here keeps it in step with the transform.
	/// </summary>
	public Vector3 cachedPosition { get; set; }

	public Vector3 position
	{
		get { return transform.position; }
		set { transform.position = value; }
	}

	public Vector3 localPosition
	{
		get { return transform.localPosition; }
		set { transform.localPosition = value; }
	}

	public Vector3 localScale
	{
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}

	public Transform parent
	{
		get { return transform.parent; }
		set { transform.parent = value; }
	}

	public virtual void SetActive(bool _active)
	{
		gameObject.SetActive(_active);
	}

	public void SetLayer(int _layer)
	{
		// The true argument includes inactive children, so the whole hierarchy gets the layer.
		foreach (var t in GetComponentsInChildren<Transform>(true))
			t.gameObject.layer = _layer;
	}

	public virtual void Destroy()
	{
		Object.Destroy(gameObject);
	}

	protected virtual void OnDestroy()
	{
	}
}

using UnityEngine;

namespace Decals
{
	/// <summary>
	/// Puts marks on the ground (e.g. a shell's "Crater") at a point, at the path's depth.
	/// </summary>
	public class DecalController : MonoSingleton<DecalController>
	{
		public TM ShowDecal<TM>(string _id, Vector3 _position, float _depth) where TM : Component
		{
			var decal = ResourceManager.BuildPlain<TM>(_id);
			decal.transform.SetParent(transform, false);
			decal.transform.position = new Vector3(_position.x, _position.y, _depth);
			return decal;
		}
	}
}

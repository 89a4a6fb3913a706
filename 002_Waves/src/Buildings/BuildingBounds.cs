/*
 * Describes a level's footprint as an offset plus extents and copies it, scaled, into a box
 * collider. The centre is raised by half the height so the box rests on its base, and the
 * collider's own z centre and depth are kept.
 */
using UnityEngine;

namespace Buildings
{
	public class BuildingBounds : MonoBehaviourAG
	{
		public Vector3		localPosition;
		public Vector3		extents		= new Vector3(0.1f, 0.1f, 0.1f);

		//----------------------------------------------------
		public Vector3 worldPosition
		{
			get { return position + center; }
		}

		public Vector3 center
		{
			get { return localPosition + new Vector3(0, extents.y * 0.5f, 0); }
		}
		//----------------------------------------------------
		public void SetColliderProperties(BoxCollider _collider, Vector3 _scale)
		{
			if(_collider == null)
				return;
			Vector3 center = Vector3.Scale(this.center, _scale);
			Vector3 extents;
			
			center.z = _collider.center.z;
			extents = Vector3.Scale(this.extents, _scale);
			extents.z = _collider.size.z;
			
			_collider.center = center;
			_collider.size = extents;
		}
	}
}

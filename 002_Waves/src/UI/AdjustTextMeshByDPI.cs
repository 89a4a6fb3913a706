/*
 * Scales a text mesh by DPI.scale once in Awake, capped at maxScale unless maxScale is negative.
 * For example, scale 1 with DPI 1.5 and a cap of 1.2 becomes 1.2.
 */
using UnityEngine;

namespace UI
{
	public class AdjustTextMeshByDPI : MonoBehaviour 
    {
        public tk2dTextMesh textMesh;
		public float maxScale = -1;

		private void Awake() 
        {
            Assert.IsAssigned(textMesh);

            Vector2 resScale = textMesh.scale;
            var scale = DPI.scale;

            if (maxScale >= 0)
            {
                scale = Mathf.Clamp(scale, 0f, maxScale);
            }
            resScale.x *= scale;
            resScale.y *= scale;
            textMesh.scale = resScale;
            textMesh.Commit();
		}
	}
}

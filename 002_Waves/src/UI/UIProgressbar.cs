/*
 * Fills a bar by setting the content sprite's x scale to a value clamped to 0..1, times the scale
 * captured on the first assignment.
 */
using UnityEngine;

namespace UI
{
	public class UIProgressbar : MonoBehaviourAG
	{
		public tk2dSprite content;

		private bool _scaleAssigned;
		private Vector2 spriteInitScale;

		private float _value;
		
		public float value
		{
			get
			{
				return _value;
			}
			set
			{
				// Without content, the stored value is left unchanged.
				if (content == null) return;
				
				_value = Mathf.Clamp01(value);
				
				// Captured once, during Awake's value = 0, so later values scale the original
				// width; for example, initial x 4 and value 0.25 give 1.
				if (!_scaleAssigned)
				{
					spriteInitScale = content.scale;
					_scaleAssigned = true;
				}
				
				Vector3 v = content.scale;
				v.x = spriteInitScale.x * _value;
				
				content.scale = v;
			}
		}

		protected virtual void Awake ()
		{
			value = 0;
		}
	}
}

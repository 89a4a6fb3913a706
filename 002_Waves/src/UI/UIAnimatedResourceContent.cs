/*
 * One flying copy. Play takes the path, ease and duration from its emitter, picks random Bezier
 * control points and fades in over 0.2s; then Update moves it along a cubic Bezier curve until the
 * timer reaches 1. On arrival it fires OnPosition, fades out, deactivates and hands itself back to
 * the emitter's pool through parent.OnPosition. Play is ignored while active is true, which covers
 * the time from the end of the fade-in until arrival.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI
{
	public class UIAnimatedResourceContent : MonoBehaviourAG
	{
		public System.Action OnPosition;
		
		/// <summary>
		/// Normalized progress from 0 to 1, advanced by deltaTime / animationTime each frame; the
		/// last step may overshoot past 1 before arrival is handled on the next frame.
		/// </summary>
		private float _interpolationTimer;
		private Vector2 _cp0, _cp1;
		private Vector3 _initPos;
		/// <summary>
		/// Sprites and text meshes collected in Awake; SetAlpha fades only these.
		/// </summary>
		private List<object> _cachedObjects = new List<object>();

		public Vector2 startPosition { get; private set; }
		public Vector2 endPosition { get; private set; }
		public bool active { get; private set; }
		public EaseType easeType { get; private set; }
		public float animationTime { get; private set; }
		public UIAnimatedResource parent { get; private set; }
		
		protected virtual void Awake ()
		{
			// The starting z is kept so the copy stays at its original depth while it moves in x
			// and y.
			_initPos = position;
			_cachedObjects.AddRange(GetComponentsInChildren<tk2dBaseSprite>());
			_cachedObjects.AddRange(GetComponentsInChildren<tk2dTextMesh>());
		}

		protected virtual void Update ()
		{			
			Debug.DrawLine(startPosition, endPosition);
			
			if (!active)
			{
				return;
			}

			if (_interpolationTimer < 1)
			{
				_interpolationTimer += Time.deltaTime * (1f / animationTime);

				Vector3 p = BezierInterpolate(startPosition, endPosition, _cp0, _cp1, Ease.EaseProcess(_interpolationTimer, easeType));
				
				p.z = _initPos.z;
				
				position = p;
			}
			else
			{
				_OnPosition();
				active = false;
			}
		}

		public void Play (UIAnimatedResource _parent)
		{	
			if (_parent == null || active)
			{
				return;
			}

			parent = _parent;

			startPosition	= _parent.startPosition;
			endPosition		= _parent.endPosition;
			easeType 		= _parent.easeType;
			position 		= _parent.position;

			// Duration is random, between 50% and 100% of the emitter's; for example, 1s gives 0.5
			// to 1s, so copies launched together arrive at different times.
			animationTime = _parent.animationTime - _parent.animationTime * UnityEngine.Random.Range(0, 0.5f);
			
			_interpolationTimer = 0;
			
			// The perpendicular of the flight line. Each control point is pushed 0.1 to 0.7 units
			// to a random side of its end, so each copy bows differently. If start equals end, the
			// direction is zero and the control points sit on the endpoints.
			Vector2 dir = (startPosition - endPosition).normalized;
			Vector2 ortho = new Vector2(dir.y, -dir.x);
			
			_cp0 = startPosition + ortho * UnityEngine.Random.Range(0.1f, 0.7f) * Mathf.Sign(UnityEngine.Random.Range(-1f, 1f));
			_cp1 = endPosition + ortho * UnityEngine.Random.Range(0.1f, 0.7f) * Mathf.Sign(UnityEngine.Random.Range(-1f, 1f));

			SetActive(true);
			
			// Movement starts only in the fade-in callback; the null check covers a copy destroyed
			// during the fade.
			MonoSingletonPersistent<Ease>.GetInstance().Alpha(0, 1, 0.2f, EaseType.In, SetAlpha, delegate {
				if (this == null) return;

				active = true;
			});
		}

		public void SetAlpha (float _a)
		{
			if (_cachedObjects == null) return;

			for (int i = 0; i < _cachedObjects.Count; i++)
			{
				object cachedObject = _cachedObjects[i];

				if (cachedObject == null) continue;

				// Only objects that cast to tk2dSprite or tk2dTextMesh are faded; other cached
				// sprite types fall through both casts.
				tk2dSprite sprite = cachedObject as tk2dSprite;

				if (sprite != null)
				{
					sprite.SetAlpha(_a);
					continue;
				}

				tk2dTextMesh tm = cachedObject as tk2dTextMesh;

				if (tm != null)
				{
					tm.SetAlpha(_a);
				}
			}
		}

		private void _OnPosition ()
		{
			if (OnPosition != null)
			{
				OnPosition();
			}
			// After the fade-out, the copy deactivates and only then goes back to the emitter's
			// pool.
			MonoSingletonPersistent<Ease>.GetInstance().Alpha(1, 0, 0.2f, EaseType.Out, SetAlpha, delegate {
				if (this == null) return;
				
				active = false;
				SetActive(false);

				if (parent != null)
				{
					parent.OnPosition(this);
				}
			});
		}

		/// <summary>
		/// Evaluates a cubic Bezier curve by repeated lerps: fraction 0 gives p0 and 1 gives p1,
		/// while c0 and c1 bend the path.
		/// </summary>
		private Vector3 BezierInterpolate (Vector3 p0, Vector3 p1, Vector3 c0, Vector3 c1, float fraction)
		{
			Vector3 p0ToC0 = Vector3.Lerp(p0, c0, fraction);
			Vector3 c0ToC1 = Vector3.Lerp(c0, c1, fraction);
			Vector3 c1ToP1 = Vector3.Lerp(c1, p1, fraction);
			
			Vector3 l0 = Vector3.Lerp(p0ToC0, c0ToC1, fraction);
			Vector3 l1 = Vector3.Lerp(c0ToC1, c1ToP1, fraction);
			
			return Vector3.Lerp(l0, l1, fraction);
		}
	}
}

/*
 * Emits pooled copies of a hidden template object that fly from a start transform to an end
 * transform. Awake hides the template, registers the emitter with UIAnimatedResourcesController
 * under id, and can resolve the end point from a registered anchor. Play takes copies from a
 * queue, or clones the template, starts each one, counts it, and can reparent the emitter under
 * the controller's container. Each copy calls OnPosition when it arrives; that returns it to the
 * queue and restores the original parent once the count reaches zero.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI
{
	public class UIAnimatedResource : MonoBehaviourAG
	{
		public EaseType easeType;
		public string id = "AR_";
		public float animationTime = 1f;
		public UnityEngine.Transform baseContent;
		public UnityEngine.Transform start;
		public UnityEngine.Transform end;
		public string endAnchorID;
		public bool autoregister = true;

		protected Transform initParent;
		/// <summary>
		/// Number of copies currently in flight, raised in Play and lowered in OnPosition.
		/// </summary>
		protected int emmitersCount;
		/// <summary>
		/// Finished copies that availablePrefab reuses before it clones the template again.
		/// </summary>
		protected Queue<UIAnimatedResourceContent> _unusedObjectsQueue = new Queue<UIAnimatedResourceContent>();

		/// <summary>
		/// Grows with each clone and is appended to the clone's name.
		/// </summary>
		private int _prefabCounter;

		public virtual Vector3 startPosition
		{
			get
			{
				return (start == null) ? Vector3.zero : start.position;
			}
			set
			{
				if (start != null) start.position = value;
			}
		}

		public virtual Vector3 endPosition
		{
			get
			{
				return (end == null) ? Vector3.zero : end.position;
			}
			set
			{
				if (end != null) end.position = value;
			}
		}

		protected UIAnimatedResourcesController controller
		{
			get
			{
				return MonoSingleton<UIAnimatedResourcesController>.GetInstance();
			}
		}

		protected virtual void Awake ()
		{
			Assert.IsAssigned(baseContent);

			//Hiden base content
			SetActive(false);

			if (autoregister)
			{
				controller.Register(this);
			}

			if (!string.IsNullOrEmpty(endAnchorID))
			{
				// Anchors register in their own Awake, so this lookup succeeds only if the anchor
				// woke first; on failure end keeps its inspector value.
				UIResourceAnchor anchor = controller.GetAnchor(endAnchorID);
				
				if (anchor != null)
				{
					end = anchor.transform;
				}
				else
				{
					Debug.LogWarning("Unable to find anchor " + endAnchorID);
				}
			}

			// Remembered so that Detach can put the emitter back after every copy has arrived.
			initParent = transform.parent;
		}

		protected virtual void Update ()
		{

		}

		public virtual void Play (int _numPrefabs, bool detachFromParent)
		{
			// Each call plays between 1 and 20 copies; for example, 0 becomes 1 and 50 becomes 20.
			_numPrefabs = Mathf.Clamp(_numPrefabs, 1, 20);

			for (int i = 0; i < _numPrefabs; i++)
			{
				UIAnimatedResourceContent c = availablePrefab;
				
				// A failed clone is skipped and not counted, so fewer copies than requested may
				// fly.
				if (c == null) continue;
				
				c.Play(this);
				emmitersCount++;
			}
			
			// The count includes copies still flying from earlier calls, so the emitter reparents
			// if any copy is in flight.
			if (emmitersCount > 0)
			{
				if (detachFromParent)
				{
					Attach();
				}
			}
		}

		public virtual void Play (int _numPrefabs)
		{
			Play(_numPrefabs, true);
		}

		public virtual void Play ()
		{
			Play(1);
		}

		public override void SetActive(bool _active)
		{
			if (baseContent == null) return;

			baseContent.gameObject.SetActive(_active);
		}

		protected virtual UIAnimatedResourceContent availablePrefab
		{
			get
			{
				if (baseContent == null) throw new ArgumentNullException("baseContent");
				
				UIAnimatedResourceContent prefab = null;

				// Dequeued entries that compare null, such as destroyed copies, are dropped until
				// a live one is found or the queue is empty.
				while (_unusedObjectsQueue.Count > 0 && prefab == null)
				{
					prefab = _unusedObjectsQueue.Dequeue();
				}

				if (prefab == null)
				{
					// A new clone is parented under this emitter at the template's local position.
					// A clone without UIAnimatedResourceContent yields null, and no copy is
					// played.
					GameObject obj = Instantiate(baseContent.gameObject) as GameObject;

					if (obj == null) return null;
					
					prefab = obj.GetComponent<UIAnimatedResourceContent>();
					
					if (prefab == null) return null;
					
					prefab.transform.parent = transform;
					prefab.localPosition = baseContent.localPosition;
					prefab.name = prefab.name.Replace("(Clone)", string.Empty) + " - " + _prefabCounter++;
				}

				return prefab;
			}
		}

		public void OnPosition (UIAnimatedResourceContent _prefab)
		{
			EnqueueUnusedPrefab(_prefab);
			// When the last copy in flight arrives, the emitter returns under initParent.
			emmitersCount--;

			if (emmitersCount < 1)
			{
				Detach();
			}
		}

		private void EnqueueUnusedPrefab (UIAnimatedResourceContent _prefab)
		{
			if (_prefab == null) return;

			_unusedObjectsQueue.Enqueue(_prefab);
		}

		private void Attach ()
		{
			controller.Attach(transform);
		}

		private void Detach ()
		{
			transform.parent = initParent;
		}

		public override void Destroy ()
		{
			base.Destroy();

			// Only pooled copies are destroyed here; copies still flying are not in the queue.
			while (_unusedObjectsQueue.Count > 0)
			{
				UIAnimatedResourceContent prefab = _unusedObjectsQueue.Dequeue();

				if (prefab != null)
				{
					prefab.Destroy();
				}
			}

			// This uses Unity's overloaded null check, so an already destroyed object is skipped.
			if (this != null)
			{
                UnityEngine.Object.Destroy(this.gameObject);
			}
		}
	}
}

/*
 * Scene singleton that tracks emitters and anchors by id string and plays emitters on request.
 * Emitters and anchors register themselves in Awake, and a later registration with the same id
 * replaces the earlier one. Detached emitters are moved under a "Container" child created on first
 * use. When this object is destroyed, every registered emitter is destroyed too.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	public class UIAnimatedResourcesController : MonoSingleton<UIAnimatedResourcesController>
	{
		protected Dictionary<string, UIAnimatedResource> resources = new Dictionary<string, UIAnimatedResource>();
		protected Dictionary<string, UIResourceAnchor> anchors = new Dictionary<string, UIResourceAnchor>();

		private Transform _container;

		public UnityEngine.Transform container
		{
			get
			{
				if (_container == null)
				{
					// Created on first access and parented under this controller.
					_container = new GameObject("Container").transform;
					_container.parent = transform;
				}
				
				return _container;
			}
		}

		public void Register (UIAnimatedResource _resource)
		{
			if (_resource == null) return;
			
			// Keyed by id; a duplicate id silently replaces the previous emitter.
			resources[_resource.id] = _resource;
		}

		public void Register (UIResourceAnchor _anchor)
		{
			if (_anchor == null) return;

			Debug.Log("Register Anchor #" + _anchor.name);
			
			anchors[_anchor.id] = _anchor;
		}

		public UIResourceAnchor GetAnchor (string _id)
		{
			UIResourceAnchor anchor = null;
			
			// A null id makes the dictionary throw ArgumentNullException instead of logging.
			if (!anchors.TryGetValue(_id, out anchor))
			{
				Debug.LogWarning("Unable to find ResourceAnchor " + _id);
				return null;
			}
			
			return anchor;
		}

		public void Play (string _id, int _numCopies, bool _detachFromParent)
		{
			UIAnimatedResource resource = null;

			if (!resources.TryGetValue(_id, out resource))
			{
				Debug.LogWarning("Unable to find AnimatedResource " + _id);
				
				return;
			}

			resource.Play(_numCopies, _detachFromParent);
		}

		public void Play (string _id, bool _detachFromParent)
		{
			Play(_id, 1, _detachFromParent);
		}

		public void Play (string _id)
		{
			// Plays one copy and leaves the emitter under its own parent.
			Play(_id, 1, false);
		}

		public void Attach (Transform _resource)
		{
			if (_resource == null) return;

			_resource.parent = container;
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy();

			if (resources != null)
			{
				foreach (UIAnimatedResource resource in resources.Values)
				{
					if (resource != null)
					{
						resource.Destroy();
					}
				}
			}
		}
	}
}

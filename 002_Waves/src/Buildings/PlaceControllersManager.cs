/*
 * Tracks every build spot in a set. When the left mouse button is released without a camera drag,
 * it hides the menus of the places the click was not meant for. When it is destroyed, it calls
 * Destroy on all registered places and drops the set.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Buildings
{
	public class PlaceControllersManager : MonoSingleton<PlaceControllersManager>
	{
		public PlaceController currUsedPlaceControls;
		protected HashSet<PlaceController> places = new HashSet<PlaceController>();

		public void Register(PlaceController place)
		{
			if (place == null)
				return;
			// A HashSet ignores a place that is already registered.
			places.Add(place);
		}

		protected virtual void Update()
		{
			if (Input.GetMouseButtonUp(0) && !Camera2D.Instance.drag)
			{
				var curPressedUIItem = tk2dUIManager.Instance.PressedUIItem;
				var en = places.GetEnumerator();
				while (en.MoveNext())
				{
					var placeController = en.Current;
					if (placeController == null || placeController.uiItem == null)
						continue;
					// A menu stays open only if the pressed item is the manager's own object or a
					// child of that place's UI item; no pressed item hides every menu.
					if (curPressedUIItem == null
						|| (curPressedUIItem.gameObject != gameObject
						&& !placeController.uiItem.CheckIsUIItemChildOfMe(curPressedUIItem)))
					{
						placeController.controls.Hide();
					}
				}
			}
		}

	    protected override void OnDestroy()
	    {
	        base.OnDestroy();
            var en = places.GetEnumerator();
            while (en.MoveNext())
            {
                var place = en.Current;
                if (place != null)
                    place.Destroy();
            }
            places.Clear();
	        // After this the set is null, so Register and Update must not run on this instance
	        // again.
	        places = null;
	    }
	}
}

/*
 * A level-specific place controller that finds its scene instance on demand and reports whether
 * its current building is a VitamineBuilding.
 */
using UnityEngine;

namespace Buildings {
	public class PlaceController_Level5 : PlaceController
	{
	    #region Variables
	    private static PlaceController_Level5 _instance;	
	    #endregion

	    #region Methods
	    public static PlaceController_Level5 GetInstance()
		{
			if (_instance == null) {
				// The scene is searched only while nothing is cached; if no such object exists,
				// null is returned.
				_instance = FindObjectOfType<PlaceController_Level5> ();
			}

			return _instance;
		}
	    #endregion

	    #region Properties
	    public bool hasBoughtVitamineBuilding
	    {
	        get
	        {
	            if (building == null) return false;
                
	            return building.type == typeof(VitamineBuilding);
	        }
	    }
	    #endregion
    }
}

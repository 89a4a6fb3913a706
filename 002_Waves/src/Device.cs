/*
 * Exposes a static device check whose isIpad property always returns false.
 */
using UnityEngine;

public class Device 
{
	public Device () {
	}
	
	public static bool isIpad
	{
		get
		{
			return false;
		}
	}
}

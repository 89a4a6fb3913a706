/*
 * Binds the generic pills controller to Pill without adding behaviour of its own.
 */
using UnityEngine;

namespace UI.AboutLevel
{
	public class PillsGainController : PillsControllerBase<Pill>
	{
	
	}
}

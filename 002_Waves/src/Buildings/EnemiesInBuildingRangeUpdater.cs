/*
 * Declares an empty MonoSingleton subclass with no members of its own.
 */
using UnityEngine;

using NewUnits;

namespace Buildings {
	public class EnemiesInBuildingRangeUpdater : MonoSingleton<EnemiesInBuildingRangeUpdater>
	{
	}
}

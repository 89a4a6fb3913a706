/*
 * Shop icon that, when used, fetches a Golem unit from the resource manager and activates it.
 */
using NewUnits;

namespace HUD
{
	public class Golem : HUDShopIcon
	{
		// Methods
		protected override void OnUse()
		{
			NewUnits.Golem _golem = MonoSingleton<ResourceManager>.GetInstance().GetObject<NewUnits.Golem>(ResourceType.Units, "Golem");
			if (_golem != null)
				_golem.Activate();
		}
	}
}

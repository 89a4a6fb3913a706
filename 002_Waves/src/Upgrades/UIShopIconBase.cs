namespace Upgrades
{
	/// <summary>
	/// An item bought in the shop. How many are bought is kept in the prefs under the icon's name, so the shop and the
	/// level's HUD, whose icons share the name, count the same items.
	/// </summary>
	public abstract class UIShopIconBase : UISelectableIconBase
	{
		private const string boughtCountPrefsID = "SH_BoughtCount_";

		protected Player player { get { return Singleton<Player>.GetInstance(); } }

		public int boughtCount
		{
			get { return BELRIVEXCloudPlayerPrefs.GetInt(boughtCountPrefsID + this.name, 0); }
			set
			{
				BELRIVEXCloudPlayerPrefs.SetInt(boughtCountPrefsID + this.name, value);
				this.OnBoughtCountChanged();
			}
		}

		protected virtual void OnBoughtCountChanged() { }
	}
}

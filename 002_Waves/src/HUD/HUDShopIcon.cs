/*
 * Base for icons in the HUD shop window that spend an item bought earlier. A click is ignored
 * unless the icon has its window, at least one item is left, the subclass allows use and the level
 * has not ended. A click that passes runs the subclass's OnUse, hides the window, notifies help,
 * spends one item and reports analytics. The count text is refreshed in Awake and whenever the
 * base class reports a count change.
 */
namespace HUD
{
	[System.Serializable]
	public abstract class HUDShopIcon : Upgrades.UIShopIconBase
	{
		public tk2dTextMesh boughtCountText;
		/// <summary>
		/// Set by HUDShopWindow.Awake; until then every click is ignored.
		/// </summary>
		public HUDShopWindow shop { private get; set; }

		protected UI.Help.HelpController helpController { get { return MonoSingleton<UI.Help.HelpController>.GetInstance(); } }
		protected SoundEffects.SoundManager sound { get { return SoundEffects.SoundManager.GetInstance(); } }
		protected Levels.LevelStateController stateController { get { return MonoSingletonPersistent<Levels.LevelStateController>.GetInstance(); } }

		protected virtual bool canUseBonus { get { return true; } }

		public sealed override bool canMissClick { get { return true; } }

		protected abstract void OnUse();

		protected override void Awake()
		{
			base.Awake();
			this.UpdateBoughtCount();
		}

		protected override void Update()
		{
			base.Update();
		}

		protected override void OnClick(tk2dUIItem _item)
		{
			// Checks run before anything changes, so a refused click spends nothing and keeps the
			// window open.
			if (this.shop == null || this.boughtCount < 1 || !this.canUseBonus || this.stateController.levelEnded)
				return;

			this.OnUse();
			this.shop.Hide();

			this.helpController.OnClickHUDShopIcon(this.name);
			// The count drops only after OnUse has run.
			this.boughtCount--;

			Playscape.Analytics.Report.Instance.ReportEvent("DiamondBonusUsed/" + name);

			AutoSerializedAsset<GaldaLin.Analytics.AGAnalytics>.Instance.PushEvent(new GaldaLin.Analytics.Implementation.AnalyticsEvent("bonusUse",
				new DeltaDNA.EventBuilder()
					.AddParam("levelName", MonoSingleton<Levels.LevelController>.Instance.levelName)
					.AddParam("bonusType", name)
					.AddParam("waveId", MonoSingleton<Levels.LevelController>.Instance.currWave)
					.AddParam("userTablets", Player.GetInstance().pills)
					.AddParam("userDiamonds", Player.GetInstance().diamonds)
			));
		}

		protected sealed override void OnClickMissed()
		{
		}

		protected override void OnBoughtCountChanged()
		{
			this.UpdateBoughtCount();
		}

		protected virtual void UpdateBoughtCount()
		{
			if (this.boughtCountText == null)
				return;

			this.boughtCountText.text = this.boughtCount.ToString();
		}
	}
}

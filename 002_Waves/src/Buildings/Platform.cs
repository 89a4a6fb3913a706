/*
 * Shows a place's platform as locked, bonus or plain by toggling child objects. While locked, it
 * adds an unlock level to its Controller and listens for the unlock action, which switches to the
 * unlocked look and the basic_buy menu. Setup must come before Lock, because both branches of Lock
 * read the PlaceController's price and bonuses.
 */
using Controls;
using InfoTables;
using UnityEngine;

namespace Buildings
{
	public class Platform : MonoBehaviour
	{
		public GameObject lockedPlatform;
		public GameObject bonusPlatform;
		public GameObject unlockedPlatform;
		public new Controller controls;
		public PlaceController place	{ get; set; }
		public bool locked	{ get; set; }

		private void Awake()
		{
			Assert.IsAssigned(lockedPlatform);
			Assert.IsAssigned(unlockedPlatform);
			Assert.IsAssigned(controls);
		}

		public void Setup(PlaceController _place)
		{
			place = _place;
			AdjustDepth();
		}

		private void OnAction(ControlContent _action)
		{
			// Only the unlock action matters here. After unlocking, the menu returns to the buy
			// level and closes.
			if (_action.name == "UnlockPlatform")
			{
				Lock(false);
				controls.SetLevelImmediately("basic_buy");
				controls.Hide();
			}
		}

		public void Lock(bool _locked)
		{
			if (_locked)
			{
				controls.OnAction += OnAction;
				controls.AddLevel("platform_unlock", "LockedPlatform", _control =>
				{
					// The unlock button's last argument is the negated place price, and the info
					// table shows the price and any nonzero bonuses.
					_control.SetAction(ControlType.UpgradeButton, 0, "UnlockPlatform", "Upgrade", -place.price)
					.SetInfoTableContent("pl_locked", _info =>
					{
						_info.SetColumn("platform_unlock_price", place.price);
						if (_locked)
						{
							if (place.rangeBonus > 0)
								_info.SetColumnWithPercents("range", place.rangeBonus);
							if (place.damageBonus > 0)
								_info.SetColumnWithPercents("damage", place.damageBonus);
							if (place.speedBonus > 0)
								_info.SetColumnWithPercents("speed", place.speedBonus);
						}
					});
				});
				controls.SetLevelImmediately("platform_unlock");
				SetLockedPlatformActive(true);
				SetBonusPlatformActive(false);
			}
			else
			{
				SetLockedPlatformActive(false);
				// Any positive bonus chooses the bonus look over the plain unlocked one.
				if (place.rangeBonus > 0
				    || place.damageBonus > 0
				    || place.speedBonus > 0)
				{
					SetUnlockedPlatformActive(false);
					SetBonusPlatformActive(true);
				}
				else
				{
					SetBonusPlatformActive(false);
					SetUnlockedPlatformActive(true);
				}
			}
			locked = _locked;
		}

		private void AdjustDepth()
		{
			if (place == null || place.depthSort == null)
				return;
			// Only the locked object is moved to the place's sorted depth.
			var pos = lockedPlatform.transform.position;
			pos.z = place.depthSort.depth;
			lockedPlatform.transform.position = pos;
		}

		private void SetBonusPlatformActive(bool _active)
		{
			// With no bonus object assigned, the plain unlocked object stands in for it.
			if (bonusPlatform == null)
			{
				SetUnlockedPlatformActive(_active);
				return;
			}
			bonusPlatform.SetActive(_active);
		}

		private void SetLockedPlatformActive(bool _active)
		{
			if (lockedPlatform == null)
				return;
			lockedPlatform.SetActive(_active);
		}

		private void SetUnlockedPlatformActive(bool _active)
		{
			if (unlockedPlatform == null)
				return;
			unlockedPlatform.SetActive(_active);
		}
	}
}

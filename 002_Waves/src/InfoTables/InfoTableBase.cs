/*
 * Base for info tables that turn an InfoTableContent's keyed entries into display values and hand
 * each one to a per-stat hook. FillWithData calls OnDataUpdated first. It then rounds float values
 * to two places and applies the controller's building bonuses when includeBonuses is set. After
 * that it appends any units text, stores finalValue and dispatches by key. Subclasses must
 * implement OnAddUnknownIcon and OnDataUpdated and override only the stat hooks they display. The
 * controller property supplies the building and the scale values.
 */
using UnityEngine;
using Buildings;
using Controls;

namespace InfoTables
{
	public abstract class InfoTableBase : MonoBehaviourAG
	{
        /// <summary>
        /// Subclasses can clear this to show base values without building bonuses.
        /// </summary>
        protected bool includeBonuses = true;
        protected Vector3 iconizedColumnScale = Vector3.one * 1.2f;
        #region Delegates
        #endregion
        #region Callbacks

        protected abstract void OnAddUnknownIcon(InfoTableItem _item);
        protected abstract void OnDataUpdated();

        protected virtual void OnAddAttackIcon(InfoTableItem _item) { }
        protected virtual void OnAddDefenseIcon(InfoTableItem _item) { }
        protected virtual void OnAddHealthIcon(InfoTableItem _item) { }
        protected virtual void OnAddRangeIcon(InfoTableItem _item) { }
        protected virtual void OnAddSpeedIcon(InfoTableItem _item) { }
        protected virtual void OnAddOxygenIcon(InfoTableItem _item) { }
        protected virtual void OnAddSlowdownIcon(InfoTableItem _item) { }
        protected virtual void OnAddPriceIcon(InfoTableItem _item) { }
        protected virtual void OnAddCriticalAttackIcon(InfoTableItem _item) { }
        protected virtual void FillWithData(InfoTableContent _content)
        {
            if (_content == null) return;

            OnDataUpdated();

            foreach (var element in _content.infoData) {
                InfoTableItem item = element.Value;
                object value = item.localizedValue;

                bool isBuilding = building != null;
                bool isFloat = value is float;
                float floatValue = 0;

                if (isFloat) {
                    // If rounding fails, the value stays as it was and no bonus is applied.
                    try {
                        floatValue = MathExt.Round2Places((float)value);
                        value = floatValue;
                    } catch {
                        isFloat = false;
                    }
                }

                // Bonuses apply only to float values while the controller has a building.
                if (isBuilding && isFloat && includeBonuses) {
                    switch (element.Key) {
                        case "attack":
                        case "damage":
                            // Adds the clamped damage bonus: 10 with a bonus of 0.25 gives 12.5.
                            value = MathExt.Round2Places(floatValue + floatValue * building.damageBonusPercentsClamped);
                            break;
                        case "range":
                        case "radius":
                            value = MathExt.Round2Places(floatValue + floatValue * building.radiusBonusPercents);
                            break;
                        case "speed":
                        case "shootrate":
                            // The speed bonus is subtracted: a value of 2 with a bonus of 0.1
                            // gives 1.8.
                            value = MathExt.Round2Places(floatValue - floatValue * building.speedBonusPercentsClamped);
                            break;
                    }
                }

                if (item.units != null) {
                    // Turns the value into text, so 12.5 with units "s" becomes "12.5s".
                    value = string.Concat(value, item.units);
                }

                item.finalValue = value;

                // Keys match case-sensitively; several stats accept two or three spellings.
                switch (element.Key) {
                    case "attack":
                    case "damage":
                        OnAddAttackIcon(item);
                        break;
                    case "defense":
                    case "defence":
                        OnAddDefenseIcon(item);
                        break;
                    case "health":
                    case "lives":
                    case "live":
                        OnAddHealthIcon(item);
                        break;
                    case "range":
                    case "radius":
                        OnAddRangeIcon(item);
                        break;
                    case "speed":
                    case "shootrate":
                        OnAddSpeedIcon(item);
                        break;
                    case "oxygen":
                        OnAddOxygenIcon(item);
                        break;
                    case "price":
                        OnAddPriceIcon(item);
                        break;
                    case "slowdown":
                        OnAddSlowdownIcon(item);
                        break;
                    case "critical_attack":
                        OnAddCriticalAttackIcon(item);
                        break;
                    default:
                        // For unknown keys, the rounded, bonus and units text is replaced by "key:
                        // value" built from the raw localized value.
                        item.finalValue = string.Concat(item.localizedKey, ": ", item.localizedValue);
                        OnAddUnknownIcon(item);
                        break;
                }
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Inverts each axis of the controller's local scale, using 0 for a zero axis instead of
        /// dividing: (2, 0, 4) gives (0.5, 0, 0.25).
        /// </summary>
        public Vector3 inverseScale
        {
            get
            {
                if (controller == null) return Vector3.one;

                var x = 0f;
                var y = 0f;
                var z = 0f;

                if (controller.localScale.x != 0) {
                    x = 1 / controller.localScale.x;
                }

                if (controller.localScale.y != 0) {
                    y = 1 / controller.localScale.y;
                }

                if (controller.localScale.z != 0) {
                    z = 1 / controller.localScale.z;
                }

                return controller != null ? new Vector3(x, y, z) : Vector3.one;
            }
        }

        public Vector3 scale
        {
            get
            {
                return controller != null ? controller.localScale : Vector3.one;
            }
        }

		public Controller controller
		{
			get;
			set;
		}

        /// <summary>
        /// Null when no controller is set, which also turns off bonus handling in FillWithData.
        /// </summary>
        public Building building
        {
            get
            {
                return controller != null ? controller.building : null;
            }
        }
        #endregion
    }
}

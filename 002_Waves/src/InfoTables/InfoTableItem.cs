/*
 * Holds one table row: the raw key, its localized label, the shown value, plus optional units and
 * padding. Both constructors go through Fill, which looks up the label through the localization
 * singleton and resets the padding to defaultPadding. SetPadding and SetUnits return the same
 * item, so calls can be chained after a SetColumn helper.
 */
using System.Collections.Generic;
using UnityEngine;
using Libs;

namespace InfoTables
{
    public class InfoTableItem
    {
        #region Constructors
        /// <summary>
        /// A string argument resolves to this overload, but it behaves the same as the object
        /// overload.
        /// </summary>
        public InfoTableItem(string _key, string _value)
        {
            Fill(_key, _value);
        }

        public InfoTableItem(string _key, object _localizedValue)
        {
            Fill(_key, _localizedValue);
        }
        #endregion

        #region Public methods
        public InfoTableItem SetPadding(Vector2 _localPadding)
        {
            localPadding = _localPadding;
            return this;
        }

        public InfoTableItem SetUnits(string _units)
        {
            units = _units;
            return this;
        }
        #endregion

        #region Helper methods
        private void Fill(string _key, object _localizedValue)
        {
            var localization = MonoSingletonPersistent<DYLLocalization>.GetInstance();

            key = _key;
            localizedKey = localization.GetValue(_key);
            localizedValue = _localizedValue;
            // Padding is reset on every Fill, so any padding set earlier has to be applied again
            // afterward.
            SetPadding(defaultPadding);
        }
        #endregion

        #region Variables
        public static readonly Vector2 defaultPadding = new Vector2(0, .010f);

        public string key { get; private set; }
        public string localizedKey { get; private set; }
        public object localizedValue { get; set; }
        public object finalValue { get; set; }// To proceed for text

        public Vector2 localPadding { get; private set; }

        public List<Vector2> lineOffsets { get; private set; }
        public string units { get; private set; }

        #endregion
    }
}

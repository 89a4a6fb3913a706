/*
 * Builds a keyed table of display rows for an info panel from a localized JSON object, or row by
 * row through the SetColumn helpers. Every helper ends in SetColumn, which wraps the key and value
 * in an InfoTableItem and stores it in infoData under the key. The unit and prefix variants first
 * look up extra localized text through the shared localization singleton. ToString joins the rows
 * into one text with one row per line.
 */
using System.Collections.Generic;
using UnityEngine;
using Libs;

namespace InfoTables
{
    public class InfoTableContent
    {
        #region Getters
        // Get Localization Manager
        protected DYLLocalization localization { get { return MonoSingletonPersistent<DYLLocalization>.GetInstance(); } }

        public string localizationID { get; private set; }

        /// <summary>
        /// Table-wide default padding. Each InfoTableItem sets its own padding separately (0,
        /// .010), so the two are independent.
        /// </summary>
        private Vector2 _padding = new Vector2(0, .007f);
        public Vector2 padding { get { return _padding; } }
        #endregion

        #region Constructors
        public InfoTableContent()
        {
        }

        public InfoTableContent(string _localizationID)
        {
            // If the ID has no localization entry, the constructor logs and stops, leaving
            // infoData empty and localizationID null.
            var contentJSON = localization.GetJSONObject(_localizationID);

            if (contentJSON == null)
            {
                Debug.Log("Error, unable to find localization for infotable " + _localizationID);
                return;
            }

            ProcessData(contentJSON);

            // Set only after ProcessData succeeds, so a non-null localizationID means the table
            // was filled from localization.
            localizationID = _localizationID;
        }
        #endregion

        #region Public Methods
        public void SetPadding(Vector2 _padding)
        {
            this._padding = _padding;
        }
        #endregion

        #region Processing Methods
        // Process localized data and fill info data
        public void ProcessData(JSONObject _localizedData)
        {
            // Existing rows are cleared before the null check, so a null dictionary leaves the
            // table empty rather than stale.
            var dictionary = _localizedData.ToDictionary();

            // Clear Data
            infoData.Clear();

            if (dictionary == null)
                return;

            // And generate dictionary
            foreach (var _item in dictionary)
            {
                var key = _item.Key;
                var value = _item.Value;

                // Add is safe here because infoData was just cleared and the source dictionary's
                // keys are already unique.
                infoData.Add(key, new InfoTableItem(key, value));
            }
        }

        // Set Column - key is used for localization
        public InfoTableItem SetColumn(string _key, object _value)
        {
            var finalItem = new InfoTableItem(_key, _value);

            // The indexer replaces an existing row with the same key instead of throwing, so
            // calling SetColumn again updates that row.
            infoData[_key] = finalItem;
            return finalItem;
        }

        // Set Column with percent - key is used for localization
        public InfoTableItem SetColumnWithPercents(string _key, float _value)
        {
            var finalValue = DylConfigHelper.ToPercents(_value).ToString();

            // Mathf.Sign returns 1 for zero, so both zero and positive values get a leading "+".
            if (Mathf.Sign(_value) > 0)
                finalValue = "+" + finalValue;

            return SetColumnWithUnits("percents_unit", _key, finalValue);
        }

        // Set Column with prefix - appends prefix for localized value
        public InfoTableItem SetColumnWithPrefix(string _prefixKey, string _key, object _value)
        {
            var preValue = localization.GetValue(_prefixKey);
            // String concatenation puts the localized prefix directly before the value's text. For
            // example, prefix "x" and value 3 give "x3".
            var finalValue = preValue + _value;

            return SetColumn(_key, finalValue);
        }

        // Set Column with Units - key is used for localization
        public InfoTableItem SetColumnWithUnits(string _unitsKey, string _key, object _value)
        {
            var finalItem = SetColumn(_key, _value);
            // Units are stored on the item and not appended to the value text.
            finalItem.SetUnits(localization.GetValue(_unitsKey));
            return finalItem;
        }

        // Set Column with Units of the default time - second
        public InfoTableItem SetColumnWithSpeedUnits(string _key, object _value)
        {
            return SetColumnWithUnits("seconds_unit", _key, _value);
        }

        // Set parameter to existing value e.g in string.Format()
        public void SetColumnParam(string _key, object _param)
        {
            // A missing key is ignored silently.
            if (infoData.ContainsKey(_key))
            {
                var columnInfo = infoData[_key];

                if (!(columnInfo.localizedValue is string))
                {
                    Debug.Log("Error, unable to set non string value with string parameter!");
                    return;
                }

                // Fills the {0} placeholder. For example, "{0} waves" with 5 becomes "5 waves". A
                // later call on a string with no placeholder left leaves it unchanged.
                columnInfo.localizedValue = string.Format((string)columnInfo.localizedValue, _param);
                infoData[_key] = columnInfo;
            }
        }
        
        // Remove column with key
        public void RemoveColumn(string _key)
        {
            infoData.Remove(_key);
        }
        #endregion
        
        #region Overrides
        // To string
        public override string ToString()
        {
            var printString = string.Empty;

            foreach (var _pair in infoData)
            {
                var info = _pair.Value;
                
                var localKey = info.localizedKey;
                var localValue = info.localizedValue.ToString();

                // Rows whose key had no localization print only the value. Otherwise they print
                // "key:value".
                if (info.localizedKey == null)
                {
                    printString += localValue + "\n";
                }
                else
                {
                    printString += localKey + ":" + localValue + "\n";
                }
            }

            return printString;
        }
        #endregion

        #region Variables
        // Info data
        public Dictionary<string, InfoTableItem> infoData = new Dictionary<string, InfoTableItem>();
        #endregion
    }
}

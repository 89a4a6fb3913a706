using UnityEngine;
using Libs;

namespace InfoTables
{
    public class InfoTableIcon : UIIconWithText
    {
        /// <summary>
        /// Offset applied to the whole item inside its final row.
        /// </summary>
        public Vector2 localPadding { get; set; } // Padding of whole item in final row!
    }
}

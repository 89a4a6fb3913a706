/*
 * Plain record describing one scheduled spawn: the unit type, its time, its position index and
 * path index, and a spawned flag.
 */
namespace NewUnits
{
    /// <summary>
    /// Data container for spawn unit.
    /// </summary>
    public class UnitData
    {
        /// <summary>
        /// When no path index is given it defaults to -1.
        /// </summary>
        public UnitData(UnitTypes _unitType, float _time, int _positionIndex, int _pathIndex = -1)
        {
            unitType = _unitType;
            time = _time;
            positionIndex = _positionIndex;
            pathIndex = _pathIndex;
        }

        public bool spawned = false;
        public UnitTypes unitType { get; set; }
        public float time { get; set; }
        public int pathIndex { get; set; }
        public int positionIndex { get; set; }

        public override string ToString()
        {
            // Only the time is shown, for example "2.5".
            return time.ToString();
        }
    }
} // namespace NewUnits

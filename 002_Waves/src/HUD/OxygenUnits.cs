/*
 * Marks an oxygen resource anchor, adding nothing to its base.
 */
using UI;

namespace HUD
{
    public class OxygenUnits : UIResourceAnchor
    {
    }
}

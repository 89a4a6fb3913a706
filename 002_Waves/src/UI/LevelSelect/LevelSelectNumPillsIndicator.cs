/*
 * Shows the player's total pills against the configured maximum; for example, 7 pills with a
 * maximum of 20 reads "7/20".
 */
using UnityEngine;
using Soomla;

namespace UI.LevelSelect
{
    public class LevelSelectNumPillsIndicator : UIButtonWithCountBase
    {
        public override int count { get { return this.player.totalPills; } }

        protected override void OnCountChanged(int _numPills)
        {
            // Reads count instead of the passed argument, so the text tracks player.totalPills.
            numberText.text = count + "/" + Global.ConfigBase.maxNumPills;
        }

    }
}

/*
 * A button on the unit info panel that sends the panel's selected unit to
 * BuildingsController.TargetEnemy. IsTargetButton lets the panel tell this button's clicks apart
 * from misses, so pressing it leaves the panel open.
 */
using Buildings;
using NewUnits;
using UI;
using UnityEngine;

namespace UI
{
    namespace Heroes
    {
        public class TargetUnit : MonoBehaviourAG
        {
            public HUD.UIAboutUnitPanel parentPanel;
            public tk2dUIItem targetUnitButton;

            void Awake()
            {
                Assert.IsAssigned(parentPanel);
                Assert.IsAssigned(targetUnitButton);

                targetUnitButton.OnClick += OnClick;
            }

            void OnClick()
            {
                if (parentPanel == null)
                {
                    return;
                }

                BuildingsController.Instance.TargetEnemy(parentPanel.selectedUnit);
            }

            public bool IsTargetButton(tk2dUIItem item)
            {
                return item == targetUnitButton;
            }
        }
    }
   
}

/*
 * A build spot that runs the base menu handling and then reports each menu hide, show and action
 * name to HelpController.
 */
using Controls;

namespace Buildings
{
	public class PlaceControllerWithHelp : PlaceController
	{
		protected override void OnControlsHidden()
		{
			base.OnControlsHidden();
			helpController.OnHiddenControls();
		}

		protected override void OnControlsShown()
		{
			base.OnControlsShown();
			helpController.OnShownControls();
		}

		protected override void OnAction(ControlContent _action)
		{
			base.OnAction(_action);
			helpController.OnAction(_action.name);
		}
	}
}

/*
 * Immutable record of an assistant step number, show delay and hide-assistant flag, fixed at
 * construction.
 */
namespace UI.Help
{
	public class GameAssistantStep
	{
		public GameAssistantStep(int _step, float _showDelay, bool _hideAssistant)
		{
			step = _step;
			showDelay = _showDelay;
			hideAssistant = _hideAssistant;
		}

		public int step { get; private set; }
		public float showDelay { get; private set; }
		public bool hideAssistant { get; private set; }
	}
}

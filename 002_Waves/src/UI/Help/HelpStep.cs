/*
 * Describes one help step: its type, content ID, event type, optional name and payload are fixed
 * at construction, while the delay, hide flag, follow-up action, show condition and forced-show
 * flag are set afterward through the setter methods.
 */
namespace UI.Help
{
	public class HelpStep
	{
		public HelpStep(HelpType _type, string _contentID, HelpEvent _eventType, string _name = "", object _requiredData = null)
		{
			type = _type;
			contentID = _contentID;
			name = _name;
			eventType = _eventType;
			requiredData = _requiredData;
		}

		public HelpType type { get; private set; }
		public string contentID { get; private set; }
		public HelpEvent eventType { get; private set; }
		public string name { get; private set; }
		public float delay { get; private set; }
		public object requiredData { get; private set; }

		public bool hideAssistant { get; private set; }	

		/// <summary>
		/// True when no condition was set; otherwise the condition delegate runs again on every
		/// read.
		/// </summary>
		public bool canShow
		{
			get
			{
				if(condition == null)
					return true;

				return condition();
			}
		}

		public bool forcedShow { get; private set; }

		public System.Action action { get; private set; }

		protected System.Func<bool> condition { get; private set; }

		public void SetDelay(float _delay) { delay = _delay; }

		public void HideAssistantAfterPass(bool _hide) { hideAssistant = _hide; }

		public void SetActionAfterStep(System.Action _action) { action = _action; }

		public void SetShowCondition(System.Func<bool> _condition) { condition = _condition; }

		public void SetForcedToShow(bool _forced) { forcedShow = _forced; }

		/// <summary>
		/// Returns the name, which is an empty string unless one was passed in.
		/// </summary>
		public override string ToString()
		{
			return name;
		}
	}
}

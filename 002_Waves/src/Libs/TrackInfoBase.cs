namespace Libs
{
	/// <summary>
	/// Data sent along with a tracked event, as a JSON object.
	/// </summary>
	public abstract class TrackInfoBase
	{
		public abstract JSONObject Serialize();
	}
}

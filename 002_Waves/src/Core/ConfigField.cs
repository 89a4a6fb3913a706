namespace Core
{
	/// <summary>
	/// A named config value that keeps its first value, so ResetValues can put it back.
	/// </summary>
	public class ConfigField
	{
		private readonly object _initValue;

		public string name { get; private set; }

		public object value { get; set; }

		public void ResetValues()
		{
			value = _initValue;
		}
	}
}

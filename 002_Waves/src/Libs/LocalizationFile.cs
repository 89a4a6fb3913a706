namespace Libs
{
	/// <summary>
	/// One language's texts, read from a bundled text resource.
	/// </summary>
	public abstract class LocalizationFile
	{
		protected abstract void ParseLocalization(string _langFilePath);

		public abstract string GetValue(string _key, object _param = null);
	}
}

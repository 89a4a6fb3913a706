namespace Libs
{
	/// <summary>
	/// Whether texts are shown in the chosen language (true) or always in English (false).
	/// </summary>
	public static class LanguageSwitcher
	{
		public static bool useNativeLanguage = true;
	}
}

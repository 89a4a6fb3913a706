using UnityEngine;

/// <summary>
/// Base of the game's localization: picks the language from the device and answers texts by key.
/// The one instance is the game's DYLLocalization, kept across scene loads.
/// </summary>
public abstract class Localization : MonoSingletonPersistent<DYLLocalization>
{
	public string LangID { get; protected set; }

	protected override void Awake()
	{
		base.Awake();
		AssignLocalizations();
	}

	protected string DetermineLanguage(SystemLanguage _language)
	{
		switch (_language)
		{
			case SystemLanguage.Czech: return "cs";
			case SystemLanguage.German: return "de";
			case SystemLanguage.Russian: return "ru";
			case SystemLanguage.Italian: return "it";
			case SystemLanguage.Spanish: return "es";
			case SystemLanguage.Portuguese: return "br";
			case SystemLanguage.French: return "fr";
			case SystemLanguage.Chinese:
			case SystemLanguage.ChineseSimplified:
			case SystemLanguage.ChineseTraditional: return "zh";
			case SystemLanguage.Japanese: return "jp";
			default: return "en";
		}
	}

	protected virtual void AssignLocalizations()
	{
		LangID = DetermineLanguage(Application.systemLanguage);
	}

	protected abstract void LoadLocalizations();

	public abstract string GetValue(string _key, object _param = null);
}

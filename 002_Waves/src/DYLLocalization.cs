using UnityEngine;
using Libs;
using UI;

public class DYLLocalization : Localization
{
	/// <summary>
	/// LangID must match one of these names exactly, otherwise langIDEnum throws from Enum.Parse.
	/// </summary>
	public enum Localizations
	{
		None = 0,
		en,
		cs,
		de,
		ru,
		it,
		es,
		br,
		fr,
		zh,
		jp,
	};

	//////////////////////////////////////////////////////////////////////////////////
	/////////////////////////////////// PROPERTIES ///////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////

	public Localizations langIDEnum
	{
		get
		{
			return (Localizations)System.Enum.Parse(typeof(Localizations), LangID);
		}
	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////// OVERRIDES ///////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void SetCustomLanguage(SystemLanguage lang)
	{
		// Takes effect only when AssignLocalizations next runs, which happens inside
		// LoadLocalizations.
		_overridenLangID = DetermineLanguage(lang);
	}

	protected override void AssignLocalizations()
	{
		if (_overridenLangID == null)
		{
			base.AssignLocalizations();
		}
		else
		{
			LangID = _overridenLangID;
		}
	}
	protected override void LoadLocalizations()
	{
		AssignLocalizations();

		// First load english localization.
		defaultLocalization = new DYLLocalizationFile("Localizations/en");
		// Then load custom localization.
		string localizationToLoad = "Localizations/" + LangID;
		// The debug config language, when set, replaces both the device and the custom language,
		// and LangID is updated to match.
		if (AutoSerializedAsset<ConfigDebug>.Asset.localization != Localizations.None)
		{
			localizationToLoad = "Localizations/" + AutoSerializedAsset<ConfigDebug>.Asset.localization;
			LangID = AutoSerializedAsset<ConfigDebug>.Asset.localization.ToString().Replace("Localizations.", string.Empty);
		}
		localization = new DYLLocalizationFile(localizationToLoad);
	}

	public JSONObject GetJSONObject(string _key)
	{
		if (defaultLocalization == null)
			LoadLocalizations();
		if (localization == null)
			return null;

		// If use english language.
		if (!LanguageSwitcher.useNativeLanguage)
		{
			return defaultLocalization.GetJSONObject(_key);
		}

		// At first get custom localization.
		object obj = localization.GetJSONObject(_key);;
		if (obj == null)
		{
			// When there is no value for this key then use en localization.
			obj = defaultLocalization.GetJSONObject(_key);;
			if (obj == null)
			{
				return null;
			}
		}

		// Check object type.
		if (obj is JSONObject)
		{
			return (JSONObject)obj;
		}

		return null;
	}

	public override string GetValue(string _key, object _param = null)
	{
		// First load language data.
		if (defaultLocalization == null)
		{
			LoadLocalizations();
		}

		if (localization == null)
			return null;

		// If use english language.
		if (!LanguageSwitcher.useNativeLanguage)
		{
			return defaultLocalization.GetValue(_key, _param);
		}

		// At first get custom localization.
		string value = localization.GetValue(_key, _param);
		if (value == null)
		{
			// When there is no value for this key then use en localization.
			value = defaultLocalization.GetValue(_key, _param);
			if (value == null)
			{
				return null;
			}
		}

		return value;
	}

	private string _overridenLangID = null;

	/// <summary>
	/// Return localization only for ANSI languages, otherwise English.
	/// </summary>
	public string GetValueANSIOnly(string _key, object _param = null)
	{
		if (defaultLocalization == null)
			LoadLocalizations();
		if (IsANSILang)
			return GetValue(_key, _param);
		// For languages other than en and cs, only the English file is used.
		return defaultLocalization.GetValue(_key, _param);
	}

	public bool IsANSILang
	{
		get
		{
			return LangID == "en" || LangID == "cs";
		}
	}

	protected DYLLocalizationFile		defaultLocalization;
	protected DYLLocalizationFile		localization;
}

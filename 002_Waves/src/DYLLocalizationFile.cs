using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Libs;

/// <summary>
/// Parses a bundled text resource into data. A single-line pair becomes a string, and a "key": line
/// followed by a block becomes a JSONObject.
/// </summary>
public class DYLLocalizationFile : LocalizationFile
{
	public Dictionary<string, object>	data = new Dictionary<string, object>();

	//////////////////////////////////////////////////////////////////////////////////
	///////////////////////////////////// INITS //////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////

	public DYLLocalizationFile()
	{
	}

	public DYLLocalizationFile(string _langFilePath)
	{
		ParseLocalization(_langFilePath);
	}

	//////////////////////////////////////////////////////////////////////////////////
	/////////////////////////////////////// LOAD /////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////

	protected override void ParseLocalization(string _langFilePath)
	{
        Debug.Log("ParseLocalization " + _langFilePath);
		// Reset.
		data.Clear();

		// Load CSV file.
		TextAsset _langFile = (TextAsset)Resources.Load(_langFilePath, typeof(TextAsset));
		// When the resource is missing, data stays empty, so every lookup on this file returns
		// null.
		if (_langFile == null)
		{
			Debug.LogError("Error, localization file " + _langFilePath + " not found!");
			return;
		}

		// Init regex.
		Regex _keyValueRegex = new Regex("^\"(?<name>[^\"]+)\":\"(?<value>[^\"]+)\"$");
		Regex _keyObjectRegex = new Regex("^\"(?<name>[^\"]+)\":$");

		// Local variables.
		int _lang_file_line_counter = 0;

		// We will work with strings as lines.
		using (StringReader _reader = new StringReader(_langFile.text))
		{
			// Iterate lines.
			string _line = null;
			while ((_line = _reader.ReadLine()) != null)
			{
				// Next line.
				_lang_file_line_counter++;

				// Remove spaces in the beginning and in the end of the line.
				_line = _line.Trim();

				// Match key value type.
				Match _match = _keyValueRegex.Match(_line);
				if (_match.Success)
				{
					// Get key and value and add to database.
					string _key = _match.Groups["name"].Value;
					string _value = _match.Groups["value"].Value;

					// Check if key already exists
					object _v = string.Empty;
					// On duplicate keys the first occurrence wins. Later ones are logged and
					// skipped.
					if (data.TryGetValue(_key, out _v))
					{
						Debug.LogError("Error, key " + _key + " already exists!");
						continue;
					}

					// Add to data.
					data.Add(_key, _value);
				}
				else 
				{
					// Match key object type.
					if (_line == string.Empty || _line == " " || _line == "\t" || _line.StartsWith("\\") || _line.StartsWith("//"))
						continue;
					// Lines after "key": are gathered until a line that is exactly "}". Blank and
					// comment lines are dropped. If the brace never comes, the block runs to the
					// end of the file.
					_match = _keyObjectRegex.Match(_line);
					if (_match.Success)
					{
						string _jo = string.Empty;
						string _key = _match.Groups["name"].Value;
						
						// Loop others lines.
						while ((_line = _reader.ReadLine()) != null)
						{
							// Next line.
							_lang_file_line_counter++;

							// Remove spaces in the beginning and in the end of the line.
							_line = _line.Trim();

							// Skip blank or commented lines.
							if (_line == string.Empty || _line == " " || _line == "\t" || _line.StartsWith("\\") || _line.StartsWith("//"))
								continue;
	
							// Add line to buffer.
							_jo += _line + "\n";
							// Should matched key object ends here.
							if ("}" == _line)
								break;
						}
					
						// A duplicate object key keeps the first block, with no error logged.
						if (!data.ContainsKey(_key))
							data.Add(_key, new JSONObject(_jo));
					}
				}
			}
		}
	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////// GET /////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////

	public override string GetValue(string _key, object _param = null)
	{
		if (data.ContainsKey(_key))
		{
			object _o = data[_key];
			if (_o is string)
			{
				// Then process format with parameters.
				string _v = (string)data[_key];
				// With a parameter, the value is a format string, so "Wave {0}" with 3 gives "Wave
				// 3". Braces that are not placeholders make string.Format throw.
				return (_param == null) ? _v : string.Format(_v, _param);
			}
		}
		// Null covers both a missing key and a key that holds a JSONObject.
		return null;
	}

	public JSONObject GetJSONObject(string _key)
	{
		if (data.ContainsKey(_key))
		{
			object _o = data[_key];
			if (_o is JSONObject)
			{
				return (JSONObject)_o;
			}
		}
		return null;
	}
}

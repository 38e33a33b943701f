/*
 * Answers configuration-option queries from two sets of long values: one filled from a JSON
 * stream, and a static set of overrides that every instance shares. The constructor keeps every
 * integer token the JSON reader yields. The query methods check both sets. AddScoped hands
 * ActionScopeLight one action that adds an override and one that removes it. SaveToFile writes
 * only the instance set, sorted, as a JSON array to configuration.json relative to the working
 * directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Monitor.ComponentModel.ObjectModel;

using Newtonsoft.Json;

namespace Monitor.ComponentModel;

public class MockedSystemConfiguration : ISystemConfiguration
{
	/// <summary>
	/// Static, so an override added through AddScoped is seen by every instance until it is
	/// removed.
	/// </summary>
	private static readonly ISet<long> s_overrides;

	public readonly ISet<long> Options;

	static MockedSystemConfiguration()
	{
		s_overrides = new HashSet<long>();
	}

	public static IDisposable AddScoped(KnownOptions option)
	{
		return new ActionScopeLight(() =>
		{
			s_overrides.Add((long)option);
		},
		() =>
		{
			s_overrides.Remove((long)option);
		});
	}

	public MockedSystemConfiguration(ISystemConfigurationProvider provider)
	{
		Options = new HashSet<long>();
		using Stream source = provider.OpenFile();
		using StreamReader streamReader = new StreamReader(source);
		using JsonTextReader jsonTextReader = new JsonTextReader(streamReader);
		while (jsonTextReader.Read())
		{
			// Only tokens whose Value boxes a long are kept, at any nesting depth. Strings, floats
			// and property names are skipped.
			if (jsonTextReader.Value is long value)
			{
				Options.Add(value);
			}
		}
	}

	public void SaveToFile(ISystemConfigurationProvider provider)
	{
		File.Delete("configuration.json");
		// For Options {3, 1} with a CRLF Environment.NewLine this gives "[\r\n1,\r\n3\r\n]\r\n".
		string contents = "[\r\n" + string.Join("," + Environment.NewLine, Options.OrderBy((long x) => x)) + "\r\n]\r\n";
		UTF8Encoding encoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false);
		File.WriteAllText("configuration.json", contents, encoding);
	}

	public bool HasConfigurationOption<T>(T option)
	{
		// Convert.ToInt64 turns an enum value into its underlying number, so the lookup matches
		// the values stored as longs.
		var l = Convert.ToInt64(option);
		return Options.Contains(l) || s_overrides.Contains(l);
	}

	public bool HasConfigurationOptions(params KnownOptions[] options)
	{
		return options.All((KnownOptions x) => Options.Concat(s_overrides).Contains((long)x));
	}

	public bool HasAnyConfigurationOption<T>(IEnumerable<T> options)
	{
		if (options == null)
		{
			return false;
		}
		return options.Select((T x) => System.Convert.ToInt64((object)x)).Any((long x) => Options.Contains(x) || s_overrides.Contains(x));
	}

	public bool HasAnyOfConfigurationOptions(params KnownOptions[] options)
	{
		return HasAnyConfigurationOption(options);
	}

	public bool HasAnyPartnerSolutionsActivated()
	{
		return true;
	}

	public IEnumerable<KnownOptions> GetAllOptions()
	{
		// A value present in both sets is yielded twice.
		return Options.Concat(s_overrides).Cast<KnownOptions>();
	}

	public bool HasConfigurationOption<T>(Guid knownCompanyId, T option)
	{
		return HasConfigurationOption(option);
	}
}

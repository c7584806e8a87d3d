// A stand-in of Unity's engine API for running MainMenu outside Unity: the application and
// PlayerPrefs, with only the members that MainMenu and its example host call.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate = -1;

		/// <summary>
		/// The scene that LoadLevel last asked for; nothing is loaded.
		/// </summary>
		public static string levelToLoad;

		/// <summary>
		/// Set by Quit; the process goes on.
		/// </summary>
		public static bool quitCalled;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			quitCalled = true;
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		private static string file;

		/// <summary>
		/// The keys written since the host last cleared it, in order, with their values.
		/// </summary>
		public static readonly List<(string key, int value)> written = new List<(string key, int value)>();

		/// <summary>
		/// Starts over from the file, one key=value a line, and writes it as values change; with
		/// no file, values stay in memory.
		/// </summary>
		public static void Load(string path)
		{
			file = path;
			values.Clear();
			written.Clear();
			if (file != null && File.Exists(file))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					string[] pair = line.Split('=');
					if (pair.Length == 2 && int.TryParse(pair[1], out int value))
					{
						values[pair[0]] = value;
					}
				}
			}
		}

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			written.Add((key, value));
			if (file != null)
			{
				File.WriteAllLines(file, values.Select(v => v.Key + "=" + v.Value));
			}
		}
	}
}

// Stand-in for the Unity engine, which cannot run here. It holds only the members that the
// game's code calls, so that the text module builds and runs as a plain .NET library.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum SystemLanguage { Unknown, English, Italian, French, German, Spanish, Portuguese, Dutch, Russian, Polish }

	public static class Application
	{
		/// <summary>
		/// The machine's UI language (it follows LANG), or Unknown for a language not in the enum.
		/// </summary>
		public static SystemLanguage systemLanguage {
			get {
				CultureInfo culture = CultureInfo.CurrentUICulture;
				string name = culture.IsNeutralCulture ? culture.EnglishName : culture.Parent.EnglishName;
				SystemLanguage language;
				return Enum.TryParse(name, out language) ? language : SystemLanguage.Unknown;
			}
		}

		public static string persistentDataPath {
			get { return AppContext.BaseDirectory; }
		}
	}

	public class Object
	{
		public string name;
	}

	public class Font : Object
	{
	}

	public static class Resources
	{
		/// <summary>
		/// A T named after a file of that name (any extension) in the Resources folder beside the
		/// running program, or null when there is none.
		/// </summary>
		public static T Load<T>(string name) where T : Object, new() {
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			if (Directory.Exists(folder)) {
				foreach (string file in Directory.GetFiles(folder)) {
					if (Path.GetFileNameWithoutExtension(file) == name) {
						return new T { name = name };
					}
				}
			}
			return null;
		}

		// Nothing is held in memory here, so there is nothing to free.
		public static void UnloadAsset(Object assetToUnload) {
		}
	}

	public static class Debug
	{
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI
{
}

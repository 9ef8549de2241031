using UnityEngine;
using System.IO;

namespace LanleLia.Save
{
	/// <summary>
	/// Saved strings, one small file per key under Application.persistentDataPath, so that a
	/// value set in one run is read back in the next.
	/// </summary>
	public class SaveMap
	{
		static string folder = Path.Combine(Application.persistentDataPath, "SaveMap");

		/// <summary>
		/// Returns null for a key that was never set.
		/// </summary>
		public static string GetString(string key) {
			string path = Path.Combine(folder, key);
			return File.Exists(path) ? File.ReadAllText(path) : null;
		}

		public static void SetString(string key, string value) {
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, key), value);
		}
	}
}

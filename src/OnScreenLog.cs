using UnityEngine;

namespace LanleLia.Utility
{
	public class OnScreenLog
	{
		/// <summary>
		/// Puts a line in the on-screen log. With no renderer here, the line goes to Debug.Log.
		/// </summary>
		public static void Add(string line) {
			Debug.Log(line);
		}
	}
}

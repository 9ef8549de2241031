using LanleLia.Text;

namespace LanleLia
{
	public class LanleLiaManager
	{
		/// <summary>
		/// Set by the TextManager constructor once the texts are loaded.
		/// </summary>
		public static TextManager textManagerInstance;
	}
}

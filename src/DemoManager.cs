namespace LanleLia.Demo
{
	public class DemoManager
	{
		/// <summary>
		/// Build switch: false in the full build, true in a demo build. It must be set before the
		/// first TextManager.GetInstance call.
		/// </summary>
		public static bool demo_mode = false;
	}
}

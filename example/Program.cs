/*
 * Prints the language code and font name at start, after FindLanguage and after an optional switch
 * by display word, marks the current entry in the supported list, then prints each further
 * argument's text as a key.
 */
using System;

using LanleLia.Text;

// Plays the part of the game's menu code:
// dotnet run --project example -- [DISPLAYWORD] [KEY...]
class Program
{
	static void Main(string[] args)
	{
		TextManager textManager = TextManager.GetInstance();
		Console.WriteLine("device: " + textManager.currLang + ", font " + textManager.GetCurrentFont().name);

		textManager.FindLanguage();
		Console.WriteLine("FindLanguage: " + textManager.currLang + ", font " + textManager.GetCurrentFont().name);

		string[] languages = textManager.GetSupportedLanguages();
		int current = textManager.GetCurrentLanguageIndex();
		for (int i = 0; i < languages.Length; i++) {
			Console.WriteLine((i == current ? "* " : "  ") + languages[i]);
		}

		if (args.Length > 0) {
			textManager.setLanguageByDisplayWord(args[0]);
			Console.WriteLine(args[0] + ": " + textManager.currLang + ", font " + textManager.GetCurrentFont().name);
		}

		// Starts at index 1, since args[0] is the display word.
		for (int i = 1; i < args.Length; i++) {
			Console.WriteLine(args[i] + ": " + textManager.GetText(args[i]));
		}
	}
}

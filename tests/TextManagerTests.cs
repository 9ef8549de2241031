/*
 * Checks the text manager's start language, text and presence lookups, language picker, fonts and
 * credits. Each test first calls Fresh, which sets the UI culture, empties the private static
 * instance field by reflection and deletes the SaveMap folder before calling GetInstance, as on a
 * first start. Tests share that field, the culture, the saved files and DemoManager.demo_mode, so
 * the assembly attribute turns off parallel runs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

using LanleLia;
using LanleLia.Demo;
using LanleLia.Save;
using LanleLia.Text;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TextManagerTests
{
	// A first start on a device with the given UI language: no instance yet and nothing saved.
	static TextManager Fresh(string culture)
	{
		// Application.systemLanguage takes the parent culture's English name, so "it-IT" gives
		// Italian and "ja-JP" gives Unknown, since Japanese is not in the enum.
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		// A null target is how reflection sets a static field.
		typeof(TextManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		string saved = Path.Combine(Application.persistentDataPath, "SaveMap");
		if (Directory.Exists(saved)) {
			Directory.Delete(saved, true);
		}
		return TextManager.GetInstance();
	}

	[Fact]
	public void StartTakesTheDeviceLanguageWithoutSaving()
	{
		TextManager textManager = Fresh("it-IT");
		Assert.Equal("it", textManager.currLang);
		Assert.Equal("NotoSans-Regular", textManager.GetCurrentFont().name);
		Assert.Same(textManager, LanleLiaManager.textManagerInstance);
		Assert.Null(SaveMap.GetString("currLang"));

		// Japanese maps to SystemLanguage.Unknown, and English is expected in that case.
		Assert.Equal("en", Fresh("ja-JP").currLang);
	}

	[Fact]
	public void DemoBuildOffersEnglishAlone()
	{
		// Set before Fresh because the flag must be set before GetInstance builds the instance;
		// reset in finally so later tests run the full build.
		DemoManager.demo_mode = true;
		try {
			TextManager textManager = Fresh("it-IT");
			Assert.Equal("en", textManager.currLang);
			Assert.Equal(new[] { "ENGLISH" }, textManager.GetSupportedLanguages());
			Assert.Equal("GIOCA", textManager.GetText("Play", "it"));
		}
		finally {
			DemoManager.demo_mode = false;
		}
	}

	[Fact]
	public void GetTextAnswersByLanguageAndLogsAMissingKey()
	{
		TextManager textManager = Fresh("it-IT");
		Assert.Equal("GIOCA", textManager.GetText("Play"));
		Assert.Equal("JOUER", textManager.GetText("Play", "fr"));
		Assert.Equal("Выполняется выход...", textManager.GetText("LogoutStarted", "ru"));

		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		// Debug.Log writes to Console, so the missing-key message is captured by swapping
		// Console.Out, which finally restores.
		Console.SetOut(log);
		try {
			Assert.Equal("!notfound!", textManager.GetText("play"));
		}
		finally {
			Console.SetOut(console);
		}
		Assert.Contains("chiave ricercata = play", log.ToString());
	}

	[Fact]
	public void GetPresenceTextReadsThePresenceTableAlone()
	{
		TextManager textManager = Fresh("it-IT");
		Assert.Equal("Nel menu principale", textManager.GetPresenceText("MainMenu"));
		Assert.Equal("Im Spiel", textManager.GetPresenceText("Playing", "de"));
		Assert.Equal("!notfound!", textManager.GetPresenceText("Play"));
	}

	[Fact]
	public void FindLanguageTakesSavedThenDeviceThenEnglish()
	{
		TextManager textManager = Fresh("it-IT");
		// Saved after Fresh has cleared the folder, to check that a saved choice beats the Italian
		// device language.
		SaveMap.SetString("currLang", "fr");
		textManager.FindLanguage();
		Assert.Equal("fr", textManager.currLang);

		textManager = Fresh("it-IT");
		textManager.FindLanguage();
		Assert.Equal("it", textManager.currLang);
		Assert.Equal("it", SaveMap.GetString("currLang"));

		textManager = Fresh("ja-JP");
		textManager.FindLanguage();
		Assert.Equal("en", textManager.currLang);
	}

	[Fact]
	public void PickerSwitchesAndSavesByDisplayWord()
	{
		TextManager textManager = Fresh("it-IT");
		textManager.setLanguageByDisplayWord("FRANÇAIS");
		Assert.Equal("fr", textManager.currLang);
		Assert.Equal("fr", SaveMap.GetString("currLang"));
		Assert.Equal("FRANÇAIS", textManager.GetSupportedLanguages()[textManager.GetCurrentLanguageIndex()]);

		// An unknown display word is expected to leave fr in place.
		textManager.setLanguageByDisplayWord("KLINGON");
		Assert.Equal("fr", textManager.currLang);
	}

	[Fact]
	public void FontsFollowTheLanguageCode()
	{
		TextManager textManager = Fresh("it-IT");
		textManager.SetFontChange("jp");
		Assert.Equal("NotoSansCJKjp-Light", textManager.GetCurrentFont().name);
		textManager.SetFontChange("ru");
		Assert.Equal("NotoSans-Regular", textManager.GetCurrentFont().name);
	}

	[Fact]
	public void CreditsGiveTheCreditsText()
	{
		Assert.Contains("a game by LanleLia", Fresh("it-IT").GetCredits());
	}
}

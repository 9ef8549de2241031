/*
 * Holds the game's translated UI strings and the current language in one lazily created instance,
 * reached through GetInstance. The constructor registers the selectable languages and fills two
 * lookup tables keyed by a language code, an underscore and a text key. It then picks a starting
 * language from the device language without saving it, and loads a matching font. Later,
 * FindLanguage or setLanguageByDisplayWord change the language through the currLang property,
 * which writes the code to SaveMap, and then swap the font by unloading the old asset first.
 * GetText and GetPresenceText read the tables, and the language picker uses GetSupportedLanguages
 * and GetCurrentLanguageIndex, which walk the same key set in the same order.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

using LanleLia.Save;
using LanleLia.Utility;
using LanleLia.Demo;

namespace LanleLia.Text
{
	/// <summary>
	/// The constructor is private, so the only instance is the one the Instance property builds;
	/// the constructor also stores itself in LanleLiaManager.textManagerInstance.
	/// </summary>
	public class TextManager
	{
		/// <summary>
		/// Null until the first GetInstance call, and still null if the constructor throws, so the
		/// next call tries to build it again.
		/// </summary>
		private static TextManager instance;

		/// <summary>
		/// Stored in languageSupported under a short code; because the Hashtable holds object,
		/// every read casts it back to infoLang and unboxes a copy.
		/// </summary>
		public struct infoLang {

			/// <summary>
			/// Shown in the picker, and matched exactly (case-sensitive string.Equals) by
			/// setLanguageByDisplayWord, so the text passed back must be identical.
			/// </summary>
			public string displayWord;
			/// <summary>
			/// Compared with Application.systemLanguage in FindFirstLanguage and FindLanguage; each
			/// registered entry uses a different value, so at most one key matches.
			/// </summary>
			public SystemLanguage unityVar;
			/// <summary>
			/// displayWord is the picker label, unityVar the device language that selects this entry.
			/// </summary>
			public infoLang(string displayWord, SystemLanguage unityVar) {
				this.displayWord = displayWord;
				this.unityVar = unityVar;
			}

		};

		/// <summary>
		/// UI strings keyed "&lt;code&gt;_&lt;key&gt;", for example "it_Play" mapping to "GIOCA";
		/// filled once in LoadLanguage and only read afterwards.
		/// </summary>
		Dictionary<string, string> textTable;
		/// <summary>
		/// Uses the same key scheme as textTable but is a separate set read only by
		/// GetPresenceText, so a key such as "Playing" is found here and not by GetText.
		/// </summary>
		Dictionary<string, string> textPresenceTable;
		/// <summary>
		/// Maps each selectable code ("en", "it", ...) to its infoLang; in demo mode it holds only
		/// "en". Its key enumeration order drives both GetSupportedLanguages and
		/// GetCurrentLanguageIndex.
		/// </summary>
		Hashtable languageSupported;
		public string cinese;
		/// <summary>
		/// Resources path that SetFont loads for every code other than "jp".
		/// </summary>
		public string euramerica = "NotoSans-Regular";
		/// <summary>
		/// Resources path that SetFont loads only when the code is "jp".
		/// </summary>
		public string jappo = "NotoSansCJKjp-Light";
		public string kor;


		/// <summary>
		/// Set by SetFont; SetFontChange passes this asset to Resources.UnloadAsset before loading
		/// the next one, so a reference taken earlier from GetCurrentFont points at the unloaded
		/// asset.
		/// </summary>
		public Font currFont;


		/// <summary>
		/// Backing field; FindFirstLanguage writes it directly so the startup choice is not saved,
		/// while every other write goes through currLang.
		/// </summary>
		string _currLang;

		/// <summary>
		/// Reading has no side effect; every assignment also persists the code.
		/// </summary>
		public string currLang {
			get {
				return _currLang;
			}
			set {
				_currLang = value;
				// Runs on each set, even when the value is unchanged, as when FindLanguage assigns
				// back the code it has just read from SaveMap.
				SaveMap.SetString("currLang", value);
			}
		}

		private TextManager()
		{
			textTable = new Dictionary<string, string>();
			textPresenceTable = new Dictionary<string, string>();
			languageSupported = new Hashtable();

			// LoadLanguage must run first: FindFirstLanguage searches languageSupported, and with
			// it empty every device would fall back to "en"; GetText also needs textTable filled.
			LoadLanguage(); //lasciare in questo ordine
			// Sets _currLang and loads the first font, with no unload because no font has been
			// loaded yet.
			FindFirstLanguage();

			// Registered only after a language and font are set, so code that reaches the instance
			// through LanleLiaManager finds it ready.
			LanleLiaManager.textManagerInstance = this;
		}

		/// <summary>
		/// Builds the instance on first read; outside code reaches it through GetInstance.
		/// </summary>
		private static TextManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new TextManager();
				}

				return instance;
			}
		}

		/// <summary>
		/// The first call runs the constructor, which fills all tables and picks the language;
		/// later calls return the same object.
		/// </summary>
		public static TextManager GetInstance()
		{
			return Instance;
		}

		/// <summary>
		/// Reads currLang at call time, so the result follows any language switch made before the
		/// call.
		/// </summary>
		public string GetText( string key ) {
			return GetText (key, currLang);
		}

		/// <summary>
		/// Builds the key as lang + "_" + key; for example GetText("Back", "de") reads "de_Back"
		/// and returns "ZURÜCK". Placeholders such as %1% come back unchanged for the caller to
		/// fill.
		/// </summary>
		public string GetText( string key, string lang ) {
			string f = string.Empty;
			// A missing composite key makes the Dictionary indexer throw KeyNotFoundException; it
			// is caught here so a bad key never propagates to the caller.
			try {
				f = textTable[lang + "_" + key];
			}
			catch (System.Exception e){
				OnScreenLog.Add("chiave ricercata = " + key);
				OnScreenLog.Add(e.StackTrace);
			}

			// An empty f means either the lookup failed or the stored text is empty; both cases
			// get the same marker.
			if (f != string.Empty) {
				return f;
			}
			else {
				// A marker string is returned instead of null, so UI code can display it directly
				// and the missing entry shows on screen.
				return "!notfound!";
			}
		}

		/// <summary>
		/// Same lookup as GetText, but over the presence table and with the current language.
		/// </summary>
		public string GetPresenceText( string key ) {
			return GetPresenceText( key, currLang );
		}

		/// <summary>
		/// Mirrors GetText: composite key, lookup failure caught and logged, and "!notfound!" on
		/// failure or empty text; for example ("Playing", "pt") returns "A jogar".
		/// </summary>
		public string GetPresenceText( string key, string lang ) {
			string f = string.Empty;
			try {
				f = textPresenceTable[lang + "_" + key] ;
			
			} catch (System.Exception e){
				OnScreenLog.Add("chiave ricercata = " + key);
				OnScreenLog.Add(e.StackTrace);

			}
			if (f != string.Empty) {
				return f;
			} else {
				return "!notfound!";
			}

		}

		/// <summary>
		/// Matches the device language against the registered entries, falls back to "en", and
		/// loads the font with SetFont.
		/// </summary>
		public void FindFirstLanguage()
		{ //FindLanguage, ma non salva currLang!
			bool found = false;

			// An Unknown device language skips the search and goes straight to the "en" default.
			if (Application.systemLanguage != SystemLanguage.Unknown) {
				// Example: a device set to Spanish outside demo mode matches "sp"; in demo mode
				// only "en" is registered, so Spanish falls through to the default.
				foreach (string key in languageSupported.Keys) {
					if (Application.systemLanguage == ((infoLang)languageSupported[key]).unityVar) {

						// Writes the backing field, not the property, so nothing is stored in
						// SaveMap here.
						_currLang = key;
						found = true;
					}
				}
			}

			// Written to the field only, so a later FindLanguage can still replace it with saved
			// or device data.
			if (!found) {
				_currLang = "en"; //currLang lingua di default
			}

			// The property getter now returns the code just chosen.
			SetFont(currLang);
		}


		/// <summary>
		/// Chooses in priority order: saved code, then device language, then "en". Unlike
		/// FindFirstLanguage it assigns through currLang, so the choice is saved, and it unloads
		/// the previous font.
		/// </summary>
		public void FindLanguage() {

			bool found = false;

			// Any non-null saved string wins, whether or not it is a key in languageSupported;
			// when it is not, GetCurrentLanguageIndex returns -1.
			if (SaveMap.GetString("currLang") != null ) {

				found = true;	
				// Assigning the property writes the same value back to SaveMap.
				currLang = SaveMap.GetString("currLang");

			} else if (Application.systemLanguage != SystemLanguage.Unknown) {
				foreach (string key in languageSupported.Keys) {

					// Same device match as in FindFirstLanguage, but through the property, so the
					// matched code is persisted.
					if (Application.systemLanguage == ((infoLang)languageSupported[key]).unityVar) {

						currLang = key;
						found = true;
					}
				}
			}

			// Reached only with no saved code and no matching device language; "en" is then saved
			// as well.
			if (!found) {
				currLang = "en"; //currLang lingua di default
			}

			//esegue l'effettiva implementazione
			SetFontChange(currLang);
		}


		/// <summary>
		/// The parameter hides the currLang property, so the switch uses the argument: "jp" loads
		/// jappo, while "it", "ru" or any other code loads euramerica. It overwrites currFont
		/// without unloading; a change after startup goes through SetFontChange.
		/// </summary>
		public void SetFont(string currLang){
			switch(currLang){
			case "jp":
				currFont = Resources.Load<Font>(jappo);
				break;
			default:
				currFont = Resources.Load<Font>(euramerica);
				break;
			}
		}

		/// <summary>
		/// The old font must be unloaded before SetFont replaces currFont; in the reverse order the
		/// newly loaded font would be the one unloaded.
		/// </summary>
		public void SetFontChange(string currLang){
			//libero il font corrente
			Resources.UnloadAsset(currFont);

			//setta il nuovo font
			SetFont(currLang);
		}

		/// <summary>
		/// Returns display words, not codes, in Hashtable key order; in demo mode the result is
		/// just { "ENGLISH" }.
		/// </summary>
		public string[] GetSupportedLanguages(){

			// Sized from the key count so that each key fills exactly one slot.
			string[] returnMe = new string[languageSupported.Keys.Count];

			int i = 0;
			foreach (string key in languageSupported.Keys) {
				returnMe[i++] = ((infoLang)languageSupported[key]).displayWord;
			}

			return returnMe;
		}


		/// <summary>
		/// Returns whatever SetFont loaded last; Resources.Load yields null when no font exists at
		/// the path.
		/// </summary>
		public Font GetCurrentFont(){
			return currFont;
		}

		/// <summary>
		/// Gives the position of currLang in the same key enumeration GetSupportedLanguages uses,
		/// so it indexes that array; it returns -1 when currLang is not a registered key.
		/// </summary>
		public int GetCurrentLanguageIndex(){

			int i = 0;
			int returnMe = -1;
			foreach (string key in languageSupported.Keys) {
				// The loop does not stop on a match; keys are unique, so at most one position
				// matches.
				if (key.Equals(currLang)) {
					returnMe = i;
				}
				i++;
			}

			return returnMe;

		}

		/// <summary>
		/// Reverse of GetSupportedLanguages: finds the code whose display word equals dw exactly
		/// and assigns it, which also saves it.
		/// </summary>
		public void setLanguageByDisplayWord(string dw){
			foreach (string key in languageSupported.Keys) {
				// With no match currLang stays unchanged, yet SetFontChange below still runs,
				// unloading and reloading the font for the current code.
				if(((infoLang)languageSupported[key]).displayWord.Equals(dw)){
					currLang = key;
				}
			}

			SetFontChange(currLang);
		}

		/// <summary>
		/// Runs once from the constructor: registers languages, then fills textTable and
		/// textPresenceTable with one entry per code and text key.
		/// </summary>
		private void LoadLanguage() {
			//il gestore del gioco fa riferimento a chiavi, come currLang
			languageSupported.Add("en", new infoLang("ENGLISH", SystemLanguage.English));

			// Demo mode registers only "en" for selection, but the text tables below are filled
			// for all nine codes either way.
			if(!DemoManager.demo_mode){
				languageSupported.Add("it", new infoLang("ITALIANO", SystemLanguage.Italian));
				languageSupported.Add("fr", new infoLang("FRANÇAIS", SystemLanguage.French));
				languageSupported.Add("de", new infoLang("GERMAN", SystemLanguage.German));
				languageSupported.Add("sp", new infoLang("ESPAÑOL", SystemLanguage.Spanish));
				languageSupported.Add("pt", new infoLang("PORTUGUÊS", SystemLanguage.Portuguese));
				languageSupported.Add("dt", new infoLang("NEDERLANDS", SystemLanguage.Dutch));
				languageSupported.Add("ru", new infoLang("РУССКИЙ", SystemLanguage.Russian));
				languageSupported.Add("pl", new infoLang("POLSKA", SystemLanguage.Polish));
			}

			// Each composite key may be added only once. A duplicate makes Add throw
			// ArgumentException out of the constructor, so instance stays null,
			// LanleLiaManager.textManagerInstance is never set, and every later GetInstance call
			// retries and throws again.
			textTable.Add("en_Play", "PLAY");
			// Codes here must match the keys of languageSupported, because lookups build the
			// prefix from currLang; a registered code without its rows makes GetText return
			// "!notfound!".
			textTable.Add("it_Play", "GIOCA");
			textTable.Add("fr_Play", "JOUER");
			textTable.Add("de_Play", "SPIELEN");
			textTable.Add("sp_Play", "JUGAR");
			textTable.Add("pt_Play", "JOGAR");
			textTable.Add("dt_Play", "SPELEN");
			textTable.Add("ru_Play", "ИГРАТЬ");
			textTable.Add("pl_Play", "GRAJ");

			textTable.Add("en_Options", "OPTIONS");
			textTable.Add("it_Options", "OPZIONI");
			textTable.Add("fr_Options", "OPTIONS");
			textTable.Add("de_Options", "OPTIONEN");
			textTable.Add("sp_Options", "OPCIONES");
			textTable.Add("pt_Options", "OPÇÕES");
			textTable.Add("dt_Options", "OPTIES");
			textTable.Add("ru_Options", "ОПЦИИ");
			textTable.Add("pl_Options", "OPCJE");

			textTable.Add("en_Credits", "CREDITS");
			textTable.Add("it_Credits", "CREDITS");
			textTable.Add("fr_Credits", "CRÉDITS");
			textTable.Add("de_Credits", "MITWIRKENDE");
			textTable.Add("sp_Credits", "CRÉDITOS");
			textTable.Add("pt_Credits", "CRÉDITOS");
			textTable.Add("dt_Credits", "CREDITS");
			textTable.Add("ru_Credits", "ОБ АВТОРАХ");
			textTable.Add("pl_Credits", "AUTORZY");

			// %1% is left in the text; GetText returns it unreplaced.
			textTable.Add("en_SaveSlot", "SAVE SLOT %1%");
			textTable.Add("it_SaveSlot", "SLOT DI SALVATAGGIO %1%");
			textTable.Add("fr_SaveSlot", "EMPLACEMENT DE SAUVEGARDE %1%");
			textTable.Add("de_SaveSlot", "SPEICHERPLATZ %1%");
			textTable.Add("sp_SaveSlot", "ESPACIO DE GUARDADO %1%");
			textTable.Add("pt_SaveSlot", "ESPAÇO DE GRAVAÇÃO %1%");
			textTable.Add("dt_SaveSlot", "OPSLAGVAKJE %1%");
			textTable.Add("ru_SaveSlot", "СЛОТ СОХРАНЕНИЙ %1%");
			textTable.Add("pl_SaveSlot", "ZAPIS GRY %1%");

			// Carries two placeholders; GetText returns the whole string, including the % that
			// follows %2%, unchanged.
			textTable.Add("en_SaveSlotFull", "CONTINUE %1% - %2%%");
			textTable.Add("it_SaveSlotFull", "CONTINUA PARTITA %1% - %2%%");
			textTable.Add("fr_SaveSlotFull", "CONTINUER %1% - %2%%");
			textTable.Add("de_SaveSlotFull", "WEITER %1%-%2%%");
			textTable.Add("sp_SaveSlotFull", "CONTINUAR %1% - %2%%");
			textTable.Add("pt_SaveSlotFull", "CONTINUAR %1% - %2%%");
			textTable.Add("dt_SaveSlotFull", "DOORGAAN %1% - %2%%");
			textTable.Add("ru_SaveSlotFull", "ПРОДОЛЖИТЬ %1% — %2%%");
			textTable.Add("pl_SaveSlotFull", "KONTYNUUJ %1% – %2%%");

			// The 0% is literal text; only %1% is a placeholder here.
			textTable.Add("en_SaveSlotEmpty", "NEW GAME %1% - 0%");
			textTable.Add("it_SaveSlotEmpty", "NUOVA PARTITA %1% - 0%");
			textTable.Add("fr_SaveSlotEmpty", "NOUVELLE PARTIE %1% - 0%");
			textTable.Add("de_SaveSlotEmpty", "NEUES SPIEL %1%-0%");
			textTable.Add("sp_SaveSlotEmpty", "NUEVA PARTIDA %1% - 0%");
			textTable.Add("pt_SaveSlotEmpty", "NOVO JOGO %1% - 0%");
			textTable.Add("dt_SaveSlotEmpty", "NIEUW SPEL %1% - 0%");
			textTable.Add("ru_SaveSlotEmpty", "НОВАЯ ИГРА %1% — 0%");
			textTable.Add("pl_SaveSlotEmpty", "NOWA GRA %1% – 0%");

			textTable.Add("en_Back", "BACK");
			textTable.Add("it_Back", "INDIETRO");
			textTable.Add("fr_Back", "RETOUR");
			textTable.Add("de_Back", "ZURÜCK");
			textTable.Add("sp_Back", "VOLVER");
			textTable.Add("pt_Back", "VOLTAR");
			textTable.Add("dt_Back", "TERUG");
			textTable.Add("ru_Back", "НАЗАД");
			textTable.Add("pl_Back", "WSTECZ");

			textTable.Add("en_Yes", "YES");
			textTable.Add("it_Yes", "SÌ");
			textTable.Add("fr_Yes", "OUI");
			textTable.Add("de_Yes", "JA");
			textTable.Add("sp_Yes", "SÍ");
			textTable.Add("pt_Yes", "SIM");
			textTable.Add("dt_Yes", "JA");
			textTable.Add("ru_Yes", "ДА");
			textTable.Add("pl_Yes", "TAK");

			textTable.Add("en_No", "NO");
			textTable.Add("it_No", "NO");
			textTable.Add("fr_No", "NON");
			textTable.Add("de_No", "NEIN");
			textTable.Add("sp_No", "NO");
			textTable.Add("pt_No", "NÃO");
			textTable.Add("dt_No", "NEE");
			textTable.Add("ru_No", "НЕТ");
			textTable.Add("pl_No", "NIE");

			textTable.Add("en_Erase", "ERASE");
			textTable.Add("it_Erase", "CANCELLA");
			textTable.Add("fr_Erase", "SUPPRIMER");
			textTable.Add("de_Erase", "LÖSCHEN");
			textTable.Add("sp_Erase", "BORRAR");
			textTable.Add("pt_Erase", "APAGAR");
			textTable.Add("dt_Erase", "WISSEN");
			textTable.Add("ru_Erase", "СТЕРЕТЬ");
			textTable.Add("pl_Erase", "SKASUJ");

			textTable.Add("en_QuestionErase", "ARE YOU SURE YOU WANT TO DELETE SAVE SLOT NUMBER %1%?");
			textTable.Add("it_QuestionErase", "SEI SICURO DI VOLER CANCELLARE LO SLOT NUMERO %1%?");
			textTable.Add("fr_QuestionErase", "VOULEZ-VOUS VRAIMENT EFFACER L'EMPLACEMENT DE SAUVEGARDE %1% ?");
			textTable.Add("de_QuestionErase", "SOLL SPEICHERPLATZ %1% WIRKLICH GELÖSCHT WERDEN?");
			textTable.Add("sp_QuestionErase", "¿SEGURO QUE QUIERES BORRAR EL ESPACIO DE GUARDADO NÚMERO %1%?");
			textTable.Add("pt_QuestionErase", "DE CERTEZA QUE QUERES APAGAR O ESPAÇO DE GRAVAÇÃO NÚMERO %1%?");
			textTable.Add("dt_QuestionErase", "WEET JE ZEKER DAT JE OPSLAGVAKJE NUMMER %1% WILT WISSEN?");
			textTable.Add("ru_QuestionErase", "ВЫ ДЕЙСТВИТЕЛЬНО ХОТИТЕ УДАЛИТЬ ЯЧЕЙКУ СОХРАНЕНИЯ %1%?");
			textTable.Add("pl_QuestionErase", "CZY NA PEWNO CHCESZ SKASOWAĆ ZAPIS GRY %1%?");

			textTable.Add("en_Language", "LANGUAGE");
			textTable.Add("it_Language", "LINGUA");
			textTable.Add("fr_Language", "LANGUE");
			textTable.Add("de_Language", "SPRACHE");
			textTable.Add("sp_Language", "IDIOMA");
			textTable.Add("pt_Language", "IDIOMA");
			textTable.Add("dt_Language", "TAAL");
			textTable.Add("ru_Language", "ЯЗЫК");
			textTable.Add("pl_Language", "JĘZYK");

			textTable.Add("en_Vibration", "VIBRATION");
			textTable.Add("it_Vibration", "VIBRAZIONE");
			textTable.Add("fr_Vibration", "VIBRATIONS");
			textTable.Add("de_Vibration", "VIBRATION");
			textTable.Add("sp_Vibration", "VIBRACIÓN");
			textTable.Add("pt_Vibration", "VIBRAÇÃO");
			textTable.Add("dt_Vibration", "TRILFUNCTIE");
			textTable.Add("ru_Vibration", "ВИБРАЦИЯ");
			textTable.Add("pl_Vibration", "WIBRACJE");

			textTable.Add("en_VibrationOn", "ON");
			textTable.Add("it_VibrationOn", "ATTIVATA");
			textTable.Add("fr_VibrationOn", "ACTIVÉES");
			textTable.Add("de_VibrationOn", "EIN");
			textTable.Add("sp_VibrationOn", "SÍ");
			textTable.Add("pt_VibrationOn", "LIGADA");
			textTable.Add("dt_VibrationOn", "AAN");
			textTable.Add("ru_VibrationOn", "ВКЛ.");
			textTable.Add("pl_VibrationOn", "WŁ.");

			textTable.Add("en_VibrationOff", "OFF");
			textTable.Add("it_VibrationOff", "DISATTIVATA");
			textTable.Add("fr_VibrationOff", "DÉSACTIVÉES");
			textTable.Add("de_VibrationOff", "AUS");
			textTable.Add("sp_VibrationOff", "NO");
			textTable.Add("pt_VibrationOff", "DESLIGADA");
			textTable.Add("dt_VibrationOff", "UIT");
			textTable.Add("ru_VibrationOff", "ВЫКЛ.");
			textTable.Add("pl_VibrationOff", "WYŁ.");

			textTable.Add("en_Resolution", "RESOLUTION");
			textTable.Add("it_Resolution", "RISOLUZIONE");
			textTable.Add("fr_Resolution", "RÉSOLUTION");
			textTable.Add("de_Resolution", "AUFLÖSUNG");
			textTable.Add("sp_Resolution", "RESOLUCIÓN");
			textTable.Add("pt_Resolution", "RESOLUÇÃO");
			textTable.Add("dt_Resolution", "RESOLUTIE");
			textTable.Add("ru_Resolution", "РАЗРЕШЕНИЕ");
			textTable.Add("pl_Resolution", "ROZDZIELCZOŚĆ");

			textTable.Add("en_Aliasing", "ANTIALIASING");
			textTable.Add("it_Aliasing", "ANTIALIASING");
			textTable.Add("fr_Aliasing", "ANTICRÉNELAGE");
			textTable.Add("de_Aliasing", "ANTI-ALIASING");
			textTable.Add("sp_Aliasing", "ANTIALIAS");
			textTable.Add("pt_Aliasing", "ANTIALIASING");
			textTable.Add("dt_Aliasing", "ANTI-ALIASING");
			textTable.Add("ru_Aliasing", "СГЛАЖИВАНИЕ");
			textTable.Add("pl_Aliasing", "WYGŁADZANIE KRAWĘDZI");

			textTable.Add("en_Apply", "APPLY");
			textTable.Add("it_Apply", "APPLICA");
			textTable.Add("fr_Apply", "APPLIQUER");
			textTable.Add("de_Apply", "ANWENDEN");
			textTable.Add("sp_Apply", "APLICAR");
			textTable.Add("pt_Apply", "APLICAR");
			textTable.Add("dt_Apply", "TOEPASSEN");
			textTable.Add("ru_Apply", "ПРИМЕНИТЬ");
			textTable.Add("pl_Apply", "ZASTOSUJ");
		
			textTable.Add("en_ConfirmApply", "ARE YOU SURE YOU WANT TO APPLY THE CHANGES?");
			textTable.Add("it_ConfirmApply", "SEI SICURO DI VOLER APPLICARE LE MODIFICHE?");
			textTable.Add("fr_ConfirmApply", "VOULEZ-VOUS VRAIMENT APPLIQUER LES CHANGEMENTS ?");
			textTable.Add("de_ConfirmApply", "SOLLEN DIE ÄNDERUNGEN WIRKLICH ÜBERNOMMEN WERDEN?");
			textTable.Add("sp_ConfirmApply", "¿SEGURO QUE QUIERES APLICAR LOS CAMBIOS?");
			textTable.Add("pt_ConfirmApply", "DE CERTEZA QUE QUERES APLICAR AS ALTERAÇÕES?");
			textTable.Add("dt_ConfirmApply", "WEET JE ZEKER DAT JE DEZE WIJZIGINGEN WILT TOEPASSEN?");
			textTable.Add("ru_ConfirmApply", "ПРИМЕНИТЬ ИЗМЕНЕНИЯ?");
			textTable.Add("pl_ConfirmApply", "CZY NA PEWNO ZASTOSOWAĆ ZMIANY?");

			textTable.Add("en_Exit", "EXIT");
			textTable.Add("it_Exit", "ESCI");
			textTable.Add("fr_Exit", "QUITTER");
			textTable.Add("de_Exit", "VERLASSEN");
			textTable.Add("sp_Exit", "SALIR");
			textTable.Add("pt_Exit", "SAIR");
			textTable.Add("dt_Exit", "SPEL VERLATEN");
			textTable.Add("ru_Exit", "ВЫЙТИ");
			textTable.Add("pl_Exit", "WYJŚCIE");

			textTable.Add("en_ConfirmExit", "ARE YOU SURE YOU WANT TO QUIT THE GAME?");
			textTable.Add("it_ConfirmExit", "SEI SICURO DI VOLER CHIUDERE IL GIOCO?");
			textTable.Add("fr_ConfirmExit", "VOULEZ-VOUS VRAIMENT QUITTER LE JEU ?");
			textTable.Add("de_ConfirmExit", "SPIEL WIRKLICH VERLASSEN?");
			textTable.Add("sp_ConfirmExit", "¿SEGURO QUE QUIERES SALIR DEL JUEGO?");
			textTable.Add("pt_ConfirmExit", "DE CERTEZA QUE QUERES SAIR DO JOGO?");
			textTable.Add("dt_ConfirmExit", "WEET JE ZEKER DAT JE HET SPEL WILT BEËINDIGEN?");
			textTable.Add("ru_ConfirmExit", "ВЫ ДЕЙСТВИТЕЛЬНО ХОТИТЕ ВЫЙТИ ИЗ ИГРЫ?");
			textTable.Add("pl_ConfirmExit", "CZY NA PEWNO WYJŚĆ Z GRY?");

			textTable.Add("en_Resume", "RESUME");
			textTable.Add("it_Resume", "RIPRENDI");
			textTable.Add("fr_Resume", "REPRENDRE");
			textTable.Add("de_Resume", "FORTSETZEN");
			textTable.Add("sp_Resume", "CONTINUAR");
			textTable.Add("pt_Resume", "RETOMAR");
			textTable.Add("dt_Resume", "HERVATTEN");
			textTable.Add("ru_Resume", "ПРОДОЛЖИТЬ");
			textTable.Add("pl_Resume", "WZNÓW");

			textTable.Add("en_Restart", "RESTART");
			textTable.Add("it_Restart", "RICOMINCIA");
			textTable.Add("fr_Restart", "RECOMMENCER");
			textTable.Add("de_Restart", "NEUSTART");
			textTable.Add("sp_Restart", "REINICIAR");
			textTable.Add("pt_Restart", "REINICIAR");
			textTable.Add("dt_Restart", "OPNIEUW STARTEN");
			textTable.Add("ru_Restart", "НАЧАТЬ ЗАНОВО");
			textTable.Add("pl_Restart", "OD POCZĄTKU");

			textTable.Add("en_BackMain", "SAVE AND EXIT");
			textTable.Add("it_BackMain", "SALVA E ESCI");
			textTable.Add("fr_BackMain", "SAUVEGARDER ET QUITTER");
			textTable.Add("de_BackMain", "SPEICHERN UND VERLASSEN");
			textTable.Add("sp_BackMain", "GUARDAR Y SALIR");
			textTable.Add("pt_BackMain", "GRAVAR E SAIR");
			textTable.Add("dt_BackMain", "OPSLAAN EN SPEL VERLATEN");
			textTable.Add("ru_BackMain", "СОХРАНИТЬ И ВЫЙТИ");
			textTable.Add("pl_BackMain", "ZAPISZ I WYJDŹ");

			textTable.Add("en_Copy", "COPY");
			textTable.Add("it_Copy", "COPIA");
			textTable.Add("fr_Copy", "COPIER");
			textTable.Add("de_Copy", "KOPIEREN");
			textTable.Add("sp_Copy", "COPIAR");
			textTable.Add("pt_Copy", "COPIAR");
			textTable.Add("dt_Copy", "KOPIËREN");
			textTable.Add("ru_Copy", "КОПИРОВАТЬ");
			textTable.Add("pl_Copy", "KOPIUJ");

			// Every translation keeps both %1% and %2%, so one caller fills all languages the same
			// way.
			textTable.Add("en_CopyConfirm", "ARE YOU SURE YOU WANT TO COPY SAVE SLOT %1% IN SAVE SLOT %2%?");
			textTable.Add("it_CopyConfirm", "SEI SICURO DI VOLER COPIARE LO SLOT DI SALVATAGGIO %1% NELLO SLOT %2%?");
			textTable.Add("fr_CopyConfirm", "VOULEZ-VOUS VRAIMENT COPIER L'EMPLACEMENT %1% SUR L'EMPLACEMENT %2% ?");
			textTable.Add("de_CopyConfirm", "SOLL SPEICHERPLATZ %1% WIRKLICH NACH SPEICHERPLATZ %2% KOPIERT WERDEN?");
			textTable.Add("sp_CopyConfirm", "¿SEGURO QUE QUIERES COPIAR EL ESPACIO DE GUARDADO %1% EN %2%?");
			textTable.Add("pt_CopyConfirm", "QUERES COPIAR O ESPAÇO DE GRAVAÇÃO %1% PARA O ESPAÇO DE GRAVAÇÃO %2%?");
			textTable.Add("dt_CopyConfirm", "WIL JE OPSLAGVAKJE %1% ECHT KOPIËREN NAAR OPSLAGVAKJE %2%?");
			textTable.Add("ru_CopyConfirm", "ВЫ ДЕЙСТВИТЕЛЬНО ХОТИТЕ СКОПИРОВАТЬ ЯЧЕЙКУ %1% В ЯЧЕЙКУ %2%?");
			textTable.Add("pl_CopyConfirm", "CZY NA PEWNO SKOPIOWAĆ ZAPIS GRY %1% DO ZAPISU GRY %2%?");

			textTable.Add("en_RemapControl", "CONTROLS");
			textTable.Add("it_RemapControl", "CONTROLLI");
			textTable.Add("fr_RemapControl", "COMMANDES");
			textTable.Add("de_RemapControl", "STEUERUNG");
			textTable.Add("sp_RemapControl", "CONTROLES");
			textTable.Add("pt_RemapControl", "CONTROLOS");
			textTable.Add("dt_RemapControl", "BESTURING");
			textTable.Add("ru_RemapControl", "УПРАВЛЕНИЕ");
			textTable.Add("pl_RemapControl", "STEROWANIE");


			textTable.Add("en_LoadRetry", "Retry to load the save data");
			textTable.Add("it_LoadRetry", "Riprova a caricare i salvataggi");
			textTable.Add("fr_LoadRetry", "Réessayer de charger les données sauvegardées");
			textTable.Add("de_LoadRetry", "Laden der Speicherdaten erneut versuchen");
			textTable.Add("sp_LoadRetry", "Reintentar cargar los datos guardados");
			textTable.Add("pt_LoadRetry", "Tentar de novo carregar os dados de gravação");
			textTable.Add("dt_LoadRetry", "Opnieuw proberen de opgeslagen gegevens op te laden");
			textTable.Add("ru_LoadRetry", "Повторить попытку загрузки сохраненных данных");
			textTable.Add("pl_LoadRetry", "Ponów wczytywanie zapisu gry");

			textTable.Add("en_LoadDelete", "Delete the save data");
			textTable.Add("it_LoadDelete", "Cancella i salvataggi");
			textTable.Add("fr_LoadDelete", "Effacer les données sauvegardées");
			textTable.Add("de_LoadDelete", "Speicherdaten löschen");
			textTable.Add("sp_LoadDelete", "Borrar los datos guardados");
			textTable.Add("pt_LoadDelete", "Apagar dados de gravação");
			textTable.Add("dt_LoadDelete", "De opgeslagen gegevens wissen");
			textTable.Add("ru_LoadDelete", "Удалить сохраненные данные");
			textTable.Add("pl_LoadDelete", "Usuń zapisy gry");

			textTable.Add("en_LoadNewSave", "Create new save data");
			textTable.Add("it_LoadNewSave", "Crea un nuovo salvataggio");
			textTable.Add("fr_LoadNewSave", "Créer de nouvelles données sauvegardées");
			textTable.Add("de_LoadNewSave", "Neue Speicherdaten erstellen");
			textTable.Add("sp_LoadNewSave", "Crear datos guardados");
			textTable.Add("pt_LoadNewSave", "Criar novos dados de gravação");
			textTable.Add("dt_LoadNewSave", "Nieuwe gegevens aanmaken om op te slaan");
			textTable.Add("ru_LoadNewSave", "Создать новые сохраненные данные");
			textTable.Add("pl_LoadNewSave", "Utwórz nowy zapis gry");

			textTable.Add("en_LoadFreeSpace", "No data found, create new data?");
			textTable.Add("it_LoadFreeSpace", "Nessun dato trovato, vuoi creare un nuovo salvataggio?");
			textTable.Add("fr_LoadFreeSpace", "Aucune donnée trouvée, créer de nouvelles données ?");
			textTable.Add("de_LoadFreeSpace", "Keine Daten gefunden. Neue Daten erstellen?");
			textTable.Add("sp_LoadFreeSpace", "No hay datos. ¿Quieres crearlos?");
			textTable.Add("pt_LoadFreeSpace", "Não foram encontrados dados, criar novos?");
			textTable.Add("dt_LoadFreeSpace", "Er zijn geen gegevens gevonden, wil je nieuwe gegevens aanmaken?");
			textTable.Add("ru_LoadFreeSpace", "Данные не обнаружены. Создать новые данные?");
			textTable.Add("pl_LoadFreeSpace", "Nie znaleziono zapisu. Utworzyć nowy?");

			textTable.Add("en_LoadDataCorrupted", "Save data are corrupted");
			textTable.Add("it_LoadDataCorrupted", "I dati di salvataggio sono corrotti");
			textTable.Add("fr_LoadDataCorrupted", "Les données sauvegardées sont corrompues");
			textTable.Add("de_LoadDataCorrupted", "Speicherdaten beschädigt");
			textTable.Add("sp_LoadDataCorrupted", "Los datos guardados están dañados");
			textTable.Add("pt_LoadDataCorrupted", "Os dados de gravação estão corrompidos");
			textTable.Add("dt_LoadDataCorrupted", "De opgeslagen gegevens zijn beschadigd");
			textTable.Add("ru_LoadDataCorrupted", "Сохраненные данные повреждены");
			textTable.Add("pl_LoadDataCorrupted", "Zapis gry jest uszkodzony");

			// "Press" and "ToStart" are separate entries so the caller can place something between
			// them; some translations carry their own punctuation, such as the leading comma in
			// the Russian ToStart.
			textTable.Add("en_Press", "Press");
			textTable.Add("it_Press", "Premi");
			textTable.Add("fr_Press", "Appuyez sur");
			textTable.Add("de_Press", "Drücken,");
			textTable.Add("sp_Press", "Pulsa");
			textTable.Add("pt_Press", "Premir");
			textTable.Add("dt_Press", "Druk op");
			textTable.Add("ru_Press", "Нажмите");
			textTable.Add("pl_Press", "Naciśnij");

			textTable.Add("en_ToStart", "to start");
			textTable.Add("it_ToStart", "per iniziare");
			textTable.Add("fr_ToStart", "pour commencer");
			textTable.Add("de_ToStart", "um zu starten");
			textTable.Add("sp_ToStart", "para empezar");
			textTable.Add("pt_ToStart", "para iniciar");
			textTable.Add("dt_ToStart", "om te beginnen");
			textTable.Add("ru_ToStart", ", чтобы начать");
			textTable.Add("pl_ToStart", "aby rozpocząć");

			//ps4 signin
			textTable.Add("en_SelectUser", "Select user");
			textTable.Add("it_SelectUser", "Seleziona utente");
			textTable.Add("fr_SelectUser", "Choix de l'utilisateur");
			textTable.Add("de_SelectUser", "Benutzer auswählen");
			textTable.Add("sp_SelectUser", "Elegir usuario");
			textTable.Add("pt_SelectUser", "Escolher utilizador");
			textTable.Add("dt_SelectUser", "Gebruiker selecteren");
			textTable.Add("ru_SelectUser", "Выбор пользователя");
			textTable.Add("pl_SelectUser", "Wybierz użytkownika");

			textTable.Add("en_ControllerDisconnectedExplanation", "Please reconnect the wireless controller");
			textTable.Add("it_ControllerDisconnectedExplanation", "Per favore ricollega il controller wireless");
			textTable.Add("fr_ControllerDisconnectedExplanation", "Veuillez reconnecter la manette sans fil");
			textTable.Add("de_ControllerDisconnectedExplanation", "Bitte verbinde den Wireless Controller neu");
			textTable.Add("sp_ControllerDisconnectedExplanation", "Vuelve a conectar el mando inalámbrico");
			textTable.Add("pt_ControllerDisconnectedExplanation", "Restabelece a ligação ao comando sem fios");
			textTable.Add("dt_ControllerDisconnectedExplanation", "Sluit de draadloze controller opnieuw aan");
			textTable.Add("ru_ControllerDisconnectedExplanation", "Снова подсоедините беспроводной геймпад");
			textTable.Add("pl_ControllerDisconnectedExplanation", "Podłącz kontroler bezprzewodowy");

			textTable.Add("en_NoUserLoginedAtStartup", "No user signed in. You can play but no progress will be saved.");
			textTable.Add("it_NoUserLoginedAtStartup", "Nessun utente si è collegato. Puoi continuare a giocare, ma i tuoi progressi non saranno salvati.");
			textTable.Add("fr_NoUserLoginedAtStartup", "Aucun utilisateur connecté. Vous pouvez jouer mais aucune progression ne sera sauvegardée.");
			textTable.Add("de_NoUserLoginedAtStartup", "Kein Benutzer angemeldet. Du kannst spielen, der Fortschritt wird jedoch nicht gespeichert.");
			textTable.Add("sp_NoUserLoginedAtStartup", "No has iniciado sesión como usuario. Puedes jugar, pero no se guardarán tus avances.");
			textTable.Add("pt_NoUserLoginedAtStartup", "Nenhum utilizador iniciou sessão. Podes jogar, mas o progresso não será gravado.");
			textTable.Add("dt_NoUserLoginedAtStartup", "Er is geen gebruiker aangemeld. Je kunt spelen, maar je vorderingen worden niet opgeslagen.");
			textTable.Add("ru_NoUserLoginedAtStartup", "Не выполнен вход под именем пользователя. Вы можете играть, но прогресс не будет сохранен.");
			textTable.Add("pl_NoUserLoginedAtStartup", "Brak zalogowanego użytkownika. Postępy w grze nie będą zapisywane.");
			
			textTable.Add("en_Continue", "Continue");
			textTable.Add("it_Continue", "Continua");
			textTable.Add("fr_Continue", "Continuer");
			textTable.Add("de_Continue", "Weiter");
			textTable.Add("sp_Continue", "Continuar");
			textTable.Add("pt_Continue", "Continuar");
			textTable.Add("dt_Continue", "Doorgaan");
			textTable.Add("ru_Continue", "Продолжить");
			textTable.Add("pl_Continue", "Kontynuuj");

			textTable.Add("en_Signin", "Sign in");
			textTable.Add("it_Signin", "Ricollegati");
			textTable.Add("fr_Signin", "Se connecter");
			textTable.Add("de_Signin", "Anmelden");
			textTable.Add("sp_Signin", "Iniciar sesión");
			textTable.Add("pt_Signin", "Iniciar sessão");
			textTable.Add("dt_Signin", "Aanmelden");
			textTable.Add("ru_Signin", "Вход");
			textTable.Add("pl_Signin", "Zaloguj się");
			
			textTable.Add("en_LogoutAccidentally", "You have been signed out. Sign in or progress will not be saved.");
			textTable.Add("it_LogoutAccidentally", "Ti sei disconnesso. Ricollegati o i tuoi progressi non saranno salvati.");
			textTable.Add("fr_LogoutAccidentally", "Vous avez été déconnecté-e. Connectez-vous ou votre progression ne sera pas sauvegardée.");
			textTable.Add("de_LogoutAccidentally", "Du wurdest abgemeldet. Melde dich an, da dein Fortschritt sonst nicht gespeichert wird.");
			textTable.Add("sp_LogoutAccidentally", "Has finalizado tu sesión. Iníciala para guardar tus avances.");
			textTable.Add("pt_LogoutAccidentally", "A tua sessão foi encerrada. Inicia sessão ou o teu progresso não será gravado.");
			textTable.Add("dt_LogoutAccidentally", "Je bent afgemeld. Meld je aan, anders worden je vorderingen niet opgeslagen.");
			textTable.Add("ru_LogoutAccidentally", "Вы вышли. Выполните вход, иначе ваш прогресс не будет сохранен.");
			textTable.Add("pl_LogoutAccidentally", "Wylogowano gracza. Zaloguj się, aby zapisywać postępy w grze.");
			
			textTable.Add("en_LogoutStarted", "You are signing out...");
			textTable.Add("it_LogoutStarted", "Ti stai disconnettendo...");
			textTable.Add("fr_LogoutStarted", "Déconnexion en cours…");
			textTable.Add("de_LogoutStarted", "Du wirst abgemeldet ...");
			textTable.Add("sp_LogoutStarted", "Estás finalizando tu sesión...");
			textTable.Add("pt_LogoutStarted", "Estás a encerrar a sessão...");
			textTable.Add("dt_LogoutStarted", "Je wordt afgemeld...");
			textTable.Add("ru_LogoutStarted", "Выполняется выход...");
			textTable.Add("pl_LogoutStarted", "Trwa wylogowywanie...");

			textTable.Add("en_CallAccountPicker", "Changing the active user can result in data loss.");
			textTable.Add("it_CallAccountPicker", "Cambiare l'utente attivo può causare perdita di dati.");
			textTable.Add("fr_CallAccountPicker", "Le changement d'utilisateur actif peut entraîner une perte de données.");
			textTable.Add("de_CallAccountPicker", "Das Ändern des aktiven Benutzers kann zu Datenverlust führen.");
			textTable.Add("sp_CallAccountPicker", "Si cambias de usuario, se perderán los datos.");
			textTable.Add("pt_CallAccountPicker", "Alterar o utilizador ativo pode levar à perda de dados.");
			textTable.Add("dt_CallAccountPicker", "Als je de actieve gebruiker wijzigt, kunnen er gegevens verloren gaan.");
			textTable.Add("ru_CallAccountPicker", "Смена активного пользователя может привести к потере данных.");
			textTable.Add("pl_CallAccountPicker", "Zmiana aktywnego użytkownika może poskutkować utratą danych.");

			textTable.Add("en_Cancel", "Cancel");
			textTable.Add("it_Cancel", "Annulla");
			textTable.Add("fr_Cancel", "Annuler");
			textTable.Add("de_Cancel", "Abbrechen");
			textTable.Add("sp_Cancel", "Cancelar");
			textTable.Add("pt_Cancel", "Cancelar");
			textTable.Add("dt_Cancel", "Annuleren");
			textTable.Add("ru_Cancel", "Отмена");
			textTable.Add("pl_Cancel", "Anuluj");

			// From here on, entries go only into textPresenceTable and are read through
			// GetPresenceText.
			textPresenceTable.Add("en_MainMenu", "In the main menu");
			textPresenceTable.Add("it_MainMenu", "Nel menu principale");
			textPresenceTable.Add("fr_MainMenu", "Dans le menu principal");
			textPresenceTable.Add("de_MainMenu", "Im Hauptmenü");
			textPresenceTable.Add("sp_MainMenu", "En el menú principal");
			textPresenceTable.Add("pt_MainMenu", "No menu principal");
			textPresenceTable.Add("dt_MainMenu", "In het hoofdmenu");
			textPresenceTable.Add("ru_MainMenu", "В главном меню");
			textPresenceTable.Add("pl_MainMenu", "W menu głównym");

			textPresenceTable.Add("en_Playing", "Playing");
			textPresenceTable.Add("it_Playing", "In gioco");
			textPresenceTable.Add("fr_Playing", "En jeu");
			textPresenceTable.Add("de_Playing", "Im Spiel");
			textPresenceTable.Add("sp_Playing", "Jugando");
			textPresenceTable.Add("pt_Playing", "A jogar");
			textPresenceTable.Add("dt_Playing", "Aan het spelen");
			textPresenceTable.Add("ru_Playing", "Играет");
			textPresenceTable.Add("pl_Playing", "W grze");
		}

		/// <summary>
		/// Returns one fixed text that does not depend on currLang or the tables; runs of newlines
		/// pad its start and end.
		/// </summary>
		public string GetCredits() { //menu credit
			return	"\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n" +
					"forma.8\n" +
					"a game by LanleLia\n\n\n\n" +
					"original concept\n" +
					"Paolo Serra\n\n" +
					"Luca Ferri\n\n\n\n\n" +
					"The forma.8 team\n" +
					"Giorgio Conti\n\n" +
					"Matteo Riva\n\n" +
					"Stefano Greco\n\n" +
					"Chiara Longo\n\n" +
					"Fabio Villa\n\n" +
					"Simone Rizzi\n\n" +
					"Enrico Sala\n\n\n\n" +
					"Special Thanks\n\n" +
					"Roberto Galli\n\n" +
					"Nicola Fabbri\n\n" +
					"Sam Porter\n\n" +
					"Daniel Moore\n\n" +
					"Peter Hale\n\n" +
					"Carlo Neri\n\n" +
					"Ivan Testa\n\n\n\n" +
					"Super Special Thanks\n" +
					"To ExampleBuilders Team\n\n" +
					"Franco Lodi\n" +
					"(FRALODI)\n\n" +
					"Dario Monti\n" +
					"(RIDER42)\n\n" +
					"Elia Moro\n" +
					"(HAMMER)\n\n" +
					"Kevin Wells \n" +
					"(Lazy_Jackal)\n\n" +
					"Tommaso Vitale\n" +
					"(Quietfox90)\n\n" +
					"Skylinesounds\n\n\n" +
					"All our families & friends for the incredible support!\n\n\n\n\n\n" +
					"\n\n\n\n\n\n\n\n\n";
		}

	}

}

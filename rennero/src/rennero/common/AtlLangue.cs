/*
 * Keeps the list of languages the application can show and applies one of them. ScanForLanguages
 * rebuilds the list from built-in English plus each subfolder of a path that holds the assembly's
 * satellite resource DLL. AppliquerLangue sets the current thread's culture and UI culture,
 * falling back to en-US, and sets WPF's default language once per process through a static flag
 * shared by every instance. GetLanguages and GetCurrentLanguage read that state back.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using rennero.om;

namespace rennero.common
{
	public class AtlLangue
	{
		/// <summary>
		/// One entry of the language list: display name, culture name and satellite DLL path, which
		/// is empty for built-in English.
		/// </summary>
		public struct DETAILS_LANGUE
		{
			public string _nom;
			public string _ID;
			public string _path;
			public DETAILS_LANGUE(string nom, string ID, string path)
			{
				this._nom = nom;
				this._ID = ID;
				this._path = path;
			}
		}
		private List<DETAILS_LANGUE> _colLangues;
		private string _languageActive;
		// WPF n'accepte qu'une redéfinition de la langue par défaut par type et par processus.
		private static bool _langueWpfFixee;
		public AtlLangue()
		{
			this._colLangues = new List<DETAILS_LANGUE>();
		}
		public void ScanForLanguages(string path, string nomAssembly)
		{
			this._colLangues.Clear();
			// English is added first on every scan and has no DLL, so the list is never empty,
			// even when the folder is missing or unreadable.
			this._colLangues.Add(new DETAILS_LANGUE("English (United State)", "en-US", string.Empty));
			if (!Directory.Exists(path))
			{
				AtlLogs.EcrireWarning("Erreur: le chemin est inexistant: " + path);
				return;
			}
			try
			{
				// An exception here ends the whole scan; subfolders already handled keep their
				// entries.
				string[] dossiers = Directory.GetDirectories(path);
				for (int i = 0; i < dossiers.Length; i++)
				{
					this.ScanForLanguages_end(dossiers[i], nomAssembly);
				}
			}
			catch (UnauthorizedAccessException accessException)
			{
				AtlLogs.EcrireInfo("ERROR_UnauthorizedAccessException :" + accessException.Message);
			}
			catch (PathTooLongException pathException)
			{
				AtlLogs.EcrireInfo("ERROR_PathTooLongException :" + pathException.Message);
			}
			catch (Exception ex)
			{
				AtlLogs.EcrireError("PathTooLongException :" + ex.Message);
			}
		}
		private void ScanForLanguages_end(string path, string nomAssembly)
		{
			try
			{
				string[] fichiers = Directory.GetFiles(path);
				for (int i = 0; i < fichiers.Length; i++)
				{
					string fichier = fichiers[i];
					// Splitting on backslash relies on Windows-style paths. The second-to-last
					// segment is the culture folder, for example "fr-FR" in
					// ...\fr-FR\rennero.resources.dll.
					string[] segments = fichier.Split(new char[]
					{
						'\\'
					});
					// The match is exact and case-sensitive. With nomAssembly "rennero", only
					// "rennero.resources.dll" counts, giving an entry such as ("French (France)",
					// "fr-FR", full path).
					if (segments[segments.Length - 1] == nomAssembly + ".resources.dll")
					{
						// A folder name that is not a known culture makes this constructor throw,
						// and the catch below then skips the rest of that folder's files.
						CultureInfo cultureInfo = new CultureInfo(segments[segments.Length - 2]);
						this._colLangues.Add(new DETAILS_LANGUE(cultureInfo.DisplayName, segments[segments.Length - 2], fichier));
						AtlLogs.EcrireInfo("Ajout de la langue: " + cultureInfo.DisplayName);
					}
				}
			}
			catch (UnauthorizedAccessException accessException)
			{
				AtlLogs.EcrireInfo("ERROR_UnauthorizedAccessException :" + accessException.Message);
			}
			catch (PathTooLongException pathException)
			{
				AtlLogs.EcrireInfo("ERROR_PathTooLongException :" + pathException.Message);
			}
			catch (Exception ex)
			{
				AtlLogs.EcrireError("PathTooLongException :" + ex.Message);
			}
		}
		public void AppliquerLangue(string culture)
		{
			if (!string.IsNullOrEmpty(culture))
			{
				try
				{
					AtlLogs.EcrireInfo("Application de la langue suivante: " + culture);
					// Only the calling thread changes. An invalid name throws here and falls
					// through to the en-US fallback below.
					Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
					this._languageActive = culture;
					// Passes the IETF tag of the culture just set, for example "fr-FR".
					FixerLangueWpf(CultureInfo.CurrentCulture.IetfLanguageTag);
					return;
				}
				catch (Exception ex)
				{
					AtlLogs.EcrireError("Erreur lors du changement de langue: " + ex.Message);
					Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
					this._languageActive = "en-US";
					FixerLangueWpf("en-US");
					return;
				}
			}
			AtlLogs.EcrireInfo("La langue est null. Langue par default: en-US");
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			this._languageActive = "en-US";
			FixerLangueWpf("en-US");
		}
		/// <summary>
		/// Seul le premier appel fixe la langue par défaut de WPF ; les suivants ne changent que
		/// la culture du thread.
		/// </summary>
		private static void FixerLangueWpf(string langue)
		{
			if (!_langueWpfFixee)
			{
				FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(langue)));
				_langueWpfFixee = true;
			}
		}
		public DETAILS_LANGUE[] GetLanguages()
		{
			DETAILS_LANGUE[] langues = new DETAILS_LANGUE[this._colLangues.Count];
			// Returns a copy, so callers cannot change the internal list.
			this._colLangues.CopyTo(langues);
			return langues;
		}
		public string GetCurrentLanguage()
		{
			if (string.IsNullOrEmpty(this._languageActive))
			{
				return "en-US";
			}
			return this._languageActive;
		}
	}
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;

namespace Evolution.Platform.Core.Web
{
	/// <summary>
	/// The theme named by the "Theme" setting. Its files lie under Themes/&lt;theme&gt;/ in the web
	/// root, and its own texts in the T.resx of that folder.
	/// </summary>
	public class ThemeMgrCore
	{
		private readonly string _themeFolder;

		private readonly Dictionary<string, string> _texts;

		public ThemeMgrCore(string theme, string webRoot)
		{
			Theme = theme;
			_themeFolder = Path.Combine(webRoot, "Themes", theme);

			string resx = Path.Combine(_themeFolder, "T.resx");
			_texts = File.Exists(resx)
				? XDocument.Load(resx).Root.Elements("data").ToDictionary(d => (string)d.Attribute("name"), d => (string)d.Element("value"))
				: new Dictionary<string, string>();
		}

		public string Theme { get; private set; }

		/// <summary>
		/// URL of the theme folder, ending in "/".
		/// </summary>
		public string ThemePath
		{
			get { return VirtualPathUtility.ToAbsolute("~/Themes/" + Theme + "/"); }
		}

		/// <summary>
		/// URL of the file inside the theme folder, whether the file is there or not.
		/// </summary>
		public string GetThemeFilePath(string filePath)
		{
			return ThemePath + AppRelative(filePath);
		}

		public bool TryGetThemeFilePath(string filePath, out string fileThemePath)
		{
			fileThemePath = File.Exists(Path.Combine(_themeFolder, AppRelative(filePath))) ? GetThemeFilePath(filePath) : null;
			return fileThemePath != null;
		}

		/// <summary>
		/// The theme's file when present, else the file's own URL outside the theme.
		/// </summary>
		public string GetThemeFilePathOrDefault(string filePath)
		{
			string fileThemePath;
			return TryGetThemeFilePath(filePath, out fileThemePath) ? fileThemePath : VirtualPathUtility.ToAbsolute("~/" + AppRelative(filePath));
		}

		/// <summary>
		/// The theme's own text for the key, or null when the theme has none.
		/// </summary>
		public string GetString(string key)
		{
			string text;
			return _texts.TryGetValue(key, out text) ? text : null;
		}

		// "~/css/a.css", "/css/a.css" and "css/a.css" all name the file css/a.css of the web root.
		private static string AppRelative(string filePath)
		{
			return filePath.TrimStart('~').TrimStart('/');
		}
	}
}

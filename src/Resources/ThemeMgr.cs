/*
 * Static facade that forwards theme name, theme path, themed file lookups and string lookups to
 * one ThemeMgrCore, resolved lazily from the Funq container kept in application state under
 * "ScriptServerContainer". The first access must happen during an HTTP request, and the resolved
 * instance is then cached for the life of the process.
 */
using Evolution.Platform.Core.Web;
using System;
using System.Web;

namespace Resources
{
	public static class ThemeMgr
	{
		static ThemeMgrCore _tm_instance = null;

		private static object _lock = new object();

		public static ThemeT T { get; set; } = new ThemeT(); // Translations

		public static ThemeHtmlHelper Html { get; private set; } = new ThemeHtmlHelper();

		public static ThemeUrlHelper Url { get; private set; } = new ThemeUrlHelper();

		static ThemeMgrCore _tm
		{
			get
			{
				// The lock makes concurrent first requests resolve and store the instance only
				// once.
				lock (_lock)
				{
					if (_tm_instance == null)
					{
						if(HttpContext.Current == null)
						{
							throw new Exception("Tring to get ThemeMgrCore from no httpcontext");
						}

						_tm_instance = ((Evolution.Platform.Core.IoC.Funq.Container)HttpContext.Current.Application["ScriptServerContainer"]).Resolve<ThemeMgrCore>();

						if (_tm_instance == null)
						{
							throw new NullReferenceException("No ThemeMgrCore instance.");
						}
					}

					return _tm_instance;
				}
			}
		}

		public static string Theme
		{
			get { return _tm.Theme; }
		}

		public static string ThemePath
		{
			get { return _tm.ThemePath; }
		}

		public static string GetThemeFilePath(string filePath)
		{
			return _tm.GetThemeFilePath(filePath);
		}

		public static bool TryGetThemeFilePath(string filePath, out string fileThemePath)
		{
			return _tm.TryGetThemeFilePath(filePath, out fileThemePath);
		}

		public static string GetThemeFilePathOrDefault(string filePath)
		{
			return _tm.GetThemeFilePathOrDefault(filePath);
		}

		public static string GetStringT(string str)
		{
			var result = _tm.GetString(str);
			if (result != null)
			{
				return result;
			}

			// When the theme has no entry for the key, lookup falls back to the T resource table.
			return Resources.T.ResourceManager.GetString(str);
		}
	}
}

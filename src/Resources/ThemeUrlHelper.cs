using Resources;

namespace Resources
{
	/// <summary>
	/// Provides easy access to overridable url paths from templates and master pages
	/// </summary>
	public class ThemeUrlHelper
	{
		public string ThemeContent(string fileUrlPath)
		{
			return ThemeMgr.GetThemeFilePath(fileUrlPath);
		}

		/// <summary>
		/// Returns the theme file when present, else the default path.
		/// </summary>
		public string ThemeContentOrDefault(string fileUrlPath)
		{
			return ThemeMgr.GetThemeFilePathOrDefault(fileUrlPath);
		}
	}
}

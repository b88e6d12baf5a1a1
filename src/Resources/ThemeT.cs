using Resources;

namespace Resources
{
	/// <summary>
	///  Provides simple access to all tokens used for themes overriding.
	/// </summary>
	public class ThemeT // Translations
	{
		/// <summary>
		/// Read on every access, so the theme override is checked before the standard translation.
		/// </summary>
		public string txtUsuario { get { return ThemeMgr.GetStringT("txtUsuario"); } }
	}
}

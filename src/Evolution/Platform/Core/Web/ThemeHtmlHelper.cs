namespace Evolution.Platform.Core.Web
{
	/// <summary>
	/// Html helper for templates (ThemeMgr.Html); it has no members yet.
	/// </summary>
	public class ThemeHtmlHelper
	{
	}
}

/*
 * Sets up the application's services once at start: a theme manager for the configured theme and a
 * cache, registered in one container stored in application state.
 */
using Evolution.Platform.Core.IoC.Funq;
using Evolution.Platform.Core.Web;
using System;
using System.Configuration;
using System.Web;

namespace Zaltevan.Evolution.ScriptServer
{
	public class Global : HttpApplication
	{
		/// <summary>
		/// Creates the container that Resources.ThemeMgr reads from the application state.
		/// </summary>
		protected void Application_Start(object sender, EventArgs e)
		{
			Container container = new Container();
			container.Register(new ThemeMgrCore(ConfigurationManager.AppSettings["Theme"], AppDomain.CurrentDomain.BaseDirectory));
			// The explicit type argument keys this entry by ICache, so Resolve<ICache>() finds it;
			// otherwise it would be keyed by Cache.
			container.Register<ICache>(new Cache());
			Application["ScriptServerContainer"] = container;
		}
	}
}

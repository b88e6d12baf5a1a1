using System;
using System.IO;
using System.Web;
using Xunit;
using Zaltevan.Evolution.ScriptServer;

namespace ScriptServer.Tests
{
	/// <summary>
	/// Starts the application as the host does (Global.Application_Start) before the first HttpContext
	/// of the process: from then on ConfigurationManager reads the web configuration, not App.config,
	/// so run.sh runs the tests of category "Web" in a process of their own.
	/// </summary>
	public class WebApplication
	{
		public WebApplication()
		{
			AppDomain.CurrentDomain.SetData(".appVPath", "/");	// the application's virtual path, set by the host
			new StartedGlobal().Start();
		}

		public static void Request(string queryString)
		{
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Default.aspx", queryString), new HttpResponse(new StringWriter()));
		}

		private class StartedGlobal : Global
		{
			public void Start()
			{
				Application_Start(this, EventArgs.Empty);
			}
		}
	}

	[CollectionDefinition("Web")]
	public class WebCollection : ICollectionFixture<WebApplication>
	{
	}
}

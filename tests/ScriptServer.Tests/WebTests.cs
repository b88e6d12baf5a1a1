/*
 * Part of the "Web" collection, so the application is started once before these tests, and each
 * constructor sets a fresh HttpContext for Default.aspx. The tests cover the Demo theme's texts
 * and files, the query-string listing, and the cache resolved from the container kept in
 * application state. The container lasts for the whole run, so each cache test uses a key of its
 * own.
 */
using Evolution.Platform.Core.IoC.Funq;
using Evolution.Platform.Core.Web;
using Resources;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Web;
using Xunit;
using Zaltevan.Evolution.ScriptServer;

namespace ScriptServer.Tests
{
	[Collection("Web"), Trait("Category", "Web")]
	public class WebTests
	{
		public WebTests()
		{
			// An empty query string; FormatVariablesListsTheQueryString sets its own.
			WebApplication.Request("");
		}

		private static ICache Cache
		{
			// Resolve gives null when no ICache was registered, so a missing registration fails
			// here.
			get { return ((Container)HttpContext.Current.Application["ScriptServerContainer"]).Resolve<ICache>(); }
		}

		[Fact]
		public void ThemeTextWinsOverTAndUnknownKeyIsNull()
		{
			Assert.Equal("Agente", ThemeMgr.T.txtUsuario);
			Assert.Equal("Aceptar", ThemeMgr.GetStringT("btnAceptar"));
			// An unknown key gives null, not the key or an empty string.
			Assert.Null(ThemeMgr.GetStringT("noSuchKey"));
		}

		[Fact]
		public void ThemeFileIsUsedOnlyWhenPresent()
		{
			string path;
			Assert.Equal("Demo", ThemeMgr.Theme);
			Assert.Equal("/Themes/Demo/", ThemeMgr.ThemePath);
			Assert.True(ThemeMgr.TryGetThemeFilePath("theme.css", out path));
			Assert.Equal("/Themes/Demo/theme.css", path);
			Assert.False(ThemeMgr.TryGetThemeFilePath("missing.css", out path));
			Assert.Null(path);
			// "~/theme.css" and "theme.css" name the same file. A missing file falls back to its
			// URL outside the theme, while ThemeContent gives the theme URL even when no file
			// exists.
			Assert.Equal("/Themes/Demo/theme.css", ThemeMgr.Url.ThemeContentOrDefault("~/theme.css"));
			Assert.Equal("/missing.css", ThemeMgr.Url.ThemeContentOrDefault("missing.css"));
			Assert.Equal("/Themes/Demo/missing.css", ThemeMgr.Url.ThemeContent("/missing.css"));
		}

		[Fact]
		public void FormatVariablesListsTheQueryString()
		{
			WebApplication.Request("a=1&b=x&c=%22Ana%22+%26+1%3E0");
			// Each pair becomes "name= value<br />" with the decoded value HTML-encoded, so
			// quotes, & and > come out as entities.
			Assert.Equal("a= 1<br />b= x<br />c= &quot;Ana&quot; &amp; 1&gt;0<br />", AdoNet.FormatVariables());
		}

		[Fact]
		public void CacheFetchesAnObservableOnce()
		{
			int fetches = 0;
			Func<IObservable<string>> fetch = () => Observable.Return("v" + ++fetches);
			Assert.Equal("v1", Cache.GetOrFetchObject("observable", fetch).Wait());
			// The second call gets the kept "v1" without running fetch again.
			Assert.Equal("v1", Cache.GetOrFetchObject("observable", fetch).Wait());
			Assert.Equal(1, fetches);
		}

		[Fact]
		public void CacheFetchesATaskOnce()
		{
			int fetches = 0;
			Func<Task<int[]>> fetch = () => Task.FromResult(new[] { ++fetches, 7 });
			Assert.Equal(new[] { 1, 7 }, Cache.GetOrFetchObject("task", fetch).Wait());
			// The array goes through the cache and is compared element by element.
			Assert.Equal(new[] { 1, 7 }, Cache.GetOrFetchObject("task", fetch).Wait());
			Assert.Equal(1, fetches);
		}

		[Fact]
		public void CacheFetchesAgainOnceExpired()
		{
			int fetches = 0;
			Func<IObservable<int>> fetch = () => Observable.Return(++fetches);
			// The entry is kept with an expiration already past, so the next call fetches again
			// and gets 2.
			Cache.GetOrFetchObject("expired", fetch, DateTimeOffset.Now.AddSeconds(-1)).Wait();
			Assert.Equal(2, Cache.GetOrFetchObject("expired", fetch).Wait());
		}
	}
}

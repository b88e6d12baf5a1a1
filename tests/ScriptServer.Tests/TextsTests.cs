/*
 * Through reflection, collects every static non-public string property of Resources.T in
 * ThemeMgr's assembly. It checks their count, that each one is non-empty, and two known values.
 */
using Resources;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ScriptServer.Tests
{
	public class TextsTests
	{
		[Fact]
		public void EveryTextOfTHasAValueAndFormattedTextsKeepTheirPlaceholders()
		{
			var t = typeof(ThemeMgr).Assembly.GetType("Resources.T");
			var texts = t.GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(string)).ToDictionary(p => p.Name, p => (string)p.GetValue(null));

			// The 205 must change whenever a text is added or removed.
			Assert.Equal(205, texts.Count);
			Assert.All(texts, text => Assert.False(string.IsNullOrEmpty(text.Value), text.Key));
			Assert.Equal("El registro del cliente está en estado 7.", string.Format(texts["errClienteEnEstado"], 7));
			Assert.Equal("Mostrando registros del _START_ al _END_ de un total de _TOTAL_ registros", texts["dataTable_oLanguage_sInfo"]);
		}
	}
}

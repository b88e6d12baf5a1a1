using System.Configuration;

namespace Zaltevan.Evolution.EvolutionLibrary
{
	public static class Configuration
	{
		/// <summary>
		/// The "EvolutionDb" connection string of the application's configuration (Web.config).
		/// </summary>
		public static string EvolutionDbConnectionString
		{
			get { return ConfigurationManager.ConnectionStrings["EvolutionDb"].ConnectionString; }
		}
	}
}

/*
 * Holds a private and a public URL as one value pair.
 */
namespace ZALTEVAN.Evolution.ScriptServer
{
	public struct WebAgentAPIEndPoints
	{
		public string PrivateURL;
		public string PublicURL;
	}
}

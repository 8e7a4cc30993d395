using System.Net;

namespace Translate
{
	/// <summary>
	/// Proxy and timeout of the translator's requests; the defaults are those of an HttpWebRequest.
	/// </summary>
	public class NetworkSetting
	{
		public IWebProxy Proxy { get; set; } = WebRequest.DefaultWebProxy;
		public int Timeout { get; set; } = 100000;
	}
}

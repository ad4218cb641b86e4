// Stand-in for the maker's news web service, which cannot be had here. It answers the one SOAP 1.1
// call the program makes, GetNews (001_BusinessObjects/src/NewsService), with the news items of the
// data file it is given, and nothing else. Usage: NewsService <port> <news.xml>
// news.xml: <news><item id="guid" title="..." url="..." showOnEveryStart="true|false" /></news>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace NewsService
{
	internal static class Program
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Vendor = "http://www.vendor.example";
		private const String GetNewsAction = "http://www.service-host.example/GetNews";

		private static Int32 Main(String[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: NewsService <port> <news.xml>");
				return 2;
			}
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
			listener.Start();
			Console.WriteLine("News stand-in listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Answer(context, args[1]);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex.Message);
				}
			}
		}

		private static void Answer(HttpListenerContext context, String newsFile)
		{
			String action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
			if (context.Request.HttpMethod != "POST" || action != GetNewsAction)
			{
				context.Response.StatusCode = 404;
				context.Response.Close();
				return;
			}
			XDocument request = XDocument.Load(context.Request.InputStream);
			XElement usage = request.Descendants(Vendor + "usage").FirstOrDefault();
			Console.WriteLine("GetNews from version {0}, total usages {1}",
				(String)request.Descendants(Vendor + "version").FirstOrDefault(),
				(String)usage?.Element(Vendor + "TotalUsages"));

			// Member order as the client's data contract reads it: Title, URL, NewsID, ShowOnEveryStart.
			XElement result = new XElement(Vendor + "GetNewsResult",
				XDocument.Load(newsFile).Root.Elements("item").Select(item =>
					new XElement(Vendor + "NewsItem",
						new XElement(Vendor + "Title", (String)item.Attribute("title")),
						new XElement(Vendor + "URL", (String)item.Attribute("url")),
						new XElement(Vendor + "NewsID", (String)item.Attribute("id")),
						new XElement(Vendor + "ShowOnEveryStart", ((Boolean?)item.Attribute("showOnEveryStart") ?? false) ? "true" : "false"))));
			XDocument response = new XDocument(
				new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
					new XElement(Soap + "Body",
						new XElement(Vendor + "GetNewsResponse", new XAttribute("xmlns", Vendor.NamespaceName), result))));

			Byte[] body = Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting));
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}

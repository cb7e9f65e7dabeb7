// Stand-in for the online licensing service, a licence server that can't be had here. It listens
// on this machine only, on the port that its argument gives, answers the five SOAP 1.1 operations
// by their SOAP action, and always refuses: its answer names what it was sent and is never a licence.
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace LicensingService
{
	public static class Program
	{
		const string Tempuri="http://tempuri.org/";

		public static void Main(string[] args)
		{
			if(args.Length!=1)
			{
				Console.Error.WriteLine("usage: LicensingService.exe PORT");
				Environment.Exit(2);
			}
			Start(int.Parse(args[0]));
			Console.WriteLine("Stand-in licensing service on port " + args[0]);
			Thread.Sleep(Timeout.Infinite);
		}

		public static HttpListener Start(int port)
		{
			HttpListener listener=new HttpListener();
			listener.Prefixes.Add("http://localhost:" + port + "/");
			listener.Start();
			Thread serving=new Thread(delegate()
			{
				// Ends when the listener is closed.
				while(listener.IsListening)
				{
					HttpListenerContext context;
					try
					{
						context=listener.GetContext();
					}
					catch(Exception)
					{
						return;
					}
					Answer(context);
				}
			});
			serving.IsBackground=true;
			serving.Start();
			return listener;
		}

		static void Answer(HttpListenerContext context)
		{
			string operation=(context.Request.Headers["SOAPAction"] ?? "").Trim('"').Replace(Tempuri, "");
			XmlDocument request=new XmlDocument();
			request.Load(context.Request.InputStream);
			XmlNamespaceManager ns=new XmlNamespaceManager(request.NameTable);
			ns.AddNamespace("t", Tempuri);
			XmlNode body=request.SelectSingleNode("//t:" + operation, ns);
			string refusal=body==null ? null : Refusal(operation, body, ns);

			context.Response.ContentType="text/xml; charset=utf-8";
			if(refusal==null)
				context.Response.StatusCode=400;
			else
			{
				XmlWriterSettings settings=new XmlWriterSettings();
				settings.Encoding=new UTF8Encoding(false);
				using(XmlWriter xml=XmlWriter.Create(context.Response.OutputStream, settings))
				{
					xml.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
					xml.WriteStartElement("soap", "Body", null);
					xml.WriteStartElement(operation + "Response", Tempuri);
					xml.WriteElementString(operation + "Result", Tempuri, refusal);
					xml.WriteEndDocument();
				}
			}
			context.Response.Close();
		}

		static string Refusal(string operation, XmlNode body, XmlNamespaceManager ns)
		{
			Func<string, string> field=delegate(string name)
			{
				XmlNode node=body.SelectSingleNode("t:" + name, ns);
				return node==null ? "" : node.InnerText;
			};
			switch(operation)
			{
				case "GetLicense":
				case "GetNewLicense":
					return "No licence for product key '" + field("serialno") + "' and company '" + field("company") + "': this stand-in licensing service refuses every licence.";
				case "GenerateDemoLicense":
					return "No demo licence for product key '" + field("serialno") + "' and company '" + field("company") + "': this stand-in licensing service refuses every licence.";
				case "GetDemoLicense":
					return "No demo licence for '" + field("email") + "': this stand-in licensing service refuses every licence.";
				case "DeActivateLicense":
					return "Product key '" + field("serialno") + "' of company '" + field("company") + "' was not deactivated: this stand-in licensing service refuses every licence.";
			}
			return null;
		}
	}
}

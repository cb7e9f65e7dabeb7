using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using Dalrilia.Licensing.online_licensing;

namespace Dalrilia.Licensing
{
	/// <summary>
	/// The licence state that Licform drives, and its calls to the online licensing service.
	/// </summary>
	public class ManagementInfo
	{
		private static ManagementInfo instance;
		public LicInfo LicInfo{get;private set;}
		public List<FeatureInfo> FeatureInfos{get;private set;}
		public bool show_manual;

		private ManagementInfo()
		{
			LicInfo=new LicInfo();
			LicInfo.computername=Environment.MachineName;
			FeatureInfos=new List<FeatureInfo>();
		}

		public static ManagementInfo Instance
		{
			get
			{
				if(instance==null)
					instance=new ManagementInfo();
				return instance;
			}
		}

		public string StatusMessage
		{
			get{return "Licensed to " + LicInfo.company_name + " until " + LicInfo.expiry_date.ToLongDateString();}
		}

		/// <summary>
		/// Sends the licence details to the service. Returns "" once its licence is stored, else the
		/// service's refusal. Throws a LicenseException when the service can't be reached.
		/// </summary>
		public string RegisterLicense(bool demo)
		{
			string answer;
			try
			{
				answer=Call(delegate(Service1SoapClient client)
				{
					if(demo)
						return client.GenerateDemoLicense(LicInfo.program_id, LicInfo.serial_number, LicInfo.system_id, LicInfo.company_name, LicInfo.computername, LicInfo.ipaddress, LicInfo.email);
					return client.GetNewLicense(LicInfo.program_id, LicInfo.serial_number, LicInfo.system_id, LicInfo.company_name, LicInfo.computername, LicInfo.ipaddress, LicInfo.email);
				});
			}
			catch(Exception ex) when (ex is CommunicationException || ex is TimeoutException)
			{
				throw new LicenseException(typeof(ManagementInfo), this, "The licensing service can't be reached (" + ex.GetBaseException().Message + ")", ex);
			}

			// An empty answer is no licence either.
			if(string.IsNullOrEmpty(answer))
				return "The licensing service sent no licence";
			XmlDocument license=new XmlDocument();
			try
			{
				license.LoadXml(answer);
			}
			catch(XmlException)
			{
				return answer;
			}
			if(license.DocumentElement.Name!="license")
				return answer;

			LicInfo.activation_key=license.DocumentElement["activation_key"].InnerText;
			LicInfo.company_name=license.DocumentElement["company_name"].InnerText;
			LicInfo.expiry_date=XmlConvert.ToDateTime(license.DocumentElement["expiry_date"].InnerText, XmlDateTimeSerializationMode.Local);
			FeatureInfos.Clear();
			foreach(XmlElement feature in license.DocumentElement.GetElementsByTagName("feature"))
			{
				FeatureInfo info=new FeatureInfo();
				info.feature=feature.InnerText;
				info.feature_signature=feature.GetAttribute("signature");
				FeatureInfos.Add(info);
			}
			return "";
		}

		/// <summary>
		/// Asks the service to deactivate the licence. True when the service refuses.
		/// </summary>
		public bool DeRegisterLicense()
		{
			string answer=Call(delegate(Service1SoapClient client)
			{
				return client.DeActivateLicense(LicInfo.program_id, LicInfo.serial_number, LicInfo.system_id, LicInfo.company_name, LicInfo.computername);
			});
			return answer!="";
		}

		public string GenerateKey(int seed)
		{
			int key=seed;
			foreach(char c in LicInfo.serial_number + LicInfo.company_name)
				key=unchecked(key*31 + c);
			return key.ToString("X8");
		}

		/// <summary>
		/// The client takes its endpoint from the host's configuration.
		/// </summary>
		private static string Call(Func<Service1SoapClient, string> call)
		{
			Service1SoapClient client=new Service1SoapClient();
			try
			{
				string answer=call(client);
				client.Close();
				return answer;
			}
			catch
			{
				client.Abort();
				throw;
			}
		}
	}
}

/*
 * Carries the licence details that the activation form reads and edits. The public properties have
 * internal setters, so only code in this assembly changes them, and the constructor fills in the
 * starting values.
 */
using System;

namespace Dalrilia.Licensing
{
	/// <summary>
	/// Summary description for LicInfo.
	/// </summary>
	public class LicInfo
	{
		public string serial_number{get;internal set;}
		public string system_id{get;internal set;}
		public DateTime expiry_date{get;internal set;}
		public string feature_key{get;internal set;}	
		public string company_name{get;internal set;}
		public string activation_key{get;internal set;}
		public string program_id{get;internal set;}
		public string email{get;internal set;}
		internal string status_message;
		internal bool demo_permitted;
		internal string signature;
		internal bool loaded;
		internal string computername;
		internal string ipaddress;
		internal string graceperiod;
		internal string renewdays;

		/// <summary>
		/// Starts unloaded, with empty strings, "0" for graceperiod and renewdays, and expiry at
		/// the current moment; program_id, email, computername and ipaddress stay null.
		/// </summary>
		internal LicInfo()
		{
			serial_number="";
			system_id="";
			expiry_date=DateTime.Now;
			feature_key="";
			company_name="";
			activation_key="";
			status_message="Details missing";
			demo_permitted=false;
			signature="";
			graceperiod="0";
			renewdays="0";
			loaded=false;
		}
	}
}

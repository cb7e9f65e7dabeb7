/*
 * Holds a feature string and its signature, splitting the string at dashes into a key and a value.
 */
using System;

namespace Dalrilia.Licensing
{
	/// <summary>
	/// Summary description for FeatureInfo.
	/// </summary>
	public class FeatureInfo
	{
		public string feature;
		public string feature_signature;
		public string Value
		{
			get
			{
				try
				{
					// For "a-b-c" this gives "b"; with no dash the index throws and null is
					// returned.
					return feature.Split('-')[1];
				}
				catch{return null;}
			}
		}

		public string Key
		{
			get
			{
				try
				{
					return feature.Split('-')[0];
				}
				catch{return null;}
				}
		}
	}
}

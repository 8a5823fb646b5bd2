/*
 * Extra name parts for a passenger, defined inline within PassengerMetadataType. The array
 * properties use XmlElement, so each entry becomes its own repeated element with no wrapper. A
 * null or empty array writes nothing. SurnamePrefix is a single optional element.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class PassengerMetadataTypeNameDetail8
	{
		private string[] givenNamePrefixField;

		private string[] titleSuffixField;

		private string surnamePrefixField;

		private string[] surnameSuffixField;

		[XmlElement("GivenNamePrefix")]
		public string[] GivenNamePrefix
		{
			get
			{
				return this.givenNamePrefixField;
			}
			set
			{
				this.givenNamePrefixField = value;
			}
		}

		[XmlElement("TitleSuffix")]
		public string[] TitleSuffix
		{
			get
			{
				return this.titleSuffixField;
			}
			set
			{
				this.titleSuffixField = value;
			}
		}

		/// <summary>
		/// The only single-valued part. It is written once when non-null and omitted when null.
		/// </summary>
		public string SurnamePrefix
		{
			get
			{
				return this.surnamePrefixField;
			}
			set
			{
				this.surnamePrefixField = value;
			}
		}

		[XmlElement("SurnameSuffix")]
		public string[] SurnameSuffix
		{
			get
			{
				return this.surnameSuffixField;
			}
			set
			{
				this.surnameSuffixField = value;
			}
		}
	}
}

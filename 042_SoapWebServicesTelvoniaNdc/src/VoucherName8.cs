/*
 * Voucher holder's name: a Surname child, Given and Middle entries repeated inline without a
 * wrapper, optional Title and SurnameSuffix elements, and two IDREFS attributes that point at
 * other objects by ID.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class VoucherName8
	{
		private VoucherNameSurname8 surnameField;

		private VoucherNameGiven8[] givenField;

		private string titleField;

		private object surnameSuffixField;

		private VoucherNameMiddle8[] middleField;

		private string refsField;

		private string objectMetaReferencesField;

		public VoucherNameSurname8 Surname
		{
			get
			{
				return this.surnameField;
			}
			set
			{
				this.surnameField = value;
			}
		}

		[XmlElement("Given")]
		public VoucherNameGiven8[] Given
		{
			get
			{
				return this.givenField;
			}
			set
			{
				this.givenField = value;
			}
		}

		public string Title
		{
			get
			{
				return this.titleField;
			}
			set
			{
				this.titleField = value;
			}
		}

		/// <summary>
		/// Typed as object, so the serializer writes an xsi:type attribute naming the runtime type
		/// and uses it to choose the type when reading.
		/// </summary>
		public object SurnameSuffix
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

		[XmlElement("Middle")]
		public VoucherNameMiddle8[] Middle
		{
			get
			{
				return this.middleField;
			}
			set
			{
				this.middleField = value;
			}
		}

		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get
			{
				return this.refsField;
			}
			set
			{
				this.refsField = value;
			}
		}

		/// <summary>
		/// Also an IDREFS list, written as a separate attribute from refs.
		/// </summary>
		[XmlAttribute(DataType = "IDREFS")]
		public string ObjectMetaReferences
		{
			get
			{
				return this.objectMetaReferencesField;
			}
			set
			{
				this.objectMetaReferencesField = value;
			}
		}
	}
}

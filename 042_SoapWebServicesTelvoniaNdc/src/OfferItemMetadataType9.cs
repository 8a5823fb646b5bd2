/*
 * Metadata for an offer item, built on the base metadata attributes. XmlSerializer writes each
 * non-null property as a child element named after the property and leaves null ones out.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "OfferItemMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("OfferItemMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class OfferItemMetadataType9 : MetadataObjectBaseType8
	{
		private OfferItemMetadataTypeATPCO8 aTPCOField;

		private OfferItemMetadataTypeIncentives8 incentivesField;

		private OfferItemMetadataTypeMatch8[] matchesField;

		private OfferItemMetadataTypeTerms8 termsField;

		private OfferItemMetadataTypeTimeLimits8 timeLimitsField;

		private OfferItemMetadataTypeRule8 ruleField;

		private OfferStatusType8 statusField;

		/// <summary>
		/// Properties are emitted in declaration order, so reordering them changes the element
		/// order in the XML, which schema validation may reject.
		/// </summary>
		public OfferItemMetadataTypeATPCO8 ATPCO
		{
			get
			{
				return this.aTPCOField;
			}
			set
			{
				this.aTPCOField = value;
			}
		}

		public OfferItemMetadataTypeIncentives8 Incentives
		{
			get
			{
				return this.incentivesField;
			}
			set
			{
				this.incentivesField = value;
			}
		}

		/// <summary>
		/// Written as a Matches wrapper element holding one Match element per entry. Null entries
		/// are skipped rather than written as nil.
		/// </summary>
		[XmlArrayItem("Match", IsNullable = false)]
		public OfferItemMetadataTypeMatch8[] Matches
		{
			get
			{
				return this.matchesField;
			}
			set
			{
				this.matchesField = value;
			}
		}

		public OfferItemMetadataTypeTerms8 Terms
		{
			get
			{
				return this.termsField;
			}
			set
			{
				this.termsField = value;
			}
		}

		public OfferItemMetadataTypeTimeLimits8 TimeLimits
		{
			get
			{
				return this.timeLimitsField;
			}
			set
			{
				this.timeLimitsField = value;
			}
		}

		public OfferItemMetadataTypeRule8 Rule
		{
			get
			{
				return this.ruleField;
			}
			set
			{
				this.ruleField = value;
			}
		}

		/// <summary>
		/// Holds no Specified flag, so whenever the instance is non-null it is written as the last
		/// child element.
		/// </summary>
		public OfferStatusType8 Status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
			}
		}
	}
}

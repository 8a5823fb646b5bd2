using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc21 {
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class ServiceListRequestType {
        /// <remarks/>
        [XmlArrayItemAttribute("ContactInfo", typeof(ContactInfoType), IsNullable=false)]
        public ContactInfoType[] ContactInfoList;

        /// <remarks/>
        [XmlArrayItemAttribute("DatedMarketingSegment", IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;

        /// <remarks/>
        [XmlArrayItemAttribute("DatedOperatingLeg", IsNullable=false)]
        public DatedOperatingLegType[] DatedOperatingLegList;

        /// <remarks/>
        [XmlArrayItemAttribute("DatedOperatingSegment", IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;

        /// <remarks/>
        [XmlElementAttribute("FareWaiver")]
        public FareWaiverType[] FareWaiver;

        /// <remarks/>
        public MetadataType Metadata;

        /// <remarks/>
        public OfferCriteriaType OfferCriteria;

        /// <remarks/>
        [XmlElementAttribute("Pax")]
        public PaxType[] Pax;

        /// <remarks/>
        [XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType[] PaxSegmentList;

        /// <remarks/>
        [XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsCriteriaType[] PaymentFunctions;

        /// <remarks/>
        [XmlElementAttribute("Policy")]
        public PolicyType[] Policy;

        /// <remarks/>
        public ResponseParametersRequestType ResponseParameters;

        /// <remarks/>
        public ServiceListCoreRequestType ServiceListCoreRequest;
    }
}

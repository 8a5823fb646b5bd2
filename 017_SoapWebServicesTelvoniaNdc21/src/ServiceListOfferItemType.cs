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
    public class ServiceListOfferItemType {
        /// <remarks/>
        [XmlElementAttribute("DatedOperatingLegRefID", DataType="token")]
        public string[] DatedOperatingLegRefID;

        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string OfferItemID;

        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string OwnerCode;

        /// <remarks/>
        [XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;

        /// <remarks/>
        [XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;

        /// <remarks/>
        [XmlElementAttribute("Service")]
        public ServiceIdKeyType[] Service;
    }
}

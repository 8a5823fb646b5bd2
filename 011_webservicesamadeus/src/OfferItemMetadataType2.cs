using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace webservices.amadeus
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace=@"http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", TypeName=@"OfferItemMetadataType")]
    public class OfferItemMetadataType2 : MetadataObjectBaseType1
    {
        public OfferItemMetadataTypeATPCO1 ATPCO;
        
        public OfferItemMetadataTypeIncentives1 Incentives;
        
        [XmlArrayItem("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch1[] Matches;
        
        public OfferItemMetadataTypeTerms1 Terms;
        
        public OfferItemMetadataTypeTimeLimits1 TimeLimits;
        
        public OfferItemMetadataTypeRule1 Rule;
        
        public OfferStatusType1 Status;
    }
}

using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class NonGeographicSpecificationType8 {
        
        public bool TravelAgencyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified;
        
        public AggregatorID8 AggregatorID;
        
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode8[] PointOfSaleCode;
    }
}
#pragma warning restore 1591

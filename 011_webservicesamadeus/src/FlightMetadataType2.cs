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
    [XmlType(Namespace=@"http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", TypeName=@"FlightMetadataType")]
    public class FlightMetadataType2 : MetadataObjectBaseType1
    {
        public string ActionCode;
        
        public string BindingKey;
        
        public string FlightStatus;
        
        public Frequency1 Frequency;
        
        public string InstantPurchase;
        
        [XmlArrayItem("Meal", IsNullable=false)]
        public string[] Meals;
        
        public OnTimePerformance1 OnTimePerformance;
        
        public Remarks1 Remarks;
    }
}

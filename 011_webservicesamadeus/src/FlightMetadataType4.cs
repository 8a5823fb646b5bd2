#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class FlightMetadataType4 : MetadataObjectBaseType3 {
        
        public string ActionCode;
        
        public string BindingKey;
        
        public string FlightStatus;
        
        public Frequency3 Frequency;
        
        public string InstantPurchase;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable=false)]
        public string[] Meals;
        
        public OnTimePerformance3 OnTimePerformance;
        
        public Remarks3 Remarks;

        public FlightMetadataType4() {
        }
    }
}

#pragma warning restore 1591

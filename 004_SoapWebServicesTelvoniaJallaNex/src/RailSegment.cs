using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class RailSegment {
        
        /// <remarks/>
        public string ElementNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        /// <remarks/>
        public string VendorCode;
        
        /// <remarks/>
        public string VendorName;
        
        /// <remarks/>
        public string TrainNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        /// <remarks/>
        public string OriginCityCode;
        
        /// <remarks/>
        public string OriginCityName;
        
        /// <remarks/>
        public string DestinationCityCode;
        
        /// <remarks/>
        public string DestinationCityName;
        
        /// <remarks/>
        public string ActionCode;

        /// <remarks/>
        public NumberInParty NumberInParty;
        
        /// <remarks/>
        public string DeparturePoint;
        
        /// <remarks/>
        public string DepartureTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        /// <remarks/>
        public string ArrivalPoint;
        
        /// <remarks/>
        public string ArrivalTime;
        
        /// <remarks/>
        public string RailName;
        
        /// <remarks/>
        public string ServiceInformation;
        
        /// <remarks/>
        public string ConfirmationNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
}

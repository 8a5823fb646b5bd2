using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyFeesType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyFeesType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class AgencyFeesType3 {
        
        /// <remarks/>
        public string PassengerType;
        
        /// <remarks/>
        public int NumberOfPassengers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfPassengersSpecified;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string FeeDescription;
        
        /// <remarks/>
        public string RuleLineDescription;
        
        /// <remarks/>
        public string RuleDetails;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public decimal Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSpecified;
        
        /// <remarks/>
        public string Currency;
    }
}

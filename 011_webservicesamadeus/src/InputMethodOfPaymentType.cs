using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6", IsNullable=true)]
    public partial class InputMethodOfPaymentType : MethodOfPaymentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public ValueType[] Value;
        
        /// <remarks/>
        public InstalmentPlanType InstalmentPlan;
        
        /// <remarks/>
        public InputMethodOfPaymentTypeRedirection Redirection;
        
        /// <remarks/>
        public InputMethodOfPaymentTypeAuthentication Authentication;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConversionRate")]
        public ConversionRateType2[] ConversionRate;

        /// <remarks/>
        public InputMethodOfPaymentType() {
        }
    }
}

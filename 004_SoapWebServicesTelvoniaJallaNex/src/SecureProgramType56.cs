using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System;


namespace SoapWebServices.Telvonia.JallaNex
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=true)]
    public class SecureProgramType56 {
        
        public string EnrollmentStatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }
}

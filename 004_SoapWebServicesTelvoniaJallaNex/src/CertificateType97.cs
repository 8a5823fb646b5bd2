using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class CertificateType97 {
        
        public string Number;
        
        public string IssuingAirline;
        
        public CertificateTypeProgramName97 ProgramName;
        
        public string CertificateName;
        
        [XmlElementAttribute(DataType="integer")]
        public string CreditsUsed;
        
        public CertificateTypeHolder97 Holder;
        
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef195[] SegmentIDRef;
    }
}

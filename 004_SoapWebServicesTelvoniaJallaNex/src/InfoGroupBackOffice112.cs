using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public partial class InfoGroupBackOffice112 {
        
        /// <remarks/>
        [XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService56[] Services;
        
        /// <remarks/>
        public string MerchTxnRef;
        
        /// <remarks/>
        public string ReceiptNo;
    }
}

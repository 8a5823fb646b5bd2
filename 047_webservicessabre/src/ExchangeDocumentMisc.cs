using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangeDocument.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("ExchangeDocument.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class ExchangeDocumentMisc
    {

        /// <remarks/>
        public DocumentNumber DocumentNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate;

        /// <remarks/>
        public string IssuePlace;

        /// <remarks/>
        public string OrigFop;
    }
}

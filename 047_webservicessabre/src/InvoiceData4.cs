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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvoiceData", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("InvoiceData", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class InvoiceData4 {
        
        /// <remarks/>
        public string SnapshotId;
        
        /// <remarks/>
        public string InvoiceId;
        
        /// <remarks/>
        public int InvoiceNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceNumberSpecified;
        
        /// <remarks/>
        public System.DateTime InvoiceCreateDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceCreateDateSpecified;
        
        /// <remarks/>
        public string DkNumber;
        
        /// <remarks/>
        public string TravellerLastName;
        
        /// <remarks/>
        public string TravellerFirstName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravellerName")]
        public NameAssociationTag3[] TravellerName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccountingLine")]
        public string[] AccountingLine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public string[] SegmentNumber;
    }
}

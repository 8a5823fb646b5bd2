using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PostEventSiteReportTypeExhibitionExhibitorInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DomesticQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DomesticQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long InternationalQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternationalQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PreRegisteredQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreRegisteredQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long OnsiteRegisteredQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnsiteRegisteredQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NoShowQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoShowQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ExhibitorQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExhibitorQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PostEventSiteReportTypeAttendeeInfoQuantityType QuantityType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityTypeSpecified;
    }
}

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public partial class CardTypeMagneticTrack {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CardTypeMagneticTrackType Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        /// <remarks/>
        public CardTypeMagneticTrack() {
        }
    }
}

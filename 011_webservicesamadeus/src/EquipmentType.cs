using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class EquipmentType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeofGauge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class V172_ServiceDefinitionType8 {
        
        public V172_ServiceDefinitionTypeName8 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(V172_ServiceDefinitionTypeServiceBundle8))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType87[] ItemsElementName;
        
        public ServiceEncodingType8 Encoding;
        
        public TimeLimits8 TimeLimits;
        
        public V172_ServiceDefinitionTypeFeeMethod8 FeeMethod;
        
        public ServiceDescriptionType8 Descriptions;
        
        public V172_ServiceDefinitionTypeSettlement8 Settlement;
        
        public V172_ServiceDefinitionTypeBookingInstructions8 BookingInstructions;
        
        public string ValidatingCarrier;
        
        public V172_ServiceDefinitionTypeDetail8 Detail;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ServiceDefinitionID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
    }
}
#pragma warning restore 1591

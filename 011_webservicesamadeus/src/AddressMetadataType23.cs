using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
  [Serializable]
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="AddressMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [XmlRootAttribute("AddressMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class AddressMetadataType23 : MetadataObjectBaseType13 {
    
    public Position13 Position;
    
    public string AddressType;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
    public AddressMetadataTypeFieldName13[] AddressFields;
  }
}

using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace webservices.amadeus
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace=@"http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", TypeName=@"PenaltyMetadataType")]
    public class PenaltyMetadataType1 : MetadataObjectBaseType1
    {
    }
}

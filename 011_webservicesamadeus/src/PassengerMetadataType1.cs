using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace webservices.amadeus
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace=@"http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", TypeName=@"PassengerMetadataType")]
    public class PassengerMetadataType1 : MetadataObjectBaseType1
    {
        public PassengerMetadataTypeNameDetail1 NameDetail;
    }
}

namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IxteLixoductInformationTypeI13 {
        public ProductDateTimeTypeI17 product;

        public LocationTypeI19 boardpointDetail;

        public LocationTypeI19 offpointDetail;

        public CompanyIdentificationTypeI22 companyDetail;

        public ProductIdentificationDetailsTypeI15 productDetails;
    }
}

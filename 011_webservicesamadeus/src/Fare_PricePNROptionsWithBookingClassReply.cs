/*
 * Maps one monetary-information XML element for each of two message namespaces and exposes both
 * through IAmountDetails, so code that reads amounts does not need to know which namespace the
 * reply came from. Each class holds one main fare-data item plus a repeated supplementary list.
 * The explicit interface members return these as IFareDataInformationItem values, and the list is
 * copied into a new array each time it is read.
 */
namespace webservices.amadeus {
    using System.Linq;
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class MonetaryInformationTypeI_39272S : IAmountDetails
    {
        
        public MonetaryInformationDetailsTypeI_66090C fareDataMainInformation;

        [
            System.Xml.Serialization.XmlElementAttribute("fareDataSupInformation")
        ]
        public MonetaryInformationDetailsTypeI_66090C[] fareDataSupInformation;

        IFareDataInformationItem IAmountDetails.fareDataMainInformation => this.fareDataMainInformation;

        /// <summary>
        /// A null array gives null, not an empty array. OfType also drops null entries, so an array
        /// of three items with one null gives two.
        /// </summary>
        IFareDataInformationItem[] IAmountDetails.fareDataSupInformation => fareDataSupInformation?.OfType<IFareDataInformationItem>().ToArray();
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class MonetaryInformationTypeI_39310S : IAmountDetails
    {
        
        public MonetaryInformationDetailsTypeI_66151C fareDataMainInformation;

        [
            System.Xml.Serialization.XmlElementAttribute("fareDataSupInformation")
        ]
        public MonetaryInformationDetailsTypeI_66151C[] fareDataSupInformation;

        IFareDataInformationItem IAmountDetails.fareDataMainInformation => this.fareDataMainInformation;

        /// <summary>
        /// Same null and filtering behaviour as the other class. Each read builds a fresh array, so
        /// changes made to the returned array do not reach the field.
        /// </summary>
        IFareDataInformationItem[] IAmountDetails.fareDataSupInformation => fareDataSupInformation?.OfType<IFareDataInformationItem>().ToArray();
    }
}

/*
 * Maps the amount details of a fare list's tax information, declared as an anonymous XML type. It
 * exposes the main and supplementary fare-data items through IAmountDetails, the same interface
 * the monetary-information classes of the other namespaces use.
 */
namespace webservices.amadeus {
    using System.Linq;
    [
        System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A"),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class Fare_PricePNRWithBookingClassReplyFareListTaxInformationAmountDetails : IAmountDetails
    {
        
        public Fare_PricePNRWithBookingClassReplyFareListTaxInformationAmountDetailsFareDataMainInformation fareDataMainInformation;

        [
            System.Xml.Serialization.XmlElementAttribute("fareDataSupInformation")
        ]
        public Fare_PricePNRWithBookingClassReplyFareListTaxInformationAmountDetailsFareDataSupInformation[] fareDataSupInformation;

        IFareDataInformationItem IAmountDetails.fareDataMainInformation => this.fareDataMainInformation;

        /// <summary>
        /// Null when the array is null. Otherwise it returns a new array of the non-null entries,
        /// typed as the interface.
        /// </summary>
        IFareDataInformationItem[] IAmountDetails.fareDataSupInformation => fareDataSupInformation?.OfType<IFareDataInformationItem>().ToArray();
    }
}

using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
    public class STL_SimpleTypes
    {
        public STL_SimpleTypes_AddressAndLocation STL_SimpleTypes_AddressAndLocation;

        public STL_SimpleTypes_Airline STL_SimpleTypes_Airline;

        public STL_SimpleTypes_AmountsAndFinance STL_SimpleTypes_AmountsAndFinance;

        public STL_SimpleTypes_AlphaNumerics STL_SimpleTypes_ConstrainedAtomics;

        public STL_SimpleTypes_DatesAndTime STL_SimpleTypes_DatesAndTime;

        public STL_SimpleTypes_Helper STL_SimpleTypes_Helper;

        public STL_SimpleTypes_OPS STL_SimpleTypes_OPS;

        public STL_SimpleTypes_PersonalInformation STL_SimpleTypes_PersonalInformation;

        public STL_SimpleTypes_Preferred STL_SimpleTypes_Preferred;

        public STL_SimpleTypes_Strings STL_SimpleTypes_Strings;

        public STL_SimpleTypes_Text STL_SimpleTypes_Text;

        public STL_SimpleTypes_UpperCaseStrings STL_SimpleTypes_UpperCaseStrings;

        public STL_SimpleTypes_Utility STL_SimpleTypes_Utility;

        public STL_SimpleTypes_WeightsAndMeasures STL_SimpleTypes_WeightsAndMeasures;
    }
}

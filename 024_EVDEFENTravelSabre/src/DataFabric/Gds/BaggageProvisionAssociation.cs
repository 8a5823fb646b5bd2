/*
 * Carries one baggage association's seven values as plain public fields; nothing checks them, so
 * unset strings stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using EVDEFEN.Travel.Sabre.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public class BaggageProvisionAssociation
    {
        //ASSOC TAKES 1:FLT 2:CXR 3:DEP 4:DEST 5:DEP DT 6:RBD 7:STAT 

        public string Flight;
        public string CarrierCode;
        public string DepartureCode;
        public string DestinationCode;
        /// <summary>
        /// An unset date stays DateTime.MinValue, and any time of day is kept rather than stripped.
        /// </summary>
        public DateTime DepartureDate;
        public string ResBookDesigCode;
        public string StatusCode;
    }


}

/*
 * Holds the editable Travelport backend settings, tied to TravelportBackend's full type name under
 * the label "Travelport". It fills its properties from XML key/value pairs, and TravelportBackend
 * reads them in OnInitSettings. It has the same properties and defaults as the Apollo settings
 * class.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using BelbeRix;

namespace EVDEFEN.Travel.Travelport
{
    public class TravelportBackendConfiguration : BackendConfiguration
    {
        /// <summary>
        /// The BaseUrl and OriginApplication defaults stay in place unless the XML brings those
        /// keys.
        /// </summary>
        public TravelportBackendConfiguration()
            : base(typeof(Travelport.DataFabric.TravelportBackend).GetFullName(), "Travelport")
        {
            BaseUrl = "https://emea.universal-api.travelport.com/B2BGateway/connect/uAPI/";
            OriginApplication = "UAPI";
        }


        [Display(Order = 1)]
        public string TargetBranch { get; set; }

        [Display(Order = 2)]
        public string OriginApplication { get; set; }

        [Display(Order = 3)]
        public string User { get; set; }

        [Display(Order = 4)]
        public string Password { get; set; }

        [Display(Order = 5)]
        public string PCC { get; set; }

        [Display(Order = 6)]
        public string BaseUrl { get; set; }

        [Display(Order = 7)]
        public bool CloseCommonPoolOnExit { get; set; }

        /// <summary>
        /// Keys are matched by exact, case-sensitive text, and unknown keys set nothing here.
        /// </summary>
        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "TargetBranch":
                    TargetBranch = value;
                    break;
                case "OriginApplication":
                    OriginApplication = value;
                    break;
                case "User":
                    User = value;
                    break;
                case "Password":
                    Password = value;
                    break;
                // The XML key is "IPCC", while the property is PCC.
                case "IPCC":
                    PCC = value;
                    break;
                case "BaseUrl":
                    BaseUrl = value;
                    break;
                case "CloseCommonPoolOnExit":
                    bool temp;
                    // Text that bool.TryParse rejects leaves the current value unchanged, and a
                    // new instance starts with false.
                    if (bool.TryParse(value, out temp)) CloseCommonPoolOnExit = temp;
                    break;
            }

            // The base class sees every key, including the ones handled above.
            base.ApplyXmlImport(key, value);
        }

    }
}

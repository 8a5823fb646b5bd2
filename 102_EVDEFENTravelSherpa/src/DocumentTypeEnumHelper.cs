/*
 * Turns travel document type codes into readable descriptions and lists those codes. Both members
 * hold the same 22 codes in the same order, so a code added or removed in one should be changed in
 * the other.
 */
namespace EVDEFEN.Travel.Sherpa
{
    public static class DocumentTypeEnumHelper
    {
        /// <summary>
        /// Extension on string: an exact, case-sensitive match of the code picks its description,
        /// so "ETA" gives "Electronic Travel Authorization " with its trailing space, while "eta"
        /// or any unknown code falls to the last arm and comes back unchanged. A null input matches
        /// no constant arm, reaches the fallback, and calling ToString on it throws
        /// NullReferenceException.
        /// </summary>
        public static string
            ToDocumentTypeHumanString(this string val)
            => val switch
            {
                "COVID_TEST_RESULT" => "Test results for a COVID-19 test",
                "PASSENGER_LOCATOR_FORM" => "Form for contact tracing",
                "HEALTH_DECLARATION" => "Declaration of health status",
                "MEDICAL_CERTIFICATE" => "Medical certificate that often states a negative COVID-19 test, full vaccination or COVID-19 recovery",
                "HEALTH_CERTIFICATE" => "Health certificate that often states a negative COVID-19 test, full vaccination or COVID-19 recovery",
                "COVID_19_VACCINATION" => "States the vaccinations received",
                "IMMUNITY_PROOF" => "Used as a proof of immunization",
                "TRAVEL_AUTHORIZATION" => "Additional document required for authorization for travel",
                "QUARANTINE_FORM" => "Questionnaire required for quarantine",
                "EXEMPTION_FORM" => "Form to outline exceptions for a regulation",
                "COVID_19_INSURANCE" => "Insurance dedicated to COVID-19",
                "RE_ENTRY_PERMIT" => "Permit that allows the re-entry into a destination",
                "TRAVEL_DECLARATION" => "Declaration of travel",
                "PRE_REGISTRATION_FORM" => "Form to pre-register as a traveller",
                "ACCOMMODATION_BOOKING" => "Proof of booking of an accommodation at destination",
                "MOBILE_APP" => "Procedures requires a mobile app to be downloaded",
                "HEALTH_PASS" => "Dedicated certificate or pass used for authorization for travel or admission to places at destination e.g. restaurants or public areas",
                "VISA" => "Visa",
                "ETA" => "Electronic Travel Authorization ",
                "EMBASSY_VISA" => "Embassy visa",
                "HEALTH_INSURANCE" => "Health insurance",
                "E_VISA" => "E-visa",
                _ => val.ToString()
            };


        public static string[] DocumentTypes = 
        {
            "COVID_TEST_RESULT",
            "PASSENGER_LOCATOR_FORM",
            "HEALTH_DECLARATION",
            "MEDICAL_CERTIFICATE",
            "HEALTH_CERTIFICATE",
            "COVID_19_VACCINATION",
            "IMMUNITY_PROOF",
            "TRAVEL_AUTHORIZATION",
            "QUARANTINE_FORM",
            "EXEMPTION_FORM",
            "COVID_19_INSURANCE",
            "RE_ENTRY_PERMIT",
            "TRAVEL_DECLARATION",
            "PRE_REGISTRATION_FORM",
            "ACCOMMODATION_BOOKING",
            "MOBILE_APP",
            "HEALTH_PASS",
            "VISA",
            "ETA",
            "EMBASSY_VISA",
            "HEALTH_INSURANCE",
            "E_VISA"
        };


    }
}

/*
 * Holds one passenger line parsed from a cryptic GDS display. The constructor normalises the
 * values as it stores them: names are trimmed, blank ticket numbers become null, and aged child or
 * infant-style type codes are shortened. The two regexes are built lazily on first use and then
 * shared by every instance.
 */
using System;
using System.Text.RegularExpressions;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public class CrypticPaxInfo
    {
        /// <summary>
        /// A single lock guards the creation of both regexes; it is taken only while a regex is
        /// still null.
        /// </summary>
        private static readonly object RegexLock = new object();
        /// <summary>
        /// The field is volatile so the unlocked first read in the getter sees a fully constructed
        /// Regex published by another thread.
        /// </summary>
        private static volatile Regex _agedCnnRegex;
        private static volatile Regex _agedVnnRegex;

        private static Regex AgedCnnRegex
        {
            get
            {
                if (_agedCnnRegex != null)
                    return _agedCnnRegex;

                lock (RegexLock)
                {
                    // Checked again inside the lock, because another thread may have built the
                    // regex while this one waited.
                    if (_agedCnnRegex != null)
                        return _agedCnnRegex;

                    // The pattern is not anchored, so the code may appear anywhere in the type
                    // string; only the digits are kept.
                    _agedCnnRegex = new Regex(@"(CNN|CHD)(?<age>\d+)", RegexOptions.Compiled);
                }

                return _agedCnnRegex;
            }
        }

        private static Regex AgedVnnRegex
        {
            get
            {
                if (_agedVnnRegex != null)
                    return _agedVnnRegex;

                lock (RegexLock)
                {
                    if (_agedVnnRegex != null)
                        return _agedVnnRegex;

                    _agedVnnRegex = new Regex(@"(VNN)(?<age>\d+)", RegexOptions.Compiled);
                }

                return _agedVnnRegex;
            }
        }

        public CrypticPaxInfo(string paxindex, string lastname, string firstname, string suffix, string paxtype,
            string indicator, string ticketNo)
        {
            CrypticPaxNumber = paxindex;
            LastName = lastname?.Trim();
            FirstName = firstname?.Trim();
            Suffix = suffix;
            PaxType = paxtype;
            // A null type is stored as null and skips both regex checks.
            if (paxtype != null)
            {
                // For example, "CNN08" becomes "C08" and "CHD5" becomes "C5". The VNN check below
                // turns "VNN10" into "V10", and types without an age pass through unchanged.
                var match = AgedCnnRegex.Match(paxtype);
                if (match.Success)
                    PaxType = "C" + match.Groups["age"].Value;
                else
                {
                    match = AgedVnnRegex.Match(paxtype);
                    if (match.Success)
                        PaxType = "V" + match.Groups["age"].Value;
                }
            }

            Indicator = indicator;
            // An empty or whitespace-only ticket number is stored as null, so callers need to test
            // only for null.
            TicketNo = string.IsNullOrWhiteSpace(ticketNo) ? null : ticketNo;
        }

        public string CrypticPaxNumber { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string Suffix { get; set; }

        public string PaxType { get; set; }

        public string Indicator { get; set; }

        public string TicketNo { get; set; }
    }
}

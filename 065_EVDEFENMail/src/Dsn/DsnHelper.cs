/*
 * Turns delivery report values into readable text. Three-digit SMTP reply codes go through one
 * lookup, and #.#.# enhanced status codes go through nested switches on their three parts. Both
 * methods return an empty string for values they do not recognise. The exception is a null status,
 * which reaches Regex.IsMatch and makes it throw ArgumentNullException.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace EVDEFEN.Mail.Dsn
{
    public static class DsnHelper
    {
        /// <summary>
        /// Exact-string lookup: "550" maps to "Mailbox unavailable", while " 550", "5.5.0" or a
        /// null code fall through to the empty default.
        /// </summary>
        public static string DsnCodeToHumanString(string code)
        {
            return code switch
            {
                "211" => "System status",
                "214" => "Help",
                "220" => "Service ready",
                "221" => "Service closing transmission channel",
                "235" => "Authentication successful",
                "250" => "OK",
                "251" => "User not local; will forward",
                "252" => "Cannot verify user; will attempt delivery",
                "334" => "Authentication challenge",
                "354" => "Start mail input",
                "421" => "Service not available",
                "432" => "Password transition needed",
                "450" => "Mailbox busy",
                "451" => "Error in processing",
                "452" => "Insufficient storage",
                "454" => "Temporary authentication failure",
                "500" => "Command unrecognized",
                "501" => "Syntax error",
                "502" => "Command not implemented",
                "503" => "Bad command sequence",
                "504" => "Command parameter not implemented",
                "530" => "Authentication required",
                "534" => "Authentication mechanism too weak",
                "535" => "Authentication invalid credentials",
                "538" => "Encryption required for authentication mechanism",
                "550" => "Mailbox unavailable",
                "551" => "User not local try alternate path",
                "552" => "Exceeded storage allocation",
                "553" => "Mailbox name not allowed",
                "554" => "Transaction failed",
                "555" => "Mail from/rcpt to parameters not recognized or not implemented",
                _ => ""
            };
        }

        /// <summary>
        /// Without fullDesc, only the class text from the first part is returned. With it, the
        /// subject and detail parts add a phrase that starts with "; ". Example with fullDesc:
        /// "5.2.2" gives "Permanent Failure; Mailbox full".
        /// </summary>
        public static string DsnStatusToHumanString(string status, bool fullDesc = false)
        {
            // The pattern is not anchored, so it only needs to appear somewhere in status. Because
            // it needs two dots, the split below always has at least three pieces. The pieces are
            // then compared as whole strings, so "5.1.10" passes here but matches no detail and,
            // with fullDesc, yields just "Permanent Failure".
            if (!Regex.IsMatch(status, @"\d\.\d\.\d"))
                return "";

            var result = "";
            // Splitting on '.' gives class, subject and detail in that order.
            var codes = status.Split('.');
            // A class other than 2, 4 or 5 adds nothing, which leaves result empty before any
            // detail is appended.
            switch (codes[0])
            {
                case "2": result += "Success"; break;
                case "4": result += "Persistent Transient Failure"; break;
                case "5": result += "Permanent Failure"; break;
            }
            // Unlisted subject or detail values add nothing, so the result falls back to the class
            // text alone.
            if (fullDesc)
                switch (codes[1])
                {
                    // Subject 0 has a text only for detail 0.
                    case "0":
                        switch (codes[2])
                        {
                            case "0": result += "; Undefined Status"; break;
                        }
                        break;
                    // Subject 1 covers addressing: "5.1.1" with fullDesc reads "Permanent Failure;
                    // Bad destination mailbox address".
                    case "1":
                        switch (codes[2])
                        {
                            case "0": result += "; Other address status"; break;
                            case "1": result += "; Bad destination mailbox address"; break;
                            case "2": result += "; Bad destination system address"; break;
                            case "3": result += "; Bad destination mailbox address syntax"; break;
                            case "4": result += "; Destination mailbox address ambiguous"; break;
                            case "5": result += "; Destination address valid"; break;
                            case "6": result += "; Destination mailbox has moved, No forwarding address"; break;
                            case "7": result += "; Bad sender's mailbox address syntax"; break;
                            case "8": result += "; Bad sender's system address"; break;
                        }
                        break;
                    case "2":
                        switch (codes[2])
                        {
                            case "0": result += "; Other or undefined mailbox status"; break;
                            case "1": result += "; Mailbox disabled, not accepting messages"; break;
                            case "2": result += "; Mailbox full"; break;
                            case "3": result += "; Message length exceeds administrative limit"; break;
                            case "4": result += "; Mailing list expansion problem"; break;
                        }
                        break;
                    case "3":
                        switch (codes[2])
                        {
                            case "0": result += "; Other or undefined mail system status"; break;
                            case "1": result += "; Mail system full"; break;
                            case "2": result += "; System not accepting network messages"; break;
                            case "3": result += "; System not capable of selected features"; break;
                            case "4": result += "; Message too big for system"; break;
                            case "5": result += "; System incorrectly configured"; break;
                        }
                        break;
                    case "4":
                        switch (codes[2])
                        {
                            case "0": result += "; Other or undefined network or routing status"; break;
                            case "1": result += "; No answer from host"; break;
                            case "2": result += "; Bad connection"; break;
                            case "3": result += "; Directory server failure"; break;
                            case "4": result += "; Unable to route"; break;
                            case "5": result += "; Mail system congestion"; break;
                            case "6": result += "; Routing loop detected"; break;
                            case "7": result += "; Delivery time expired"; break;
                        }
                        break;
                    case "5":
                        switch (codes[2])
                        {
                            case "0": result += "; Other or undefined protocol status"; break;
                            case "1": result += "; Invalid command"; break;
                            case "2": result += "; Syntax error"; break;
                            case "3": result += "; Too many recipients"; break;
                            case "4": result += "; Invalid command arguments"; break;
                            case "5": result += "; Wrong protocol version"; break;
                        }
                        break;
                    case "6":
                        switch (codes[2])
                        {
                            case "0": result += "; Other or undefined media error"; break;
                            case "1": result += "; Media not supported"; break;
                            case "2": result += "; Conversion required and prohibited"; break;
                            case "3": result += "; Conversion required but not supported"; break;
                            case "4": result += "; Conversion with loss performed"; break;
                            case "5": result += "; Conversion Failed"; break;
                        }
                        break;
                    case "7":
                        switch (codes[2])
                        {
                            case "0": result += "; Other or undefined security status"; break;
                            case "1": result += "; Delivery not authorized, message refused"; break;
                            case "2": result += "; Mailing list expansion prohibited"; break;
                            case "3": result += "; Security conversion required but not possible"; break;
                            case "4": result += "; Security features not supported"; break;
                            case "5": result += "; Cryptographic failure"; break;
                            case "6": result += "; Cryptographic algorithm not supported"; break;
                            case "7": result += "; Message integrity failure"; break;
                        }
                        break;
                }
            // Trimming removes the leading "; " when the class added nothing: "3.2.2" with
            // fullDesc becomes "Mailbox full" instead of "; Mailbox full".
            return result.Trim('\n', '\t', ';', ' ');
        }
    }
}

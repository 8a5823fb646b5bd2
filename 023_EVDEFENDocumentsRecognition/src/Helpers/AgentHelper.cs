/*
 * Static helpers for the recognition code. They convert dates written with abbreviated month names
 * into numeric dd-MM-yyyy text, which the second TryParseDate overload reads back. They also
 * serialize and deserialize JSON with error messages that include the raw JSON, and read a file or
 * a .txt resource from a folder under the entry assembly. No state is shared between calls. Apart
 * from the two date parsers, every method reports failure by throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using BelbeRix.Web;

namespace EVDEFEN.Documents.Recognition.Helpers
{
    public static class AgentHelper
    {
        #region Public methods

        /// <summary>
        /// Tries eight exact patterns that differ only in optional dashes and a two- or four-digit
        /// year, with month abbreviations from the invariant culture. On success the date is
        /// rewritten as dd-MM-yyyy, so "05-Mar-23" and "05Mar2023" both become "05-03-2023".
        /// DateTimeStyles.None rejects surrounding spaces, and on failure dateTime is set to an
        /// empty string.
        /// </summary>
        public static bool TryParseDate(string value, out string dateTime)
        {
            var formats = new [] 
                              { 
                                  "dd-MMM-yy", "dd-MMMyy", "ddMMM-yy", "ddMMMyy", 
                                  "dd-MMM-yyyy","dd-MMMyyyy", "ddMMM-yyyy", "ddMMMyyyy"
                              };

            var result = DateTime.TryParseExact(value, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt);
            dateTime   = result ? dt.ToString("dd-MM-yyyy") : string.Empty;

            return result;
        }

        /// <summary>
        /// Accepts only the exact dd-MM-yyyy text produced by the other overload. Blank input, or
        /// any other layout, yields null instead of an exception.
        /// </summary>
        public static DateTime? TryParseDate(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;

            var formats = new [] 
                              { 
                                  "dd-MM-yyyy"
                              };

            if (!DateTime.TryParseExact(value, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt)) return null;

            return dt;

        }


        public static string ObjectToString(object @object)
        {
            // Indented output; the batch repository stores this text in a batch's Description.
            return JsonConvert.SerializeObject(@object, Formatting.Indented);
        }

        /// <summary>
        /// Every failure is rethrown as a plain Exception whose message names the kind of error and
        /// appends the whole JSON, without keeping the original as the inner exception. A null
        /// result, as from the JSON text null, passes through the last catch and reports
        /// "Deserialization error".
        /// </summary>
        public static T DeserializeJson<T>(string json) where T : class, new()
        {
            try
            {
                var data = JsonConvert.DeserializeObject<T>(json) ?? throw new Exception("Deserialization returns null.");
                return data;
            }
            catch (JsonReaderException ex)
            {
                throw new Exception($"JSON format error: {ex.Message}{Environment.NewLine}JSON:{json}");
            }
            catch (JsonSerializationException ex)
            {
                throw new Exception($"Serialization error: {ex.Message}{Environment.NewLine}JSON:{json}");
            }
            catch (Exception ex)
            {
                throw new Exception($"Deserialization error: {ex.Message}{Environment.NewLine}JSON:{json}");
            }
        }

        public static byte[] GetFile(string filePath)
        {
            // The existence check comes first so a missing file gives FileNotFoundException; other
            // read failures are wrapped with the original as inner exception.
            if (!File.Exists(filePath)) throw new FileNotFoundException("File \"" + filePath + "\" is not found.");

            try
            {
                return File.ReadAllBytes(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception("Reading of \"" + filePath + "\" file is failed: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// The path is the entry assembly's folder, then fileLocation, then fileName plus ".txt",
        /// so fileName "a" and fileLocation "Res" read Res/a.txt there. A missing file throws
        /// without logging; a read failure is logged and then rethrown with the original as inner
        /// exception.
        /// </summary>
        public static string GetResourceContent(string fileName, string fileLocation)
        {
            var entryAssembly = Assembly.GetEntryAssembly() ?? throw new Exception("Unable to get entry assembly.");

            var folderPath = new Uri(entryAssembly.Location).LocalPath;
            folderPath = Path.GetDirectoryName(folderPath) ?? throw new Exception("Unable to get entry assembly location.");
            folderPath = Path.Combine(folderPath, fileLocation);

            var filePath = Path.Combine(folderPath, fileName + ".txt");
            if (!File.Exists(filePath)) throw new Exception($"Unable to get \"{fileName}\" resource from the \"{fileLocation}\" location.");

            try
            {
                var result = File.ReadAllText(filePath);
                return result;
            }
            catch (Exception ex)
            {
                Serilog.Log.ForContext(typeof(AgentHelper)).Error(ex, "Unable to get {FileName} resource from the {FileLocation} location", fileName, fileLocation);

                var message = Utils.GetOriginalExceptionMessage(ex);
                throw new Exception($"Unable to get \"{fileName}\" resource from the \"{fileLocation}\" location: {message}.", ex);
            }
        }
        #endregion Public methods
    }
}

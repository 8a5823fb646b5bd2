/*
 * Gives API controllers a shared way to open a data context and a set of JSON responses that
 * differ only in serializer settings. Most helpers build JsonHelperSettings with a string enum
 * converter, a money converter and a date-time converter. They turn it into Newtonsoft settings
 * through JsonHelper.GetSettings and wrap the data in a JsonResult. The error helpers set the
 * status code on Response before delegating to the overridden Json.
 */
using System.IO;
using System.Text;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using BrivoLio;
using BrivoLio.Converters;
using BelbeRix;
using BelbeRix.Converters;
using BelbeRix.Web;
using EVDEFEN.Web.Services.Converters;
using MoneyValuePropertyConverter = BrivoLio.Converters.MoneyValuePropertyConverter;

namespace EVDEFEN.Web.Admin.Controllers
{
    /// <summary>
    /// Base controller for all API requests
    /// </summary>
    public class BaseApiController : Controller
    {
        /// <summary>
        /// Every context is opened under the current user's name; noCache selects the no-cache
        /// variant of the web context. The web context logs no business context, so logInfo (false
        /// where a caller asks that none be logged) changes nothing.
        /// </summary>
        /// <remarks>
        /// The web context reads committed rows without a SQL transaction, which is what the
        /// callers naming readUncommitted or isUseSqlTransaction (always false) ask for; so is a
        /// context that the callers naming readOnlyIfNotForced (always false) want writable.
        /// </remarks>
        protected static DataContext GetDataContext(string businessContext, bool noCache = false, bool readUncommitted = false, bool isUseSqlTransaction = false, bool logInfo = true, bool readOnlyIfNotForced = false)
        {
            return noCache ? DataContext.NoCacheWebDataContext(businessContext, Web.Services.User.UserContext.Current.UserName) :
                             DataContext.WebDataContext(businessContext, Web.Services.User.UserContext.Current.UserName);
        }

        /// <summary>
        /// Money values use the NormalizedDecimal style formatted with the United Kingdom culture,
        /// unlike CamelCaseJson and Json, which use DecimalRounded with no culture.
        /// </summary>
        protected JsonResult NormalizedJson(object data)
        {
            var settings = JsonHelperSettings.CamelCase;
            settings.Converters = new List<JsonConverter>
            {
                new StringEnumConverter(),
                new MoneyValuePropertyConverter(MoneyStyles.NormalizedDecimal, CultureDomain.UnitedKingdomCultureInfo),
                new DateTimeConverter()
            };

            JsonSerializerSettings jsonSettings = JsonHelper.GetSettings(settings);

            return new JsonResult(data, jsonSettings);
        }

        /// <summary>
        /// Money values go through MoneyValueNormalizedConverter, whose showDecimals flag is chosen
        /// per response by the caller; the enum and date converters match NormalizedJson.
        /// </summary>
        protected JsonResult FixedDecimalsJson(object data, bool showDecimals)
        {
            var settings = JsonHelperSettings.CamelCase;
            settings.Converters = new List<JsonConverter>
            {
                new StringEnumConverter(),
                new MoneyValueNormalizedConverter(showDecimals),
                new DateTimeConverter()
            };

            JsonSerializerSettings jsonSettings = JsonHelper.GetSettings(settings);

            return new JsonResult(data, jsonSettings);
        }

        protected JsonResult CamelCaseJson(object data)
        {
            var settings = JsonHelperSettings.CamelCase;
            settings.Converters = new List<JsonConverter>
            {
                new StringEnumConverter(),
                new MoneyValuePropertyConverter(MoneyStyles.DecimalRounded,null),
                new DateTimeConverter()
            };

            return new JsonResult(data, JsonHelper.GetSettings(settings));
        }

        /// <summary>
        /// Serializes to a string first, starting from the DbSaveSettings profile with camel-case
        /// property names and no $id/$ref reference tracking. It then returns the string as
        /// application/json content; a null or empty result throws rather than sending an empty
        /// body.
        /// </summary>
        protected ActionResult RawJson(object data)
        {
            JsonHelperSettings settings = JsonHelperSettings.DbSaveSettings;
            JsonSerializerSettings jsonSettings = JsonHelper.GetSettings(settings);
            jsonSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            jsonSettings.PreserveReferencesHandling = PreserveReferencesHandling.None;

            var jsonString = JsonHelper.ObjectToJson(data, jsonSettings);
            if (string.IsNullOrEmpty(jsonString))
                throw new Exception("Json is empty");

            return Content(jsonString, "application/json");
        }

        /// <summary>
        /// Overrides Controller.Json so every Json(data) call, including JsonValidationError and
        /// JsonError, uses JsonHelper's default settings plus the DecimalRounded money converter.
        /// </summary>
        public override JsonResult Json(object data)
        {
            var settings = JsonHelper.GetDefaultJsonSerializerSettings();
            settings.Converters.Add(new MoneyValuePropertyConverter(MoneyStyles.DecimalRounded, null));

            return new JsonResult(data, settings);
        }

        /// <summary>
        /// Builds settings from scratch rather than from a camel-case profile, so the caller's
        /// TypeNameHandling decides whether type names are written into the JSON.
        /// </summary>
        protected JsonResult Json(object data, TypeNameHandling typeNameHandling)
        {
            JsonHelperSettings settings = new JsonHelperSettings
            {
                TypeNameHandling = typeNameHandling,
                Converters = new List<JsonConverter>
                {
                    new StringEnumConverter(),
                    new MoneyValuePropertyConverter(MoneyStyles.DecimalRounded, null),
                    new DateTimeConverter()
                }
            };

            JsonSerializerSettings jsonSettings = JsonHelper.GetSettings(settings);

            return new JsonResult(data, jsonSettings);
        }

        protected JsonResult JsonValidationError(string error)
        {
            return JsonValidationError(string.Empty, error);
        }

        /// <summary>
        /// Sets HTTP 400 and returns an array holding one object with the key and a one-element
        /// errors array; the single-argument overload passes an empty key.
        /// </summary>
        protected JsonResult JsonValidationError(string key, string error)
        {
            Response.StatusCode = 400;
            return Json(new[] { new { key, errors = new[] { error } } });
        }

        /// <summary>
        /// Sets HTTP 500 and serializes data unchanged through the overridden Json.
        /// </summary>
        protected JsonResult JsonError(object data)
        {
            Response.StatusCode = 500;
            return Json(data);
        }

        /// <summary>
        /// Reads the whole request body as text, as UTF-8 unless a byte order mark says otherwise.
        /// leaveOpen keeps Request.Body open after the reader is disposed. The async read runs
        /// through AsyncHelpers.RunSync so the method can return a plain string.
        /// </summary>
        protected string ReadInputStream()
        {
            using (var sr = new StreamReader(Request.Body, Encoding.UTF8, true, 1024, leaveOpen: true))
            {
                return AsyncHelpers.RunSync(() => sr.ReadToEndAsync());
            }
        }
    }
}

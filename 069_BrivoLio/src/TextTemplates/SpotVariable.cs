/*
 * Provides the base for variables that compute their own value and render it as template text.
 * Subclasses supply the raw value by overriding OnGetValue or OnGetValueAsync. GetValue and
 * GetValueAsync then flatten string sequences into one string, pick a separator from a
 * case-insensitive "list" parameter and the output type, apply text modifiers, and in Object mode
 * return JSON-escaped text without its outer quotes. GetValueAsObject and its async twin return
 * the raw value instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.TextTemplates
{
    public abstract class SpotVariable : Variable
    {
        /// <summary>
        /// Only GetValueAsync sets this, and only ever to true, when a "list" parameter is present.
        /// </summary>
        protected bool _isList = false;

        /// <summary>
        /// Passes title for two base arguments and fixes the next flag to false and the last
        /// argument to an empty string.
        /// </summary>
        protected SpotVariable(string group, string name, string title, bool isDeterministic, string order)
            : base(group, name, title, title, isDeterministic, false, order, "")
        {
        }

        protected SpotVariable(string[] groups, string name, string title, bool isDeterministic, string order)
            : base(groups, name, title, title, isDeterministic, false, order, "")
        {
        }

        /// <summary>
        /// Called to get the final value of the variable.
        /// </summary>
        /// <param name="context">Current execution context.</param>
        /// <param name="data">Collection of entities to use as datasource.</param>
        /// <param name="modifiers">Mode of modification, actual value will be altered depending on mode.</param>
        /// <param name="useHtml">If env is Html, the values can be formatted in various ways.</param>
        /// <returns></returns>
        public string GetValue(DataContext context, object[] data, VariableModEnum modifiers, bool useHtml)
        {
            // Any string[] is caught by the IEnumerable check first; the Array check then keeps
            // only the string elements of other arrays, such as an object[].
            object resultArr = OnGetValue(context, data, useHtml ? OutputTypeEnum.Html : OutputTypeEnum.PlainText);
            if (resultArr is IEnumerable<string> enumerableStrings)
                resultArr = enumerableStrings.ToList();
            if (resultArr is System.Array arrayStrings)
                resultArr = arrayStrings.OfType<string>().ToList();
            if (resultArr is List<string> listStrings)
            {
                string joinStr = ", ";
                // With no "list" parameter, ["a","b"] joins to "a, b"; with one and useHtml set,
                // it joins to "a&nbsp;<br />b".
                if (Parameters.Any(x => x.Equals("list", StringComparison.OrdinalIgnoreCase)))
                    joinStr = useHtml ? "&nbsp;<br />" : "\n";
                string result = String.Join(joinStr, listStrings);
                // An empty list yields "" with no modifiers applied, while a blank single string
                // falls through to null.
                if (!string.IsNullOrEmpty(result))
                {
                    result = ApplyTextModifiers(result, modifiers);
                }

                return result;
            }

            if (!string.IsNullOrWhiteSpace(resultArr as string))
            {
                return ApplyTextModifiers(resultArr as string, modifiers);
            }

            // Non-string, non-list results such as numbers also end here as null in this method.
            return null;
        }

        public async Task<string> GetValueAsync(DataContext context, object[] data, VariableModEnum modifiers, OutputTypeEnum outType, CancellationToken ct)
        {
            if(Parameters.Any(x => x.Equals("list", StringComparison.OrdinalIgnoreCase)))
                _isList = true;

            // With the ObjectAsString flag set, the value is fetched as plain text, but outType
            // still controls the formatting below.
            object resultArr = await OnGetValueAsync(context, data, (modifiers&VariableModEnum.ObjectAsString) == VariableModEnum.ObjectAsString?OutputTypeEnum.PlainText:outType, ct)
                .ConfigureAwait(continueOnCapturedContext: false);
            if (resultArr == null)
                return null;
            if (resultArr is IEnumerable<string> enumerableStrings)
                resultArr = enumerableStrings.ToList();
            if (resultArr is System.Array arrayStrings)
                resultArr = arrayStrings.OfType<string>().ToList();
            if (resultArr is List<string> listStrings)
            {
                string joinStr = ", ";
                if (_isList)
                    joinStr = outType switch
                    {
                        OutputTypeEnum.PlainText => "\n",
                        OutputTypeEnum.Html => "&nbsp;<br />",
                        OutputTypeEnum.Object => "\\n",
                        _ => throw new ArgumentOutOfRangeException(nameof(outType), outType, null)
                    };

                string result = String.Join(joinStr, listStrings);
                if (!string.IsNullOrEmpty(result))
                {
                    result = ApplyTextModifiers(result, modifiers);
                }

                return outType == OutputTypeEnum.Object
                    ? StripOuterQuotes(JsonHelper.ObjectToJson(result))
                    : result;
            }

            // In Object mode every non-string result reaches here, because "as string" gives null.
            // Quote characters are trimmed from its JSON, the rest is re-escaped as a JSON string
            // literal, and that literal's quotes are trimmed off.
            if (string.IsNullOrWhiteSpace(resultArr as string) && outType == OutputTypeEnum.Object)
            {
                return JsonConvert.ToString(JsonHelper.ObjectToJson(resultArr)?.Trim('"')).Trim('"');
            }
            // Outside Object mode, a non-string such as 42 passes through its ToString() text,
            // "42", before modifiers are applied.
            if (!string.IsNullOrWhiteSpace(resultArr as string) || !string.IsNullOrWhiteSpace(resultArr.ToString()))
            {
                // Only non-blank strings reach this in Object mode, since other objects were
                // handled above.
                if (outType == OutputTypeEnum.Object)
                {
                    return StripOuterQuotes(JsonHelper
                        .ObjectToJson(ApplyTextModifiers(resultArr as string ?? resultArr.ToString(), modifiers)));
                }
                return ApplyTextModifiers(resultArr as string ?? resultArr.ToString(), modifiers);
            }

            return null;
        }

        public virtual object GetValueAsObject(DataContext context, object[] data)
        {
            return OnGetValue(context, data, OutputTypeEnum.Object);
        }

        public virtual async Task<object> GetValueAsObjectAsync(DataContext context, object[] data, CancellationToken ct)
        {
            // Unlike the sync version, this one checks the instance's Modifiers property for
            // ObjectAsString.
            return await OnGetValueAsync(context, data, (Modifiers&VariableModEnum.ObjectAsString) == VariableModEnum.ObjectAsString?OutputTypeEnum.PlainText:OutputTypeEnum.Object, ct).ConfigureAwait(continueOnCapturedContext: false);
        }

        public virtual object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            // Each default calls the other, so a subclass must override at least one of them.
            return AsyncHelpers.RunSync(() => OnGetValueAsync(context, data, outType, CancellationToken.None));
        }

        public virtual async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            return await Task.FromResult(OnGetValue(context, data, outType)).ConfigureAwait(continueOnCapturedContext: false);
        }

        private static string StripOuterQuotes(string json)
        {
            // Removes a quote only from both ends at once: "\"ab\"" becomes "ab", while a lone
            // "\"" or null is returned unchanged.
            if (json != null && json.Length >= 2 && json[0] == '"' && json[json.Length - 1] == '"')
                return json.Substring(1, json.Length - 2);
            return json;
        }
    }
}

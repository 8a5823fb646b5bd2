/*
 * Renders a named template variable against a GDS booking into text, optionally reducing the HTML
 * to bare tags. RenderVariable gets the variable from GetVariable and evaluates it with the
 * booking as its only context object. It runs Clean on the text when asked. Any failure is logged
 * and gives an empty string.
 */
using System;
using System.Linq;
using CsQuery;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.TravelAdmin.Services.Helpers
{
    public static class BookingHtmlHelper
    {
        public static string RenderVariable(DataContext context, ILogger logger, string variableName, GdsBooking gdsBooking, bool clean = false)
        {
            try
            {
                var variable = GetVariable(variableName);
                var result = variable.GetValue(context, new object[] { gdsBooking }, VariableModEnum.None, true) ?? "";
                if (clean)
                    result = Clean(result);
                return result;
            }
            catch (Exception e)
            {
                logger.LogError(e, "Rendering of \"{VariableName}\" variable for \"{BookingId}\" is failed", variableName, gdsBooking.Id);
                return string.Empty;
            }
        }

        private static SpotVariable GetVariable(string name)
        {
            // The name is upper-cased before lookup, so any case works. A null instance or a
            // variable of another kind becomes an exception, which RenderVariable logs.
            var instance = Variable.Create(name.ToUpper());
            if (instance == null) throw new Exception("Unable to instantiate \"" + name + "\" variable.");
            var result = instance as SpotVariable;
            if (result == null) throw new Exception($"\"{name}\" variable must inherit {nameof(SpotVariable)} class.");
            return result;
        }

        private static string Clean(string html)
        {
            CQ dom = CQ.Create(html);

            // ReSharper disable once LoopCanBeConvertedToQuery
            var elements = dom["*"].ToArray();
            // Walks from last to first because descendants follow their ancestors in document
            // order. Each child is therefore rebuilt before its parent's InnerHTML is read, so <p
            // class="x"><b style="y">Hi</b></p> ends as <p><b>Hi</b></p>.
            var i = elements.Length - 1;

            while (i >= 0)
            {
                var element = elements[i];
                var elementNodeName = element.NodeName.ToLower();
                
                // Links keep their attributes and line breaks stay void tags; every other element
                // loses its attributes.
                if (elementNodeName == "a" || elementNodeName == "br")
                {
                    //do nothing
                }
                else
                {
                    element.Cq().ReplaceWith($"<{elementNodeName}>{element.InnerHTML}</{elementNodeName}>");
                }

                i--;
            }

            return dom.Render();            
        }
    }
}

/*
 * Builds a template variable that lists the carriers flying in a GDS booking together with their
 * information links. OnGetValue finds the booking in the data, collects its flight segments
 * through up to three fallbacks, reduces them to distinct carriers and hands these to
 * CreateCarrierInfos. For any output other than JSON that method builds an HTML definition list
 * with one heading and link block per carrier. Each link comes from CreateCarrierInfoUrl, which
 * first has SubstitureCarrierUrlVariables fill in the lead passenger's last name and the carrier's
 * booking reference. For JSON it returns a dictionary of each carrier's raw link URLs instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using CharacterEncodingValuesEnum = BrivoLio.TextTemplates.CharacterEncodingValuesEnum;

namespace EVDEFEN.Travel.TextTemplates
{
    public class CarrierInfosField: SpotVariable
    {
        /// <summary>
        /// The third base argument is the help text, which lists the C, L, U, P, S and T suffix
        /// codes.
        /// </summary>
        public CarrierInfosField():
            base("URLs", "CarrierInfoUrls", "List of carriers with their information URLs\nCLUPST formating may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n", true, "1.1")
        {
        }

        /// <summary>
        /// Returns null when the data holds no GdsBooking, when no segments are found from any of
        /// the three sources, or when those segments yield no carriers.
        /// </summary>
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            GdsBooking b = Variable.FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (b == null)
                return null;

            IFlightSegment[] segments = b.GetAllFlightSegments(context).ToArray();
            // The snapshot is consulted only when the booking's own flight segments are empty. The
            // lifted comparison is false when Snapshot or Segments is null, so no exception is
            // thrown.
            if (segments.Length == 0 && b.Snapshot?.Segments?.Length > 0)
                segments = b.Snapshot.Segments.ToArray();
            if (segments.Length == 0)
                segments = b.GetSegments(context).OfType<GdsFlightSegment>().ToArray<IFlightSegment>();

            if (segments.Length == 0)
                return null;

            // Distinct relies on Carrier's equality, so a carrier on several segments collapses to
            // one entry only as far as that equality recognises it.
            var carriers = segments.SelectMany(s=>s.SegmentCarriers(context)).Distinct().ToArray();

            if (carriers.Length == 0)
                return null;

            return CreateCarrierInfos(context, b, carriers, outType);
        }

        private static object CreateCarrierInfos(DataContext context, GdsBooking b, IEnumerable<Carrier> carriers, OutputTypeEnum outType)
        {
            // Every output type except Json yields an HTML string; Json yields a dictionary
            // object.
            if (outType != OutputTypeEnum.Json)
            {
                XmlDocument doc = new XmlDocument();
                XmlElement dl = doc.CreateElement("dl");
                carriers.ForEach(c =>
                {

                    XmlElement dt = doc.CreateElement("dt");
                    XmlAttribute a = doc.CreateAttribute("style");
                    a.Value = "padding-bottom:5pt;font-weight: bold;";
                    dt.Attributes.Append(a);
                    dt.InnerText = string.Format(EVDEFEN.I18n.PublicStrings.CarrierInfosField_InformationFor, c.Name);
                    bool added = false;

                    XmlElement dd = doc.CreateElement("dd");
                    XmlAttribute linehAttr = doc.CreateAttribute("style");
                    linehAttr.Value = "line-height: 15pt;";
                    dd.Attributes.Append(linehAttr);

                    CarrierDetails cDetails = c.GetDetails(context);
                    // Returning from the lambda skips only this carrier, leaving its heading and
                    // block out of the list.
                    if (cDetails == null)
                        return;
                    // The non-short-circuiting |= makes every one of the thirteen lookups run. The
                    // call order fixes the order of links in the block, and passing false keeps
                    // the raw URL from being shown beside each link.
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_Wikipedia), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_HomePage), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_Contact), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_OnlineCheckin), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_CheckedBaggageAllowance), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_HandBaggageAllowance), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_ExcessBaggage), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_SpecialBaggage), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_BaggageClaim), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_DisabilityAssistance), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_Pets), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_Meals), b, c, false);
                    added |= CreateCarrierInfoUrl(context, doc, dd, cDetails.GetWebLink(context, WebLink.LinkKey_SeatMap), b, c, false);

                    // A carrier appears only if at least one link was written; otherwise its dt
                    // and dd are dropped. A non-breaking space goes after the last line break.
                    if (added)
                    {
                        XmlText sp = doc.CreateTextNode("\u00A0");
                        dd.AppendChild(sp);

                        dl.AppendChild(dt);
                        dl.AppendChild(dd);
                    }
                });
                // If no carrier qualified, this is an empty dl element.
                return dl.OuterXml;
            }
            else
            {
                // Keys pair carrier code with name. Each value holds all thirteen link keys in
                // fixed order, with a null URL where a link is missing. The URLs are the stored
                // ones, with no placeholder substitution.
                Dictionary<Tuple<string, string>, List<Tuple<string, string>>> ret =
                                                                                    new Dictionary<Tuple<string, string>, List<Tuple<string, string>>>();
                carriers.ForEach(c =>
                {
                    var t = Tuple.Create(c.Code, c.Name);
                    CarrierDetails cDetails = c.GetDetails(context);
                    // Carriers without details are left out of the dictionary altogether.
                    if (cDetails != null)
                    {
                        List<Tuple<string, string>> l = new List<Tuple<string, string>>();
                        l.Add(Tuple.Create(WebLink.LinkKey_Wikipedia, cDetails.GetWebLink(context, WebLink.LinkKey_Wikipedia)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_HomePage, cDetails.GetWebLink(context, WebLink.LinkKey_HomePage)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_Contact, cDetails.GetWebLink(context, WebLink.LinkKey_Contact)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_OnlineCheckin, cDetails.GetWebLink(context, WebLink.LinkKey_OnlineCheckin)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_CheckedBaggageAllowance, cDetails.GetWebLink(context, WebLink.LinkKey_CheckedBaggageAllowance)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_HandBaggageAllowance, cDetails.GetWebLink(context, WebLink.LinkKey_HandBaggageAllowance)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_ExcessBaggage, cDetails.GetWebLink(context, WebLink.LinkKey_ExcessBaggage)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_SpecialBaggage, cDetails.GetWebLink(context, WebLink.LinkKey_SpecialBaggage)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_BaggageClaim, cDetails.GetWebLink(context, WebLink.LinkKey_BaggageClaim)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_DisabilityAssistance, cDetails.GetWebLink(context, WebLink.LinkKey_DisabilityAssistance)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_Pets, cDetails.GetWebLink(context, WebLink.LinkKey_Pets)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_Meals, cDetails.GetWebLink(context, WebLink.LinkKey_Meals)?.Url));
                        l.Add(Tuple.Create(WebLink.LinkKey_SeatMap, cDetails.GetWebLink(context, WebLink.LinkKey_SeatMap)?.Url));
                        // Indexer assignment means a repeated code and name pair overwrites the
                        // earlier entry instead of throwing.
                        ret[t] = l; 
                    }
                });
                return ret;
            }
        }

        /// <summary>
        /// Resolves the resource type and property name for a link key, then reads that public
        /// string property by reflection. A static getter is called directly; an instance getter
        /// needs a parameterless constructor to create an object first. Otherwise the result is
        /// null.
        /// </summary>
        private static string GetTitle(string weblinkKey)
        {
            Type t;
            string resourceName = WebLink.GetWebLinkTitleResourceName(weblinkKey, out t);
            PropertyInfo pinfo = t.GetProperty(resourceName);
            if (pinfo != null)
            {
                MethodInfo getter = pinfo.GetGetMethod();
                if (getter != null && getter.ReturnType.Equals(typeof(string)))
                {
                    if (getter.IsStatic)
                    {
                        return (string)getter.Invoke(null, null);
                    }
                    else
                    {
                        ConstructorInfo cinfo = t.GetConstructor(Type.EmptyTypes);
                        if (cinfo != null)
                        {
                            object o = cinfo.Invoke(null);
                            return (string)getter.Invoke(o, null);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns false and writes nothing for a null link. Otherwise it appends an anchor
        /// captioned with the translated title, then the visible URL if requested, then a line
        /// break.
        /// </summary>
        private static bool CreateCarrierInfoUrl(DataContext context, XmlDocument doc, XmlElement dd, WebLink webLink, GdsBooking b, Carrier c, bool showUrl)
        {
            bool added = false;
            if (webLink != null)
            {
                string url = SubstitureCarrierUrlVariables(context, webLink, b, c);
                dd.AppendChild(Variable.CreateUrlElement(doc, url, webLink.Title.Translate(context, true)));
                if (showUrl)
                    dd.AppendChild(Variable.CreateVisibleUrl(doc, url));
                
                dd.AppendChild(Variable.CreateBR(doc));
                added = true;
            }
            return added;
        }

        /// <summary>
        /// Placeholders match case-insensitively, but only the first occurrence of each is
        /// replaced. For example, "a?n=[lastname]&amp;r=[AirlineRef]" with last name Smith and
        /// reference ABC123 becomes "a?n=Smith&amp;r=ABC123". A null URL is returned unchanged.
        /// </summary>
        public static string SubstitureCarrierUrlVariables(DataContext context, WebLink webLink, GdsBooking b, Carrier c)
        {
            string url = webLink.Url;
            if (url != null)
            {
                int pos = url.IndexOf("[LastName]", StringComparison.OrdinalIgnoreCase);
                if (pos >= 0)
                {
                    // Uses the first passenger; when there is none, the [LastName] placeholder
                    // stays in the URL.
                    GdsPassenger pax = b.GetPassengers(context).FirstOrDefault();
                    if (pax != null)
                        url = url.Substring(0, pos) + pax.LastName + url.Substring(pos + "[LastName]".Length);
                }

                pos = url.IndexOf("[AirlineRef]", StringComparison.OrdinalIgnoreCase);
                if (pos >= 0)
                {
                    string airlineRef = "";
                    // Picks the first flight segment marketed by this carrier whose SupplierRef is
                    // not blank.
                    GdsFlightSegment fSeg = b.GetAllFlightSegments(context).FirstOrDefault(s => s.MarketingCarrierCode == c.Code && !string.IsNullOrWhiteSpace(s.SupplierRef));
                    if (fSeg != null)
                    {
                        airlineRef = fSeg.SupplierRef;
                        // Keeps only the text after the first asterisk, so "XX*ABC123" becomes
                        // "ABC123".
                        if (airlineRef.Contains("*"))
                        {
                            airlineRef = airlineRef.Substring(airlineRef.IndexOf('*') + 1);
                        }
                    }
                    // Unlike [LastName], this placeholder is always removed, replaced by an empty
                    // string when no matching segment exists.
                    url = url.Substring(0, pos) + airlineRef + url.Substring(pos + "[AirlineRef]".Length);
                }
            }
            return url;
        }
    }
}

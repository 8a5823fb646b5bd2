/*
 * Shared helper that turns a list of places into their configured web links. Each non-null place
 * whose type is not 'C' is swapped for its city when one is found. The links of the resulting
 * place are then grouped under a heading built from its English and translated names. Html and
 * Text output produce a definition-list markup string; any other output type produces a dictionary
 * from heading to title/URL pairs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

public abstract class PlaceLinksFieldBase : SpotVariable
{
    public PlaceLinksFieldBase(string group, string name, string title, string order) : base(group, name, title, true, order)
    {
    }

    protected static object CreatePlaceLinkList(DataContext context, IEnumerable<Place> places, OutputTypeEnum outputType)
    {
        object result;
        // Null places are ignored, and an empty sequence yields null. The check uses each place's
        // own links, not its city's. A non-city place without links but with a linked city
        // therefore still gives null, and the reverse case can produce an empty dl.
        if (places.Where(x => x is not null).All(p => p.GetWebLinks(context).Count == 0))
            result = null;
        else
        {
            // Text output is markup as well; it differs only by also printing each URL next to its
            // anchor.
            if (outputType is OutputTypeEnum.Html or OutputTypeEnum.Text)
            {
                var doc = new XmlDocument();
                var dlElem = doc.CreateElement("dl");
                foreach (var orgPlace in places)
                {
                    if (orgPlace is null)
                        continue;

                    Place p = orgPlace;
                    if (orgPlace.PlaceType != 'C')
                    {
                        var cit = orgPlace.GetCity(context);
                        if (cit is not null)
                            p = cit;
                    }

                    var links = p.GetWebLinks(context);
                    if (links.Count > 0)
                    {

                        {
                            var elem = doc.CreateElement("dt");
                            var attr = doc.CreateAttribute("style");
                            attr.Value = "font-weight:bold;white-space:nowrap;";
                            elem.Attributes.Append(attr);
                            // Two places that resolve to the same city each get their own heading
                            // and link block in this branch.
                            elem.InnerText = string.Format(PublicStrings.Field_PlaceLinks, p.EnglishName, p.GetTranslatedName(context));
                            dlElem.AppendChild(elem);
                        }

                        var ddElem = doc.CreateElement("dd");
                        {
                            var attr = doc.CreateAttribute("style");
                            attr.Value = "margin:0.5em 5px 1em 1em;;";
                            ddElem.Attributes.Append(attr);
                        }

                        foreach (var link in links)
                        {
                            var section = doc.CreateElement("div");
                            var elem = doc.CreateElement("a");
                            var attr = doc.CreateAttribute("target");
                            attr.Value = "_blank";
                            elem.Attributes.Append(attr);
                            attr = doc.CreateAttribute("href");
                            // XmlDocument escapes attribute values and inner text when OuterXml is
                            // read, so URLs and titles are emitted escaped.
                            attr.Value = link.Url;
                            elem.Attributes.Append(attr);
                            // Titles are translated here, while the dictionary branch stores the
                            // untranslated title.
                            elem.InnerText = link.Title.Translate(context, true);
                            section.AppendChild(elem);
                            if (outputType == OutputTypeEnum.Text)
                            {
                                var code = doc.CreateElement("code");
                                code.InnerText = $" [{link.Url}]";
                                section.AppendChild(code);
                            }

                            ddElem.AppendChild(section);
                        }

                        dlElem.AppendChild(ddElem);
                    }
                }

                // The dl element is never attached to the document, so OuterXml is only the
                // fragment, without an XML declaration. If no resolved place had links, it is an
                // empty dl.
                result = dlElem.OuterXml;
            }
            else
            {
                var linkList = new Dictionary<string, List<Tuple<string, string>>>();
                foreach (var orgPlace in places)
                {
                    if (orgPlace is null)
                        continue;

                    Place p = orgPlace;
                    if (orgPlace.PlaceType != 'C')
                    {
                        var cit = orgPlace.GetCity(context);
                        if (cit is not null)
                            p = cit;
                    }

                    var links = p.GetWebLinks(context);
                    if (links.Count > 0)
                    {
                        List<Tuple<string, string>> linkList2 = new List<Tuple<string, string>>();
                        foreach (var link in links)
                        {
                            linkList2.Add(Tuple.Create(link.Title, link.Url));
                        }

                        // Because this is an indexer assignment, a later place that produces the
                        // same heading, such as a second place resolving to the same city,
                        // replaces the earlier entry instead of adding to it.
                        linkList[string.Format(PublicStrings.Field_PlaceLinks, p.EnglishName, p.GetTranslatedName(context))] = linkList2;
                    }
                }

                result = linkList;
            }
        }

        return result;
    }
}

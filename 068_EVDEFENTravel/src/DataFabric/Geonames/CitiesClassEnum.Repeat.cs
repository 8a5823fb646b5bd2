/*
 * Size class of a city by population; none means not found or classed too finely. The three sized
 * members carry a RulesEditorEnum code string beside their description.
 */
using System.ComponentModel;

using EVDEFEN.Configuration;

namespace EVDEFEN.Travel.DataFabric.Geonames;

public enum CitiesClassEnum
{
    [Description(@"Город либо не найден, либо классифицирован слишком мелко")]
    none,

    [Description(@"Города с населением более 1000"), RulesEditorEnum(@"78")]
    cities1000,

    [Description(@"Города с населением более 5000"), RulesEditorEnum(@"79")]
    cities5000,

    [Description(@"Города с населением более 15000"), RulesEditorEnum(@"80")]
    cities15000,
}

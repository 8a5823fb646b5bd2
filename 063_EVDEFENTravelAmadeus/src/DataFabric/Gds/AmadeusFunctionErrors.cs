/*
 * Turns each configured postpone setting into a postpone symptom for one error text. The symptom
 * returns a fixed postpone delay and a cap before a fatal stop.
 */
using System.Linq;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public static class AmadeusFunctionErrors
    {
        /// <summary>
        /// A negative MaxPostponeMinutes falls back to the common default cap. For example, 30
        /// gives a 30-minute cap, while -1 gives DefaultPostponeDelayMax.
        /// </summary>
        public static GdsPostponeSymptom[] PostponeBuiltInResponses => AmadeusSettings.PostponeBuiltInResponses
            .Select(setting => (setting, maxDelay: setting.MaxPostponeMinutes >= 0
                ? System.TimeSpan.FromMinutes(setting.MaxPostponeMinutes)
                : GDSCommonSettings.DefaultPostponeDelayMax))
            .Select(a => new GdsPostponeSymptom(new[] { a.setting.Error }, errMsg => new GdsPostponeSymptom.PostponeResult
            {
                PostponeDelay = System.TimeSpan.FromSeconds(a.setting.PostponeSeconds),
                PostponeToFatalStopInterval = a.maxDelay
            })).ToArray();
    }
}

/*
 * Runs as an application-scoped singleton job named "TZUpdate" and reports Ok or Error depending
 * on whether TZ.CheckAndUpdateTimeZoneDescriptionsAsync returns true.
 */
using System;
using NodaTimeHelper;
using System.Threading;
using System.Threading.Tasks;

namespace BrivoLio
{
    public class TZUpdateFunction : SingletonFunctionBase
    {
        public TZUpdateFunction()
            : base("TZUpdate", SingletonFunctionScopeEnum.Application, TimeSpan.FromHours(24), TimeSpan.FromMinutes(15),TimeSpan.FromHours(1)) { }

        protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string dataCustomData, CancellationToken ct)
        {
            // A false result maps to Error, and the two null arguments leave the other result
            // fields empty.
            return new SingletonFunctionResult(
                    await TZ.CheckAndUpdateTimeZoneDescriptionsAsync() 
                    ? SingleFunctionResultEnum.Ok 
                    : SingleFunctionResultEnum.Error,null,null);

        }
    }
}

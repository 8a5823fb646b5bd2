/*
 * Binds the generic ProcessorBase to RficSubgroup items, passing its storage and logger through
 * under the dictionary name RFICSubgroup.
 */
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.DictSync.Dictionary.RFIC;

public class RficSubgroupProcessor : ProcessorBase<RficSubgroup> {
    public RficSubgroupProcessor(IDictDataStorage<RficSubgroup> storage, ILogger<RficSubgroupProcessor> logger) :
        base(storage, logger) { }

    protected override string DictName => "RFICSubgroup";
}

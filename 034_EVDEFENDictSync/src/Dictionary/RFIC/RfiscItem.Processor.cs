/*
 * Binds the generic ProcessorBase to RfiscItem, passing storage and logger through under the
 * dictionary name RFISCItem.
 */
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.DictSync.Dictionary.RFIC;

public class RfiscItemProcessor : ProcessorBase<RfiscItem> {
    public RfiscItemProcessor(IDictDataStorage<RfiscItem> storage, ILogger<RfiscItemProcessor> logger) :
        base(storage, logger) { }

    protected override string DictName => "RFISCItem";
}

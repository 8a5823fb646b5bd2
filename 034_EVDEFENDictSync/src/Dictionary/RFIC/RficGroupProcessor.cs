/*
 * Binds the base processor to RFIC group storage and a logger, naming this dictionary RFICGroup.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using Microsoft.Extensions.Logging;

public class RficGroupProcessor : ProcessorBase<RficGroup>
{
	public RficGroupProcessor(
		DataAccess.IDictDataStorage<RficGroup> storage,
		ILogger<RficGroupProcessor> logger)
		: base(storage, logger)
	{
	}

	protected override string DictName => "RFICGroup";
}

/*
 * Binds the base processor to RFIC description storage and a logger, naming this dictionary
 * RFICDescription.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using Microsoft.Extensions.Logging;

public class RficDescriptionProcessor : ProcessorBase<RficDescription>
{
	public RficDescriptionProcessor(
		DataAccess.IDictDataStorage<RficDescription> storage,
		ILogger<RficDescriptionProcessor> logger)
		: base(storage, logger)
	{
	}

	protected override string DictName => "RFICDescription";
}

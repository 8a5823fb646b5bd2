using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;

namespace EVDEFEN.Travel.DataFabric
{
  public sealed partial class GdsBooking
    : GdsPersistentObject,
      IDataContextToken,
      IProcessingItem
  {
  }
}

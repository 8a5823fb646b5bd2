// Namespaces that this part's sources import (`using`) but that hold no type in this tree: they belong to the
// larger program that these parts came from. Declared here so that the using directives resolve; a type that
// code takes from one of them is written in its own file, in that namespace.
// ReSharper disable EmptyNamespace
namespace BelbeRix.Diagnostics { }
namespace BrivoLio.Criterias { }
namespace EVDEFEN.Travel.DataFabric.Extender { }
namespace EVDEFEN.Travel.DataFabric.Extender.Air { }
namespace EVDEFEN.Travel.DataFabric.Extensions { }
namespace EVDEFEN.TravelActions.DataFabric { }
namespace EVDEFEN.Travel.Transfer.Configuration { }
namespace EVDEFEN.Travel.Transfer.ObdeRo.Processor.Actions { }
namespace EVDEFEN.Travel.Transfer.FlightSearch.Tasks { }

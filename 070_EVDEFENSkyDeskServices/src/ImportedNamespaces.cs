// Namespaces the sources import that hold no type this part uses; declared so the using directives resolve.
namespace EVDEFEN.Processor.PNRB { }
namespace EVDEFEN.Travel.DataFabric.Sabre { }
namespace EVDEFEN.SkyDesk.Services.Platform.Data { }
namespace EVDEFEN.SkyDesk.Services.Flights { }

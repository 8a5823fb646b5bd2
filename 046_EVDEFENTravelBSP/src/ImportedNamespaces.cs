// Namespaces that this part's sources import (`using`) but that hold no type in this tree: they belong to the
// larger program that these parts came from. Declared here so that the using directives resolve; a type that
// code takes from one of them is written in its own file, in that namespace.
// ReSharper disable EmptyNamespace
namespace BrivoLio.Archived { }
namespace BrivoLio.CsvImport { }
namespace BrivoLio.EnumDataProvider { }
namespace BrivoLio.MetaData { }
namespace BrivoLio.PublicSettings { }
namespace BrivoLio.RequestArguments { }
namespace BrivoLio.Templates { }
namespace EVDEFEN.Processor.Monitoring { }

// Namespaces that this part's sources import (`using`) but that hold no type in this tree: they belong to the
// larger program that these parts came from. Declared here so that the using directives resolve; a type that
// code takes from one of them is written in its own file, in that namespace.
// ReSharper disable EmptyNamespace
namespace EVDEFEN.Processor.WF.Editors { }
namespace EVDEFEN.Travel.DataFabric.History.Process { }
namespace EVDEFEN.Travel.DataFabric.VirtualCard { }

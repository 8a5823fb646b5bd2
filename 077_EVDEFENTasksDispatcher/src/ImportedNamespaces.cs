// Namespaces that the dispatcher's sources import (`using`) but that hold no type in this tree: they belong to the
// larger program that these parts came from. Declared here so that the using directives resolve.
// ReSharper disable EmptyNamespace
namespace BrivoLio.Models { }
namespace BrivoLio.ValueContentProviders { }

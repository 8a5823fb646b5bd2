using System.Diagnostics.CodeAnalysis;
using BrivoLio;
using EVDEFEN.Metrics;

namespace EVDEFEN.Processor.Actions
{
}

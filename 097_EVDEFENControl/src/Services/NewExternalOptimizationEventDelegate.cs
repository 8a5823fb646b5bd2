/*
 * Async handler signature receiving the sender client name and an ExternalOptimizationEvent.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services;
public delegate Task NewExternalOptimizationEventDelegate(string senderClientName, ExternalOptimizationEvent optimizationEvent);

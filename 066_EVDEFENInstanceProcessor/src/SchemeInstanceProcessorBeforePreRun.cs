/*
 * Declares a callback type taking the data context, the calling SchemeInstanceProcessor, a scheme
 * instance and its scheme.
 */
using BrivoLio;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Travel;

namespace EVDEFEN.InstanceProcessor;

public delegate void SchemeInstanceProcessorBeforePreRun(DataContext context, SchemeInstanceProcessor caller, Processor.WF.SchemeInstance instance, Processor.WF.Scheme scheme);

using System.Dynamic;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Messaging.Contracts;
using EVDEFEN.Messaging.Models;
using EVDEFEN.Messaging.Templates;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.WF
{
  public partial class GdsStartStep : GdsStartStepBase
  {
  }
}

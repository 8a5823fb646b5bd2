/*
 * A placeholder action with a caller-supplied title that does no work. It always reports Skip.
 */
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    public class DummyAction : ActionBase
    {
        public DummyAction(string title) : base(typeof(ActionResultAnswer))
        {
            DefaultTitle = title;
            // The title is built once here, after the supplied text has been stored as
            // DefaultTitle.
            BuildTitle();
        }

        protected override string DefaultTitle { get; }

        public override bool HasProperties => false;

        public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, System.Threading.CancellationToken ct)
        {
            return Task.FromResult(ActionStateEnum.Skip);
        }
    }
}

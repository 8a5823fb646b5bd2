using System.Threading.Tasks;

namespace BelbeRix
{
    //
    // Summary:
    //     Represents the method that handles events you define.
    //
    // Parameters:
    //   sender:
    //     The source of the event.
    //
    //   args:
    //     The data for the event you define.
    //
    // Type parameters:
    //   TEventArgs:
    //     The type of the event you define.
    public delegate Task AsyncEventHandler<in TEventArgs>(object sender, TEventArgs args);

}

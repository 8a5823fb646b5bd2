/*
 * Event handler delegate whose handlers return a Task that the raiser can await.
 */
namespace BelbeRix;

public delegate Task AsyncEventHandler<in TEventArgs>(object sender, TEventArgs args);

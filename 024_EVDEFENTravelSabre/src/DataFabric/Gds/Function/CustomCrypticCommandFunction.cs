/*
 * Sends one fixed cryptic command to Sabre through the SabreCommandFunction base, uppercasing it
 * once at construction. CustomCommand and CustomCommandAsync run Call or CallAsync, and the
 * overridden service methods record the command in LastSabreCommand before sending it.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class CustomCrypticCommandFunction : SabreCommandFunction
    {
        private readonly string _command;

        public CustomCrypticCommandFunction(GdsFunctionTypeEnum functionType, string command, SabreSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.AllChanged)
            : this(null, functionType, command, session, bookChangedPart)
        {
        }

        /// <summary>
        /// The default name uses the command as passed, but the text sent is uppercased: "*abc"
        /// gives the name CUSTOM(*abc) and sends *ABC. A null command reaches ToUpperInvariant and
        /// throws NullReferenceException.
        /// </summary>
        public CustomCrypticCommandFunction(string? name, GdsFunctionTypeEnum functionType, string command, SabreSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.AllChanged)
            : base(name ?? "CUSTOM(" + command + ")", functionType, session, bookChangedPart)
        {
            _command = command.ToUpperInvariant();
        }

        protected override SabreCommandLLSRS CallService(DataContext context)
        {
            LastSabreCommand = _command;
            return SabreCall(context, _command);
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            LastSabreCommand = _command;
            return SabreCallAsync(context, _command);
        }

        public SabreCommandLLSRS? CustomCommand(DataContext context)
        {
            return Call(context);
        }

        public Task<SabreCommandLLSRS?> CustomCommandAsync(DataContext context, CancellationToken ct = default)
        {
            return CallAsync(context, ct);
        }
    }
}

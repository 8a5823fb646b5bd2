using EVDEFEN.ProcessInit;
using EVDEFEN.SkyDesk.API.Converters;
using EVDEFEN.SkyDesk.API.Extensions;
using EVDEFEN.SkyDesk.API.Hubs;
using EVDEFEN.SkyDesk.Chat.Extensions;
using MivoNix.Client;

// The SkyDesk API: the agents' booking, chat and settings API behind the back office's forms sign-in cookie.
var builder = WebApplication.CreateBuilder(args);
builder.Host.UseTgInitialization("EVDEFEN.SkyDesk.API").UseMivoNixClient(true);

builder.Services
    .AddTgSecurity(builder.Configuration)
    .AddTgServices(builder.Configuration)
    .AddSkyDeskChat(builder.Configuration)
    .AddSkyDeskNotifications(builder.Configuration)
    // last: its ticket format resolves the user store from the services registered so far
    .AddCookieAuthentication(builder.Configuration);
builder.Services.AddControllers()
    .AddNewtonsoftJson(options => options.SerializerSettings.Converters.Add(new FlagsEnumConverter()));

var app = builder.Build();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.MapHub<SkyDeskHub>("/hubs/skydesk");
app.Run();

public partial class Program;

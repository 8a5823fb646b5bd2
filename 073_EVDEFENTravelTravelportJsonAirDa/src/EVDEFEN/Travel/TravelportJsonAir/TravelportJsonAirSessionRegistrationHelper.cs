/*
 * Registers auth access and the token store as singletons, plus the refresher as a hosted service.
 * Starting the refresher builds TPAuthServerAccess, which completes the instance that
 * GetAccessTokenAsync waits for.
 */
using Microsoft.Extensions.DependencyInjection;
using EVDEFEN.Travel.TravelportJsonAir.OAuth;

namespace EVDEFEN.Travel.TravelportJsonAir;

public static class TravelportJsonAirSessionRegistrationHelper
{
    public static IServiceCollection UseTravelportJsonAirSession(this IServiceCollection services)
    {
        services.AddSingleton<TPAuthServerAccess>();
        services.AddSingleton<TPServerSideTokenStore>();
        services.AddHostedService<TPTokenRefresher>();

        return services;
    }
}

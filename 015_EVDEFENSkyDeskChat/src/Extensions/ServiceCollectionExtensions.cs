/*
 * Registers the chat module's services with the dependency injection container and returns the
 * same collection for chaining. The memory cache, work context store, task registry and scheme
 * instance change collection are singletons shared across scopes. Everything else except the
 * hosted service is scoped, so each scope gets its own handlers, processors and repository.
 * IBookingService comes from a factory that wraps a hand-built BookingService in
 * CachingBookingService, which uses the memory cache registered first. Command processors, the
 * form processor and the entry filter are added under shared interfaces, so consumers can receive
 * them as collections.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using EVDEFEN.SkyDesk.Chat.Tasks;
using EVDEFEN.SkyDesk.Chat.AI;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Filters;
using EVDEFEN.SkyDesk.Chat.Forms;
using EVDEFEN.SkyDesk.Chat.Messages;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Services;
using EVDEFEN.SkyDesk.Services.Agents;
using EVDEFEN.SkyDesk.Services.Agents.Booking;
using EVDEFEN.SkyDesk.Services.Agents.Booking.Context;
using EVDEFEN.SkyDesk.Services.Agents.EnsureBooking;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Mappers;
using EVDEFEN.SkyDesk.Services.Refunds;
using EVDEFEN.SkyDesk.Services.SchemeInstances;
using EVDEFEN.SkyDesk.Services.SegmentHistory;
using EVDEFEN.SkyDesk.Services.Services;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.SchemeInstances;

namespace EVDEFEN.SkyDesk.Chat.Extensions;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// A repeated AddScoped for the same interface adds another descriptor rather than replacing
    /// the first; a single resolution gets the last one, while collection injection sees every one.
    /// </summary>
    public static IServiceCollection AddSkyDeskChat(
        this IServiceCollection services,
        IConfiguration configuration)
    {
        // Memory cache for conversation-level tool caching
        services.AddMemoryCache();

        // Work context store (in-memory cache)
        services.AddSingleton<IWorkContextStore, WorkContextStore>();

        // Task registry for async task tracking
        services.AddSingleton<ITaskRegistry, TaskRegistry>();

        // Services Layer

        // Helpers  
        services.AddScoped<IBookingHelper, BookingHelper>();
        services.AddScoped<IDataContextHelper, DataContextHelper>();

        // Mappers
        services.AddScoped<IBookingMapper, BookingMapper>();
        // The factory below passes these four widget mappers to BookingService, so removing any of
        // these registrations makes GetRequiredService throw whenever IBookingService is resolved.
        services.AddScoped<IPassengerWidgetMapper, PassengerWidgetMapper>();
        services.AddScoped<ISegmentWidgetMapper, SegmentWidgetMapper>();
        services.AddScoped<ITicketWidgetMapper, TicketWidgetMapper>();
        services.AddScoped<IPricingWidgetMapper, PricingWidgetMapper>();

        // Services
        services.AddScoped<IBookingService>(sp =>
        {
            // The inner service is built directly, with dependencies taken from the same scope,
            // and is not itself registered as IBookingService, so consumers asking for
            // IBookingService always get the caching wrapper.
            var inner = new BookingService(
                sp.GetRequiredService<IBookingHelper>(),
                sp.GetRequiredService<IBookingMapper>(),
                sp.GetRequiredService<IPassengerWidgetMapper>(),
                sp.GetRequiredService<ISegmentWidgetMapper>(),
                sp.GetRequiredService<ITicketWidgetMapper>(),
                sp.GetRequiredService<IPricingWidgetMapper>(),
                sp.GetRequiredService<ILogger<BookingService>>()
            );
            // This is the singleton from AddMemoryCache above, so cached entries outlive the scope
            // that stored them even though the wrapper is recreated per scope.
            var memoryCache = sp.GetRequiredService<IMemoryCache>();
            return new CachingBookingService(inner, memoryCache);
        });

        // Agents Layer
        services.AddScoped<EVDEFEN.SkyDesk.Services.Agents.IBookingNeuroAgent, BookingNeuroAgent>();
        services.AddScoped<IEnsureBookingNeuroAgent, EnsureBookingNeuroAgent>();

        // Helpers
        services.AddScoped<IBookingHelper, BookingHelper>();

        // Booking Context Provider
        services.AddScoped<IBookingContextProvider, BookingContextProvider>();

        // Chat Repository (database access layer)
        services.AddScoped<IChatRepository, ChatRepository>();

        // Chat Entry Factory
        services.AddScoped<IChatEntryFactory, ChatEntryFactory>();

        // Chat Command Handler
        services.AddScoped<IChatCommandHandler, ChatCommandHandler>();

        // Chat Form Handler
        services.AddScoped<IChatFormHandler, ChatFormHandler>();

        // Chat Message Handler
        services.AddScoped<IChatMessageHandler, ChatMessageHandler>();

        // Chat Command Processors (all registered for collection injection)
        services.AddScoped<IChatCommandProcessor, Commands.Processors.AddRemarkCommandProcessor>();
        // ChatCommandHandler receives every IChatCommandProcessor registration as a collection and
        // indexes them by Name. A new command needs a line here, and two processors sharing a Name
        // make that constructor throw on the duplicate key.
        services.AddScoped<IChatCommandProcessor, Commands.Processors.CustomActionCommandProcessor>();
        services.AddScoped<IChatCommandProcessor, Commands.Processors.ShowRefundInfoCommandProcessor>();
        services.AddScoped<IChatCommandProcessor, Commands.Processors.RefundCommandProcessor>();
        services.AddScoped<IChatCommandProcessor, Commands.Processors.ShowSegmentHistoryCommandProcessor>();

        // Chat Form Processors (all registered for collection injection)
        services.AddScoped<IChatFormProcessor, Forms.Processors.AddRemarkFormProcessor>();

        // AI Service
        services.AddScoped<IAiService, AiService>();

        // Agent Data Context Service for refreshing booking and GDS data
        services.AddScoped<IAgentDataContextService, AgentDataContextService>();

        // Gds Office Service for GDS session management
        services.AddScoped<IGdsOfficeService, GdsOfficeService>();

        // Chat orchestration layer
        services.AddScoped<IChatService, ChatService>();
        services.AddScoped<IChatHistoryService, ChatHistoryService>();
        services.AddScoped<IEntryFilterPipeline, EntryFilterPipeline>();
        // Each further IEntryFilter registration is added alongside this one when filters are
        // resolved as a collection.
        services.AddScoped<IEntryFilter, PnrEntryFilter>();
        services.AddScoped<IChatManager, ChatManager>();

        // Scheme Instance Service
        services.AddScoped<ISchemeInstanceService, SchemeInstanceService>();

        // Refund Info Service
        services.AddScoped<IRefundInfoService, RefundInfoService>();

        // Segment History Service
        services.AddScoped<ISegmentHistoryService, SegmentHistoryService>();

        // additional Services

        services.AddScoped<IServicesWidgetService, ServicesWidgetService>();
        // Scheme Instance Changes Registry (singleton)
        services.AddSingleton(new SchemeInstanceChangeCollection());
        // The change collection instance above is created once at registration and shared by every
        // resolver; the hosted service runs for the host's lifetime rather than per scope.
        services.AddHostedService<SchemeInstanceChangesCollectorService>();

        return services;
    }
}

/*
 * Registers the API layer's services on the container and returns the same collection so calls can
 * chain. Authentication, auditing, PIN hashing, PDF generation and document stock processing are
 * wired to their implementations, and minimal-API JSON serialization is set to ignore reference
 * cycles.
 */
using GardaRix.Api.Features.System.Users.Users.Authentication.Services;
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Domain.Services;
using GardaRix.Infrastructure.Features.Finance.Documents.PdfGeneration;
using GardaRix.Persistence.Interceptors;

namespace GardaRix.Api;

public static class DependencyInjection
{
    public static IServiceCollection AddApi(this IServiceCollection services)
    {
        services.AddHttpContextAccessor();

        services.AddScoped<IAuthenticationService, AuthenticationService>();
        // This is a second scoped registration of the same implementation. Within one request
        // scope, resolving IAuthenticationService and IAuditingInformationService gives two
        // separate AuthenticationService instances, not one shared object.
        services.AddScoped<IAuditingInformationService, AuthenticationService>();
        services.AddSingleton<IUserPinHasher, UserPinHasher>();

        services.AddSingleton<IDocumentPdfGenerator, DocumentPdfGenerator>();
        services.AddSingleton<IReceiptPdfGenerator, ReceiptPdfGenerator>();

        services.AddScoped<Features.Finance.Documents.Documents.Services.IDocumentStockProcessor,
            Features.Finance.Documents.Documents.Services.DocumentStockProcessor>();

        services.ConfigureHttpJsonOptions(options =>
        {
            options.SerializerOptions.ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles;
        });

        return services;
    }
}

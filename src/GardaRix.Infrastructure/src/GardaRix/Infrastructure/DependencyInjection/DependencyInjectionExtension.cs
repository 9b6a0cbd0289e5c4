/*
 * Registers the infrastructure layer in the service container. It sets the QuestPDF license, adds
 * the company, country, money-to-words and document hashing services, then the Saft and report
 * registrations, and returns the same collection so calls can be chained.
 */
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Application.Features.System;
using GardaRix.Domain.Services;
using GardaRix.Infrastructure.Features.Company;
using GardaRix.Infrastructure.Features.Finance.Documents;
using GardaRix.Infrastructure.Features.System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuestPDF;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.DependencyInjection
{
    public static class DependencyInjectionExtension
    {
        public static IServiceCollection AddInfrastructure(this IServiceCollection services, IConfiguration configuration)
        {
            // QuestPDF needs a license type set before it generates documents, so it is set here
            // while services are registered, ahead of any PDF request.
            SetQuestPdfLicense();

            AddCommonServices(services);

            services.AddSaft(configuration);
            services.AddReports();

            return services;
        }

        private static void SetQuestPdfLicense()
        {
            Settings.License = LicenseType.Community;
        }

        private static IServiceCollection AddCommonServices(this IServiceCollection services)
        {
            services.AddScoped<ICompanyInformationService, CompanyInformationService>();

            // This is the only singleton here, and a singleton must not depend on the scoped
            // services registered alongside it.
            services.AddSingleton<ISystemCountryIdentifier, SystemCountryIdentifier>();

            services.AddScoped<IMoneyToWordsSevice, MoneyToWordsService>();

            services.AddScoped<IDocumentHashRsaPrivateKeyProvider, DocumentHashRsaPrivateKeyProvider>();
            services.AddScoped<IDocumentHasher, DocumentHasher>();

            return services;
        }
    }
}

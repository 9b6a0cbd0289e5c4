/*
 * Registers the helpers and the country-specific builder used to produce SAF-T output. The ten
 * helpers are scoped, giving one set per DI scope, and exactly one ISaftBuilder implementation is
 * chosen when this method runs, from the configured country: Angola, Mozambique, or Portugal as
 * the fallback.
 */
using GardaRix.Application.Features.Finance.Saft;
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Infrastructure.Features.Finance.Saft.Builders;
using GardaRix.Infrastructure.Features.Finance.Saft.Helpers;
using GardaRix.Infrastructure.Features.System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;


namespace GardaRix.Infrastructure.DependencyInjection
{
    internal static class SaftDependencyInjectionExtension
    {
        /// <summary>
        /// Configuration is used only to pick the builder; because the choice is made during
        /// registration, changing the country setting later has no effect until the container is
        /// built again.
        /// </summary>
        public static IServiceCollection AddSaft(this IServiceCollection services, IConfiguration configuration)
        {
            services.AddScoped<IProductsHelper, ProductsHelper>();
            services.AddScoped<ITaxesHelper, TaxesHelper>();
            services.AddScoped<ICustomersHelper, CustomersHelper>();
            services.AddScoped<IWorkingDocumentsHelper, WorkingDocumentsHelper>();
            services.AddScoped<ISalesInvoicesHelper, SalesInvoicesHelper>();
            services.AddScoped<IPaymentsHelper, PaymentsHelper>();
            services.AddScoped<IMovementOfGoodsHelper, MovementOfGoodsHelper>();
            services.AddScoped<ICompanyInformationsHelper, CompanyInformationsHelper>();
            services.AddScoped<ISoftwareInformationsHelper, SoftwareInformationsHelper>();
            services.AddScoped<ISaftEntitiesHelper, SaftEntitiesHelper>();

            SystemCountryIdentifier countryIdentifier = new SystemCountryIdentifier(configuration);

            // Angola is tested first, so if both checks returned true the Angola builder would
            // win; any other or unrecognized country falls through to the Portugal builder.
            if (countryIdentifier.IsAngola()) 
            {
                services.AddScoped<ISaftBuilder, AngolaSaftBuilder>();
            }
            else if (countryIdentifier.IsMozambique())
            {
                services.AddScoped<ISaftBuilder, MozambiqueSaftBuilder>();
            }
            else 
            {
                services.AddScoped<ISaftBuilder, PortugalSaftBuilder>();
            }

            return services;
        }
    }
}

/*
 * Registers the report PDF generators with the dependency injection container, pairing each report
 * interface from the application layer with its infrastructure implementation so handlers can
 * receive a generator by its interface. All but two are singletons, created once and shared by
 * every caller for the life of the container; the stock-by-warehouse and stock-by-article
 * generators are scoped instead. Nothing is constructed here: the container builds each generator
 * the first time it is resolved.
 */
using GardaRix.Application.Features.Articles.Stocks.UniqueArticles;
using GardaRix.Application.Features.Reports.Articles;
using GardaRix.Application.Features.Reports.ArticleTotalSold;
using GardaRix.Application.Features.Reports.CompanyBilling;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;
using GardaRix.Application.Features.Reports.Customers;
using GardaRix.Application.Features.Reports.SalesByCommission;
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Application.Features.Reports.SalesByDate;
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Application.Features.Reports.SalesByFamily;
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;
using GardaRix.Application.Features.Reports.SalesByPlace;
using GardaRix.Application.Features.Reports.SalesBySubfamily;
using GardaRix.Application.Features.Reports.SalesByTable;
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass;
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleType;
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Application.Features.Reports.Stocks.Movements;
using GardaRix.Infrastructure.Features.Articles.Stocks.UniqueArticles;
using GardaRix.Infrastructure.Features.Reports.Articles;
using GardaRix.Infrastructure.Features.Reports.ArticleTotalSold;
using GardaRix.Infrastructure.Features.Reports.CompanyBilling;
using GardaRix.Infrastructure.Features.Reports.Customers;
using GardaRix.Infrastructure.Features.Reports.Customers.CurrentAccount;
using GardaRix.Infrastructure.Features.Reports.SalesByCommission;
using GardaRix.Infrastructure.Features.Reports.SalesByCountry;
using GardaRix.Infrastructure.Features.Reports.SalesByCurrency;
using GardaRix.Infrastructure.Features.Reports.SalesByCustomer;
using GardaRix.Infrastructure.Features.Reports.SalesByDate;
using GardaRix.Infrastructure.Features.Reports.SalesByDocumentType;
using GardaRix.Infrastructure.Features.Reports.SalesByEmployee;
using GardaRix.Infrastructure.Features.Reports.SalesByFamily;
using GardaRix.Infrastructure.Features.Reports.SalesByPaymentCondition;
using GardaRix.Infrastructure.Features.Reports.SalesByPaymentMethod;
using GardaRix.Infrastructure.Features.Reports.SalesByPlace;
using GardaRix.Infrastructure.Features.Reports.SalesBySubfamily;
using GardaRix.Infrastructure.Features.Reports.SalesByTable;
using GardaRix.Infrastructure.Features.Reports.SalesByTax.Grouped;
using GardaRix.Infrastructure.Features.Reports.SalesByTax.SalesByTaxByArticleClass;
using GardaRix.Infrastructure.Features.Reports.SalesByTax.SalesByTaxByArticleType;
using GardaRix.Infrastructure.Features.Reports.SalesByTerminal;
using GardaRix.Infrastructure.Features.Reports.Stocks.ByArticle;
using GardaRix.Infrastructure.Features.Reports.Stocks.ByArticleGain;
using GardaRix.Infrastructure.Features.Reports.Stocks.BySupplier;
using GardaRix.Infrastructure.Features.Reports.Stocks.ByWarehouse;
using GardaRix.Infrastructure.Features.Reports.Stocks.Movements;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Infrastructure.DependencyInjection
{
    /// <summary>
    /// Internal, so AddReports can only be called from code within this assembly.
    /// </summary>
    internal static class ReportsDependencyInjectionExtension
    {
        /// <summary>
        /// Adds descriptors to the given collection in place. Calling it twice adds a second
        /// descriptor per interface; a single-service resolve then returns the one added last,
        /// while resolving an IEnumerable of that interface yields both.
        /// </summary>
        public static IServiceCollection AddReports(this IServiceCollection services)
        {
            // Singleton lifetime means one instance serves every request and thread at once, so
            // these implementations must not hold per-request state and must not take scoped
            // services in their constructors; a scoped dependency would otherwise be kept past its
            // scope, which the default provider rejects when scope validation is on.
            services.AddSingleton<ICurrentAccountReportPdfGenerator, CurrentAccountPdfGenerator>();
            services.AddSingleton<ICompanyBillingPdfGenerator, CompanyBillingReportPdfGenerator>();
            services.AddSingleton<ISalesByDocumentTypeReportPdfGenerator, SalesByDocumentTypeReportPdfGenerator>();
            services.AddSingleton<ISalesByDocumentTypeDetailedReportPdfGenerator, SalesByDocumentTypeDetailedReportPdfGenerator>();
            services.AddSingleton<ISaleByDocumentDateReportPdfGenerator, SalesByDateReportPdfGenerator>();
            services.AddSingleton<ISalesByEmployeeReportPdfGenerator, SalesByEmployeeReportPdfGenerator>();
            services.AddSingleton<IReportByTerminalPdfGenerator, SalesByTerminalReportPdfGenerator>();
            services.AddSingleton<ISalesByCustomerReportPdfGenerator, SalesByCustomerReportPdfGenerator>();
            services.AddSingleton<ISalesByPaymentMethodReportPdfGenerator, GetSalesByPaymentMethodReportPdfGenerator>();
            services.AddSingleton<ISalesByPaymentConditionReportPdfGenerator, SalesByPaymentConditionReportPdfGenerator>();
            services.AddSingleton<ISalesByCurrencyReportPdfGenerator, SalesByCurrencyReportPdfGenerator>();
            services.AddSingleton<ISalesByCountryReportPdfGenerator, SalesByCountryReportPdfGenerator>();
            services.AddSingleton<ISalesByTaxByArticleTypeReportPdfGenerator, SalesByTaxByArticleTypeReportPdfGenerator>();
            services.AddSingleton<ISalesByDateDetailedReportPdfGenerator, SalesByDateDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByTaxByArticleClassReportPdfGenerator, SalesByTaxByArticleClassReportPdfGenerator>();
            services.AddSingleton<ISalesByEmployeeDetailedReportPdfGenerator, SalesByEmployeeDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByTerminalDetailedReportPdfGenerator, SalesByTerminalDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByCustomerDetailedReportPdfGenerator, SalesByCustomerDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByPaymentMethodDetailedReportPdfGenerator, SalesByPaymentMethodDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByPaymentConditionDetailedReportPdfGenerator, SalesByPaymentConditionDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByCurrencyDetailedReportPdfGenerator, SalesByCurrencyDetailedReportPdfGenerator>();
            services.AddSingleton<IDetailedReportByCountryPdfGenerator, SalesByCountryDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByFamilyDetailedReportPdfGenerator, GetSalesByFamilyDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesBySubfamilyDetailedReportPdfGenerator, GetSalesBySubfamilyDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByTaxGroupDetailedReportPdfGenerator, SalesByTaxGroupDetailedReportPdfGenerator>();
            services.AddSingleton<IArticlesReportPdfGenerator, ArticlesReportPdfGenerator>();
            services.AddSingleton<ICustomersReportPdfGenerator, CustomersReportPdfGenerator>();
            services.AddSingleton<ISalesByCommissionReportPdfGenerator, SalesByCommissionReportPdfGenerator>();
            services.AddSingleton<ISalesByPlaceDetailedReportPdfGenerator, SalesSalesByPlaceDetailedReportPdfGenerator>();
            services.AddSingleton<ISalesByTableDetailedReportPdfGenerator, SalesByTableDetailedReportPdfGenerator>();
            // The interface comes from the unique-articles stock feature rather than a Reports
            // namespace, so a search limited to the Reports folders will not find where it is
            // registered.
            services.AddSingleton<IArticleSerialNumberPdfGenerator, ArticleSerialNumberPdfGenerator>();
            services.AddSingleton<IStockMovementsReportPdfGenerator, StockMovementsReportPdfGenerator>();
            services.AddSingleton<IStockBySupplierReportPdfGenerator, StockBySupplierReportPdfGenerator>();
            services.AddSingleton<IStockByArticleGainReportPdfGenerator, StockByArticleGainReportPdfGenerator>();
            // Consumers depend only on the interface on the left, so swapping an implementation
            // needs only this line; the class names need not mirror the interface names, as
            // several pairs in this list show.
            services.AddSingleton<IArticleTotalSoldReportPdfGenerator, ArticleTotalSaledReportPdfGenerator>();            
            
            // Scoped lifetime gives one instance per DI scope, for example per web request, so
            // these two may depend on scoped services; anything that injects them must itself be
            // scoped or transient, and resolving them from the root provider gives an instance
            // that lives as long as the root.
            services.AddScoped<IStockByWarehouseReportPdfGenerator, StockByWarehouseReportPdfGenerator>();
            services.AddScoped<IStockByArticleReportPdfGenerator, StockByArticleReportPdfGenerator>();

            // Returning the same collection lets this call be chained with other Add extension
            // calls.
            return services;
        }
    }
}

/*
 * Reads the company's details from the preference parameter table, where each setting is a row
 * keyed by a token string, and maps them into one CompanyInformation object. All rows are loaded
 * in a single untracked query, and every field is then picked from that in-memory list, so one
 * call costs one database round trip however many fields get filled. Nothing is cached, so each
 * call queries again and sees the current stored values.
 */
using GardaRix.Application.Features.Company;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Company;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Infrastructure.Features.Company
{
    /// <summary>
    /// Registered as scoped in AddCommonServices, so one instance lives per scope together with the
    /// context it is given.
    /// </summary>
    public class CompanyInformationService : ICompanyInformationService
    {
        private readonly GardaRixDbContext _database;

        public CompanyInformationService(GardaRixDbContext database)
        {
            _database = database;
        }

        /// <summary>
        /// Returns a new object on every call. A field is null when no row carries its token. When
        /// several rows share a token, the first one in the list wins, and because the query has no
        /// ordering, which duplicate comes first depends on the order the database returns.
        /// </summary>
        public async Task<CompanyInformation> GetCompanyInformationAsync(CancellationToken ct = default)
        {
            // AsNoTracking keeps the change tracker from recording rows that are only read. The
            // token passed in lets the caller cancel this query, which is the only awaited step.
            var preferenceParameters = await _database.PreferenceParameters
                                                      .AsNoTracking()
                                                      .ToListAsync(ct);

            // Token matches use C# string equality after loading, so they are exact and
            // case-sensitive: a row with token company_name, or COMPANY_NAME with a trailing
            // space, leaves Name null. Several property names differ from their tokens:
            // ComercialName reads TICKET_PRINT_COMERCIAL_NAME, LogoPng reads REPORT_FILENAME_LOGO,
            // LogoBmp reads TICKET_FILENAME_LOGO, DocumentFinalLine1 and 2 read
            // REPORT_FOOTER_LINE1 and 2, and CurrencyCode reads SYSTEM_CURRENCY. When changing a
            // mapping, search by token, not by property name. Values are copied as the stored
            // strings, with no parsing or conversion.
            return new()
            {
                Name = preferenceParameters.Where(x => x.Token == "COMPANY_NAME")
                                           .Select(x => x.Value)
                                           .FirstOrDefault(),

                BussinessName = preferenceParameters.Where(x => x.Token == "COMPANY_BUSSINESS_NAME")
                                                    .Select(x => x.Value)
                                                    .FirstOrDefault(),

                ComercialName = preferenceParameters.Where(x => x.Token == "TICKET_PRINT_COMERCIAL_NAME")
                                                    .Select(x => x.Value)
                                                    .FirstOrDefault(),

                LogoPng = preferenceParameters.Where(x => x.Token == "REPORT_FILENAME_LOGO")
                                              .Select(x => x.Value)
                                              .FirstOrDefault(),

                LogoBmp = preferenceParameters.Where(x => x.Token == "TICKET_FILENAME_LOGO")
                                              .Select(x => x.Value)
                                              .FirstOrDefault(),

                Address = preferenceParameters.Where(x => x.Token == "COMPANY_ADDRESS")
                                              .Select(x => x.Value)
                                              .FirstOrDefault(),

                City = preferenceParameters.Where(x => x.Token == "COMPANY_CITY")
                                           .Select(x => x.Value)
                                           .FirstOrDefault(),

                PostalCode = preferenceParameters.Where(x => x.Token == "COMPANY_POSTALCODE")
                                                 .Select(x => x.Value)
                                                 .FirstOrDefault(),

                CountryCode2 = preferenceParameters.Where(x => x.Token == "COMPANY_COUNTRY_CODE2")
                                                   .Select(x => x.Value)
                                                   .FirstOrDefault(),

                Phone = preferenceParameters.Where(x => x.Token == "COMPANY_TELEPHONE")
                                            .Select(x => x.Value)
                                            .FirstOrDefault(),

                MobilePhone = preferenceParameters.Where(x => x.Token == "COMPANY_MOBILEPHONE")
                                                  .Select(x => x.Value)
                                                  .FirstOrDefault(),

                Email = preferenceParameters.Where(x => x.Token == "COMPANY_EMAIL")
                                            .Select(x => x.Value)
                                            .FirstOrDefault(),

                Website = preferenceParameters.Where(x => x.Token == "COMPANY_WEBSITE")
                                              .Select(x => x.Value)
                                              .FirstOrDefault(),

                FiscalNumber = preferenceParameters.Where(x => x.Token == "COMPANY_FISCALNUMBER")
                                                   .Select(x => x.Value)
                                                   .FirstOrDefault(),

                StockCapital = preferenceParameters.Where(x => x.Token == "COMPANY_STOCK_CAPITAL")
                                                   .Select(x => x.Value)
                                                   .FirstOrDefault(),

                DocumentFinalLine1 = preferenceParameters.Where(x => x.Token == "REPORT_FOOTER_LINE1")
                                                         .Select(x => x.Value)
                                                         .FirstOrDefault(),

                DocumentFinalLine2 = preferenceParameters.Where(x => x.Token == "REPORT_FOOTER_LINE2")
                                                         .Select(x => x.Value)
                                                         .FirstOrDefault(),

                TaxEntity = preferenceParameters.Where(x => x.Token == "COMPANY_TAX_ENTITY")
                                                .Select(x => x.Value)
                                                .FirstOrDefault(),

                Fax = preferenceParameters.Where(x => x.Token == "COMPANY_FAX")
                                          .Select(x => x.Value)
                                          .FirstOrDefault(),

                TicketFinalLine1 = preferenceParameters.Where(x => x.Token == "TICKET_FOOTER_LINE1")
                                                       .Select(x => x.Value)
                                                       .FirstOrDefault(),

                TicketFinalLine2 = preferenceParameters.Where(x => x.Token == "TICKET_FOOTER_LINE2")
                                                       .Select(x => x.Value)
                                                       .FirstOrDefault(),

                CurrencyCode = preferenceParameters.Where(x => x.Token == "SYSTEM_CURRENCY")
                                                   .Select(x => x.Value)
                                                   .FirstOrDefault()
            };
        }
    }
}

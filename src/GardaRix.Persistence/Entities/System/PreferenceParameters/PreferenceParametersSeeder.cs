/*
 * Adds the starting preference parameters: a fixed list of 29 token, designation and value rows.
 * Only "ao" and "mz", in any letter case, change the country code, currency and culture; any other
 * country gets PT, EUR and pt-PT. A running counter numbers the rows, and all of them are stored
 * with one save.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

namespace GardaRix.Persistence.Entities.System.PreferenceParameters;

/// <summary>
/// Adds the company and system parameters that the application reads by token (company details for
/// documents, reports and SAF-T, the system currency and culture, the e-mail account). The company
/// details start empty; the country sets the country code, currency and culture.
/// </summary>
public sealed class PreferenceParametersSeeder(string country)
{
    public void Seed(GardaRixDbContext context)
    {
        (string countryCode2, string currency, string culture) = country.ToLower() switch
        {
            "ao" => ("AO", "AOA", "pt-AO"),
            "mz" => ("MZ", "MZN", "pt-MZ"),
            _ => ("PT", "EUR", "pt-PT")
        };

        (string Token, string Designation, string Value)[] parameters =
        [
            ("COMPANY_NAME", "Company name", ""),
            ("COMPANY_BUSSINESS_NAME", "Company business name", ""),
            ("TICKET_PRINT_COMERCIAL_NAME", "Commercial name on tickets", ""),
            ("COMPANY_ADDRESS", "Company address", ""),
            ("COMPANY_CITY", "Company city", ""),
            ("COMPANY_POSTALCODE", "Company postal code", ""),
            ("COMPANY_COUNTRY_CODE2", "Company country code", countryCode2),
            ("COMPANY_TELEPHONE", "Company telephone", ""),
            ("COMPANY_MOBILEPHONE", "Company mobile phone", ""),
            ("COMPANY_FAX", "Company fax", ""),
            ("COMPANY_EMAIL", "Company e-mail", ""),
            ("COMPANY_WEBSITE", "Company website", ""),
            ("COMPANY_FISCALNUMBER", "Company fiscal number", ""),
            ("COMPANY_STOCK_CAPITAL", "Company stock capital", ""),
            ("COMPANY_TAX_ENTITY", "Company tax entity", "Global"),
            ("REPORT_FILENAME_LOGO", "Report logo file", ""),
            ("TICKET_FILENAME_LOGO", "Ticket logo file", ""),
            ("REPORT_FOOTER_LINE1", "Report footer line 1", ""),
            ("REPORT_FOOTER_LINE2", "Report footer line 2", ""),
            ("TICKET_FOOTER_LINE1", "Ticket footer line 1", ""),
            ("TICKET_FOOTER_LINE2", "Ticket footer line 2", ""),
            ("SYSTEM_CURRENCY", "System currency", currency),
            ("CULTURE", "Culture", culture),
            ("SEND_MAIL_SMTP_SERVER", "E-mail SMTP server", "127.0.0.1"),
            ("SEND_MAIL_SMTP_PORT", "E-mail SMTP port", "2525"),
            ("SEND_MAIL_SMTP_USERNAME", "E-mail SMTP user name", ""),
            ("SEND_MAIL_SMTP_PASSWORD", "E-mail SMTP password", ""),
            ("SEND_MAIL_SMTP_ENABLE_SSL", "E-mail SMTP uses SSL", "false"),
            ("SEND_MAIL_FINANCE_DOCUMENTS_HTML_BODY", "E-mail of finance documents in HTML", "false")
        ];

        // One counter, stepped by 10 before each row, gives both Order and Code. The first row
        // gets 10 and "10"; the 29th, SEND_MAIL_FINANCE_DOCUMENTS_HTML_BODY, gets 290 and "290".
        uint order = 0;
        foreach ((string token, string designation, string value) in parameters)
        {
            order += 10;
            context.PreferenceParameters.Add(new PreferenceParameter
            {
                Order = order,
                Code = order.ToString(),
                Token = token,
                Designation = designation,
                Value = value
            });
        }

        // Nothing here looks for tokens that already exist. This single SaveChanges stores the
        // whole list together.
        context.SaveChanges();
    }
}

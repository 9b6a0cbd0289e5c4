/*
 * Loads the SMTP settings stored as preference parameters into a CompanyEmailCredentials record,
 * which can then build a configured SmtpClient for sending mail. The handler reads all parameters
 * in one query and picks the six tokens it needs in memory.
 */
using System.Net;
using System.Net.Mail;
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Company.GetEmailCredentials;

public record CompanyEmailCredentials
{
    
    public string SmtpServer {get; set;} = null!;
    public int Port {get; set;}
    public string UserName {get; set;} = null!;
    public string Password {get; set;} = null!;
    public bool UseSsl {get; set;} = false;
    public bool UseHtmlBody {get; set;}

    /// <summary>
    /// Builds a new client on each call from the current property values, using the stored user
    /// name and password rather than the process's default credentials; disposing the client is
    /// left to the caller.
    /// </summary>
    public SmtpClient GetSmtpClient()
    {

        var credentials = new NetworkCredential(UserName, Password);
        return new SmtpClient(SmtpServer, Port)
        {
            Credentials = credentials,
            EnableSsl = UseSsl,
            DeliveryMethod = SmtpDeliveryMethod.Network,
            UseDefaultCredentials = false
        };
    } 



}

public class GetCompanyEmailCredentialsQuery : ICommand<CompanyEmailCredentials>
{
}

public class GetCompanyEmailCredentialsQueryHandler : ICommandHandler<GetCompanyEmailCredentialsQuery, CompanyEmailCredentials>
{
    private readonly GardaRixDbContext _database;

    public GetCompanyEmailCredentialsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<CompanyEmailCredentials> ExecuteAsync(GetCompanyEmailCredentialsQuery command, CancellationToken ct)
    {
        // All preference rows are loaded once, so each lookup below is an in-memory scan rather
        // than a separate database query.
        List<GardaRix.Domain.Entities.PreferenceParameter> companyInformation = await _database.PreferenceParameters.AsNoTracking().ToListAsync(ct); 

        return new CompanyEmailCredentials()
        { 
            SmtpServer = companyInformation.First(p => p.Token == "SEND_MAIL_SMTP_SERVER").Value!,
            Port = Int32.Parse(companyInformation.First(p => p.Token == "SEND_MAIL_SMTP_PORT").Value!),
            UserName = companyInformation.First(p => p.Token == "SEND_MAIL_SMTP_USERNAME").Value!,
            Password = companyInformation.First(p => p.Token == "SEND_MAIL_SMTP_PASSWORD").Value!,
            UseSsl = companyInformation.First(p => p.Token == "SEND_MAIL_SMTP_ENABLE_SSL").Value!.ToLower() == "true",
            UseHtmlBody = companyInformation.First(p => p.Token == "SEND_MAIL_FINANCE_DOCUMENTS_HTML_BODY").Value!.ToLower() == "true",
        };
    }
}

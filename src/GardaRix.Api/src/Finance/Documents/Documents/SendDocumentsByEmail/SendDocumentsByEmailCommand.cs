/*
 * Emails PDFs of finance documents or receipts, built from a list of ids. The validator checks
 * that ids are present and that the address fields match a shared pattern. The handler then looks
 * up each id in the chosen repository and renders its PDF. Next it loads the company SMTP
 * credentials and builds one message with every PDF attached, splitting recipients on commas, and
 * sends it. Every PDF is generated before any mail setup starts, so a missing id ends the request
 * with a not-found result and nothing is sent. Exceptions from credentials, address parsing or
 * sending become an Unexpected failure carrying the exception message.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Company.GetEmailCredentials;
using GardaRix.Api.Features.Finance.Documents.Common;
using GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentPdfById;
using GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptPdf;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace GardaRix.Api.Features.Finance.Documents.Documents.SendDocumentsByEmail;

/// <summary>
/// Comando para envio de documentos por email.
/// </summary>
public record SendDocumentsByEmailCommand : ICommand<Result>
{
	/// <summary>
	/// Id dos documentos a serem enviados por email.
	/// </summary>
	public List<Guid> DocumentsIds { get; set; }

	/// <summary>
	/// Enviar recibos que as faturas geram.
	/// </summary>
	public bool SendReceipts { get; set; } = false;

	/// <summary>
	/// Assunto do email.
	/// </summary>
	public string? Subject { get; set; }

	/// <summary>
	/// Email do destinatário.
	/// </summary>
	public string To { get; set; } = null!;
	
	/// <summary>
	/// Email do destinatário em cópia.
	/// </summary>
	public string? Cc { get; set; }

	/// <summary>
	/// Email do destinatário em cópia oculta.
	/// </summary>
	public string? Bcc { get; set; }
	
	/// <summary>
	/// Corpo do email.
	/// </summary>
	public string? Body { get; set; }
}

public class SendDocumentsByEmailCommandHandler
	(IDocumentRepository documentRepository, IReceiptRepository receiptRepository) 
	: ICommandHandler<SendDocumentsByEmailCommand, Result>
{
	private readonly IDocumentRepository _documentRepository = documentRepository;
	private readonly IReceiptRepository _receiptRepository = receiptRepository;

	public async Task<Result> ExecuteAsync(SendDocumentsByEmailCommand command, CancellationToken ct)
	{
		// Attachments keep the order of DocumentsIds, and a repeated id yields a repeated
		// attachment.
		List<(string FileName, byte[] FileContent)> documents = [];

		// The flag decides how every id is treated: either all are looked up and rendered as
		// documents, or all are looked up and rendered as receipts, never a mix.
		if (command.SendReceipts == false)
		{ 
			foreach (Guid documentId in command.DocumentsIds)
			{
				// Existence is checked before rendering, and the first unknown id returns at once,
				// dropping PDFs already generated for earlier ids.
				if (await _documentRepository.ExistsAsync(documentId, ct) == false)
				{
					return Result.EntityNotFound("Document", documentId.ToString());
				}

				GetDocumentPdfQuery pdfQuery = new() { Id = documentId, CopyNumber = 2 };
				GetPdfResponse documentGeneratedPdf = await pdfQuery.ExecuteAsync(ct);

				documents.Add((documentGeneratedPdf.FileName, documentGeneratedPdf.FileContent));
			}
		}
		else
		{
			foreach (Guid documentId in command.DocumentsIds)
			{
				if (await _receiptRepository.ExistsAsync(documentId, ct) == false)
				{
					return Result.EntityNotFound("Receipt", documentId.ToString());
				}

				GetReceiptPdfQuery pdfQuery = new() { Id = documentId, CopyNumber = 2 };
				GetPdfResponse documentGeneratedPdf = await pdfQuery.ExecuteAsync(ct);

				documents.Add((documentGeneratedPdf.FileName, documentGeneratedPdf.FileContent));
			}
		}
		
		// Only the mail part is inside the try, so an exception thrown while generating a PDF
		// above is not turned into a failure result here.
		try
		{
			GetCompanyEmailCredentialsQuery companyEmailQuery = new();
			CompanyEmailCredentials companyEmailCredentials = await companyEmailQuery.ExecuteAsync(ct);

			using SmtpClient smtpClient = companyEmailCredentials.GetSmtpClient();

			// The sender is the credentials' user name, which must parse as a mail address or the
			// constructor throws into the catch below; the company setting decides whether the
			// body is HTML.
			MailMessage mailMessage = new()
			{
				From = new MailAddress(companyEmailCredentials.UserName),
				IsBodyHtml = companyEmailCredentials.UseHtmlBody
			};

			var recipients = command.To.Split([','], StringSplitOptions.RemoveEmptyEntries);
			foreach (var recipient in recipients)
			{
				mailMessage.To.Add(recipient);
			}

			// Cc and Bcc are optional: null, empty or whitespace-only values add no recipients.
			if (!string.IsNullOrWhiteSpace(command.Cc))
			{
				var ccRecipients = command.Cc.Split([','], StringSplitOptions.RemoveEmptyEntries);
				foreach (var recipient in ccRecipients)
				{
					mailMessage.CC.Add(recipient);
				}
			}

			if (!string.IsNullOrWhiteSpace(command.Bcc))
			{
				var bccRecipients = command.Bcc.Split([','], StringSplitOptions.RemoveEmptyEntries);
				foreach (var recipient in bccRecipients)
				{
					mailMessage.Bcc.Add(recipient);
				}
			}

			mailMessage.Subject = command.Subject;
			mailMessage.Body = command.Body;

			// Each PDF is wrapped in a stream over its byte array and attached under its generated
			// file name as application/pdf.
			foreach ((string FileName, byte[] FileContent) item in documents)
			{
				MemoryStream stream = new(item.FileContent);

				mailMessage.Attachments.Add(new Attachment(stream, item.FileName, "application/pdf"));
			}

			await smtpClient.SendMailAsync(mailMessage, ct);

			return Result.Success();
		}
		catch (Exception ex)
		{
			// Only the exception message reaches the caller; its type and stack trace are not kept
			// in the result.
			return Result.Failure(Error.Unexpected(ex.Message, "Unexpected"));
		}
	}
}

public class SendDocumentsByEmailCommandValidator
	: Validator<SendDocumentsByEmailCommand>
{
	public SendDocumentsByEmailCommandValidator()
	{
		// NotEmpty rejects both a null and an empty id list.
		RuleFor(x => x.DocumentsIds)
			.NotEmpty()
			.WithMessage("Pelo menos um documento deve ser enviado."); 

		// NonBacktracking keeps matching time linear in input length for long address lists.
		RuleFor(x => x.To)
			.Must(to => Regex.IsMatch(to, EmailRegex, RegexOptions.NonBacktracking))
			.WithMessage("O email do destinatário é inválido"); 

		// Cc and Bcc are only checked when not null, matching the handler, which skips them when
		// absent.
		When(x => x.Cc != null, () =>
		{
			RuleFor(x => x.Cc)
				.Must(cc => Regex.IsMatch(cc!, EmailRegex, RegexOptions.NonBacktracking))
				.WithMessage("O email do destinatário em cópia é inválido");
		});

		When(x => x.Bcc != null, () =>
		{
			RuleFor(x => x.Bcc)
				.Must(bcc => Regex.IsMatch(bcc!, EmailRegex, RegexOptions.NonBacktracking))
				.WithMessage("O email do destinatário em cópia oculta é inválido");
		});
	}
	
	/// <summary>
	/// One pattern serves To, Cc and Bcc and allows several addresses in one field.
	/// </summary>
	private string EmailRegex => @"^(|([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5}){1,25})+([,.](([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5}){1,25})+)*$";
}

/*
 * Holds a PDF file name together with its content as a byte array.
 */
namespace GardaRix.Api.Features.Finance.Documents.Common;

public record GetPdfResponse(string FileName, byte[] FileContent);

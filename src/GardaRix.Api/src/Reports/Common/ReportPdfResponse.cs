/*
 * Carries a generated report PDF's file name with its raw bytes.
 */
namespace GardaRix.Api.Features.Reports.Common;

public record ReportPdfResponse(string FileName, byte[] FileContent);

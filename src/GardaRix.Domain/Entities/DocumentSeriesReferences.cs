using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories a document series checks its fiscal year and document type against.
/// </summary>
public class DocumentSeriesReferences(IFiscalYearRepository fiscalYearRepository, IDocumentTypeRepository documentTypeRepository)
{
    public IFiscalYearRepository FiscalYearRepository { get; } = fiscalYearRepository;

    public IDocumentTypeRepository DocumentTypeRepository { get; } = documentTypeRepository;
}

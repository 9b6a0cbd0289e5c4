/*
 * Holds the list of document types to import; handling returns a Result with no value.
 */
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Types.ImportDocumentTypes;

public sealed record ImportDocumentTypesCommand : ICommand<Result>
{
    #region Properties

    public List<ImportDocumentTypeDto> DocumentTypes { get; set; }

    #endregion Properties
}

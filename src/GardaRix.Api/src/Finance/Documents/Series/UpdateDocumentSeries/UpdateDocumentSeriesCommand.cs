/*
 * Carries a series update request; Id comes from the route, and GetUpdateDocumentSerieDto passes
 * both new values, nulls included, unchanged into UpdateDocumentSeriesDto.
 */
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Series.UpdateDocumentSeries;

public class UpdateDocumentSeriesCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewNotes { get; set; }

    public UpdateDocumentSeriesDto GetUpdateDocumentSerieDto()
    {
        return new UpdateDocumentSeriesDto(NewDesignation, NewNotes);
    }
}

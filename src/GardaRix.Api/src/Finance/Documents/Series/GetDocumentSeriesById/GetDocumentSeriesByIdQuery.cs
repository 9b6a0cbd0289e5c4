using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Series.GetDocumentSeriesById;

/// <summary>
/// <br/> Represents a <see cref="GetDocumentSeriesByIdQuery"/>.
/// </summary>
public class GetDocumentSeriesByIdQuery : ICommand<DocumentSeries>
{
    /// <summary>
    /// <br/> Gets or sets the document series identifier.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}

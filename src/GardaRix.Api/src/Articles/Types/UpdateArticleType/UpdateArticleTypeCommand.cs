/*
 * Carries a change to one article type, picked by the id marked as a route value, and passes its
 * nullable new values, Id excepted, to UpdateArticleTypeDto in constructor order.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Types.UpdateArticleType;

public class UpdateArticleTypeCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    // New Values
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public bool? NewHasPrice { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    public UpdateArticleTypeDto GetUpdateArticleTypeDto() => new(NewOrder, NewCode, NewDesignation, NewHasPrice, NewNotes, IsDeleted);
}

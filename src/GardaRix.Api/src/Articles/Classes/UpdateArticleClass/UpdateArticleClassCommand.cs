/*
 * Carries a change to one article class: its id, marked to come from the route, and nullable new
 * values handed to the domain as an UpdateArticleClassDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Classes.UpdateArticleClass;

public class UpdateArticleClassCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    // New Values
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewAcronym { get; set; }
    public bool? NewWorkInStock { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Positional, so the order must follow UpdateArticleClassDto's constructor; Id stays out of
    /// it.
    /// </summary>
    public UpdateArticleClassDto GetUpdateArticleClassDto() =>
        new(NewOrder, NewCode, NewDesignation, NewAcronym, NewWorkInStock, NewNotes, IsDeleted);
}

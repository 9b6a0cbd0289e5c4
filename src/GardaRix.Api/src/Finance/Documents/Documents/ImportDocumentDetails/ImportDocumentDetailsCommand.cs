/*
 * Wraps a batch of document detail DTOs in one command whose dispatch yields a Result; the list
 * starts empty rather than null.
 */
using FastEndpoints;
using FluentValidation;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentDetails;

public sealed record ImportDocumentDetailsCommand : ICommand<Result>
{
    public List<ImportDocumentDetailDto> DocumentDetails { get; set; } = [];
}

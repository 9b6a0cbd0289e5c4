using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.DeleteTable;

/// <summary>
/// Command to delete a Table by its ID.
/// </summary>
public record DeleteTableCommand : DeleteEntityCommand;

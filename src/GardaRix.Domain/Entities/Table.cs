using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A table of a place. It is free, reserved, or open while it has an order.
/// </summary>
public class Table : MasterDataEntity
{
    public TableStatus Status { get; set; } = TableStatus.Free;

    public DateTime? OpennedAt { get; set; }

    public DateTime? ClosedAt { get; set; }

    public decimal Discount { get; set; }

    public string? ButtonImage { get; set; }

    public Guid PlaceId { get; set; }

    public Place? Place { get; set; }

    public static async Task<Result<Table>> CreateAsync(
        ITableRepository repository,
        IPlaceRepository placeRepository,
        CreateTableDto dto,
        CancellationToken cancellationToken = default)
    {
        if (!await placeRepository.ExistsAsync(dto.PlaceId, cancellationToken))
        {
            return Result.Failure<Table>(Error.GetEntityNotFoundError(nameof(Place), dto.PlaceId.ToString()));
        }

        var table = new Table
        {
            PlaceId = dto.PlaceId,
            Designation = dto.Designation,
            ButtonImage = dto.ButtonImage,
            Discount = dto.Discount ?? decimal.Zero,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // Table designations repeat across places ("1" in the room and "1" on the terrace), not within one.
        if (await repository.DesignationExistsInPlaceAsync(dto.PlaceId, dto.Designation, null, cancellationToken))
        {
            return Result.Failure<Table>(table.InUse(nameof(Designation), dto.Designation));
        }

        table.Order = await repository.GetNextOrderAsync(cancellationToken);
        table.Code = await repository.GetNextCodeAsync(cancellationToken);
        return table;
    }

    public async Task<Result> UpdateAsync(ITableRepository repository, IPlaceRepository placeRepository, UpdateTableDto dto)
    {
        if (dto.NewPlaceId is Guid placeId && !await placeRepository.ExistsAsync(placeId))
        {
            return Error.GetEntityNotFoundError(nameof(Place), placeId.ToString());
        }

        if (dto.NewCode is not null && await repository.CodeExistsAsync(dto.NewCode, Id))
        {
            return InUse(nameof(Code), dto.NewCode);
        }

        string designation = dto.NewDesignation ?? Designation;
        Guid place = dto.NewPlaceId ?? PlaceId;
        if (await repository.DesignationExistsInPlaceAsync(place, designation, Id))
        {
            return InUse(nameof(Designation), designation);
        }

        Order = dto.NewOrder ?? Order;
        Code = dto.NewCode ?? Code;
        Designation = designation;
        PlaceId = place;
        ButtonImage = dto.NewButtonImage ?? ButtonImage;
        Discount = dto.NewDiscount ?? Discount;
        Notes = dto.NewNotes ?? Notes;
        IsDeleted = dto.IsDeleted ?? IsDeleted;
        return Result.Success();
    }

    /// <summary>
    /// Reserves a free table. The value tells whether the table was reserved now: a table that is
    /// already reserved or open stays as it is.
    /// </summary>
    public Result<bool> Reserve()
    {
        if (Status != TableStatus.Free)
        {
            return false;
        }

        Status = TableStatus.Reserved;
        return true;
    }

    /// <summary>Opens the table for an order (a reserved table opens when its guests arrive).</summary>
    public Result Open()
    {
        if (Status != TableStatus.Open)
        {
            Status = TableStatus.Open;
            OpennedAt = DateTime.Now;
        }

        return Result.Success();
    }

    /// <summary>Frees a reserved or open table; a table that is already free can't be freed.</summary>
    public Result Free()
    {
        if (Status == TableStatus.Free)
        {
            return Result.InvalidOperation($"Table '{Designation}' is already free.");
        }

        Status = TableStatus.Free;
        ClosedAt = DateTime.Now;
        return Result.Success();
    }
}

/*
 * Reads the full PrinterTypes set without change tracking and returns it as a list. The query type
 * carries no data and serves only to select this handler.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.GetAllPrinterTypes;

public class GetAllPrinterTypesQuery 
    : ICommand<IEnumerable<PrinterType>>;

public class GetAllPrinterTypesQueryHandler 
    : ICommandHandler<GetAllPrinterTypesQuery, IEnumerable<PrinterType>>
{
    private readonly GardaRixDbContext _database;
    
    public GetAllPrinterTypesQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<PrinterType>> ExecuteAsync(GetAllPrinterTypesQuery query, CancellationToken cancellationToken = default)
    {
        // No filter or ordering is applied here, and an empty table yields an empty list rather
        // than null.
        List<PrinterType> printerTypes = await _database.PrinterTypes
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return printerTypes;
    }
}

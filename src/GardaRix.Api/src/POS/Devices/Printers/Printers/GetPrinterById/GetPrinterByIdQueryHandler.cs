/*
 * Loads one printer by Id, with its Type included and without change tracking, for
 * GetPrinterByIdQuery.
 */
using FastEndpoints; 
using GardaRix.Domain.Entities; 
using GardaRix.Persistence.Database; 
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.GetPrinterById;
 
 // Handler 
 public class GetPrinterByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetPrinterByIdQuery, Printer> {
     public async Task<Printer> ExecuteAsync(GetPrinterByIdQuery query, CancellationToken cancellationToken = default) {
         Printer? printerDb = await database.Printers
             .Include(printer => printer.Type)
             .Where(x => x.Id == query.Id)
             .AsNoTracking()
             .FirstOrDefaultAsync(cancellationToken);

         // Callers get null for an unknown id, so they must handle a missing printer themselves.
         if (printerDb is null) {
             return null;
         }
   
         return printerDb;
     }
 }

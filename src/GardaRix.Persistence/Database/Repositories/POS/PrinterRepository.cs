/*
 * Master data lookups for printers, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class PrinterRepository(GardaRixDbContext database) : MasterDataRepository<Printer>(database), IPrinterRepository;

/*
 * Master data lookups for printer types, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class PrinterTypeRepository(GardaRixDbContext database) : MasterDataRepository<PrinterType>(database), IPrinterTypeRepository;

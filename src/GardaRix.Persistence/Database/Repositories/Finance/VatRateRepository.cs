/*
 * Master data lookups for VAT rates, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class VatRateRepository(GardaRixDbContext database) : MasterDataRepository<VatRate>(database), IVatRateRepository;

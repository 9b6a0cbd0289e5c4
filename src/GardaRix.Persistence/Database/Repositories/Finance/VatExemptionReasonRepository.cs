/*
 * Master data lookups for VAT exemption reasons, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class VatExemptionReasonRepository(GardaRixDbContext database) : MasterDataRepository<VatExemptionReason>(database), IVatExemptionReasonRepository;

/*
 * Master data lookups for payment conditions, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class PaymentConditionRepository(GardaRixDbContext database) : MasterDataRepository<PaymentCondition>(database), IPaymentConditionRepository;

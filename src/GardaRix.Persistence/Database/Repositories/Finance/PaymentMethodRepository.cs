/*
 * Master data lookups for payment methods, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class PaymentMethodRepository(GardaRixDbContext database) : MasterDataRepository<PaymentMethod>(database), IPaymentMethodRepository;

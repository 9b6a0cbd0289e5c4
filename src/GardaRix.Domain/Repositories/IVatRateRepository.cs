/*
 * VAT rates take the shared master-data lookups without extra members.
 */
namespace GardaRix.Domain.Repositories;

public interface IVatRateRepository : IMasterDataRepository;

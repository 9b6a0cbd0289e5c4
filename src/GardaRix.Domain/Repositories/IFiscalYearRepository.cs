/*
 * Fiscal years use only the shared master-data lookups, adding no members.
 */
namespace GardaRix.Domain.Repositories;

public interface IFiscalYearRepository : IMasterDataRepository;

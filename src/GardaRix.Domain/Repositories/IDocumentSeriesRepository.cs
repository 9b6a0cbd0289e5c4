/*
 * Document series use the shared master-data lookups without extra members.
 */
namespace GardaRix.Domain.Repositories;

public interface IDocumentSeriesRepository : IMasterDataRepository;

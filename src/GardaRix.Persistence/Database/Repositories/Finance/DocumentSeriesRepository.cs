/*
 * Master data lookups for document series, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class DocumentSeriesRepository(GardaRixDbContext database) : MasterDataRepository<DocumentSeries>(database), IDocumentSeriesRepository;

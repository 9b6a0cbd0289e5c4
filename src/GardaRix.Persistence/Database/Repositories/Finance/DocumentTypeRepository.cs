/*
 * Master data lookups for document types, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class DocumentTypeRepository(GardaRixDbContext database) : MasterDataRepository<DocumentType>(database), IDocumentTypeRepository;

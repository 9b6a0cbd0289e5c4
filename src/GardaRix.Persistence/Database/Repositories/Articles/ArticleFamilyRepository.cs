/*
 * Master data lookups for article families, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class ArticleFamilyRepository(GardaRixDbContext database) : MasterDataRepository<ArticleFamily>(database), IArticleFamilyRepository;

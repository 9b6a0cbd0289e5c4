/*
 * Master data lookups for article types, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class ArticleTypeRepository(GardaRixDbContext database) : MasterDataRepository<ArticleType>(database), IArticleTypeRepository;

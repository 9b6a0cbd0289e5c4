/*
 * Master data lookups for article classes, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class ArticleClassRepository(GardaRixDbContext database) : MasterDataRepository<ArticleClass>(database), IArticleClassRepository;

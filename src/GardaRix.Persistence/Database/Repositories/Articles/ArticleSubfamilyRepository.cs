/*
 * Master data lookups for article subfamilies, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class ArticleSubfamilyRepository(GardaRixDbContext database)
    : MasterDataRepository<ArticleSubfamily>(database), IArticleSubfamilyRepository;

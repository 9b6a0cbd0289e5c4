/*
 * Article subfamilies reuse the master-data lookups without adding any member.
 */
namespace GardaRix.Domain.Repositories;

public interface IArticleSubfamilyRepository : IMasterDataRepository;

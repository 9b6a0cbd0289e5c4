/*
 * Parameterless query message; its handler returns every article family.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Families.GetAllArticleFamilies;

public class GetAllArticleFamiliesQuery : ICommand<IEnumerable<ArticleFamily>>;

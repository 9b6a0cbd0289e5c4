/*
 * Delete command whose Id comes from the DeleteEntityCommand base record, since this record adds
 * no members.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Articles.Families.DeleteArticleFamily;

public record DeleteArticleFamilyCommand : DeleteEntityCommand;

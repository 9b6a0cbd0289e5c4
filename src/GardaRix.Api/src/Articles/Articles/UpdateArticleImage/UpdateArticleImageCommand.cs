using FastEndpoints;

using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticleImage;

/// <summary>
/// The command used to update an article's image.
/// </summary>
public class UpdateArticleImageCommand : ICommand<Result>
{
    /// <summary>
    /// The ID of the article to update.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }

    /// <summary>
    /// The new image to set for the article.
    /// </summary>
    public string Image { get; set; } = null!;

    /// <summary>
    /// The file extension of the image.
    /// </summary>
    public string ImageExtension { get; set; } = null!;
}

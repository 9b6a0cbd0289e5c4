/*
 * Creates and updates article classes on top of the master-data base. Creation copies the DTO into
 * a new instance and numbers it; numbering rejects a designation already in use before drawing the
 * next order and code. Updating lets the base check and apply the shared fields, and only then
 * sets the acronym and stock flag.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class ArticleClass : MasterDataEntity
{
    /// <summary>The one-letter product type of the SAF-T file (P, S, O, I, E).</summary>
    public string? Acronym { get; set; }

    /// <summary>Whether articles of this class are tracked in stock.</summary>
    public bool WorkInStock { get; set; }

    public static async Task<Result<ArticleClass>> CreateAsync(
        CreateArticleClassDto dto,
        IArticleClassRepository repository,
        CancellationToken cancellationToken = default)
    {
        var articleClass = new ArticleClass
        {
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            WorkInStock = dto.WorkInStock,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // A designation clash comes back as a typed failure. Otherwise the instance converts
        // implicitly to a successful result.
        Result numbered = await articleClass.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<ArticleClass>(numbered.Error) : articleClass;
    }

    public async Task<Result> UpdateAsync(UpdateArticleClassDto dto, IArticleClassRepository repository, CancellationToken cancellationToken = default)
    {
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // A null new value keeps the current one, so Acronym can be replaced here but not cleared.
        // These lines run only after the code and designation checks pass.
        Acronym = dto.NewAcronym ?? Acronym;
        WorkInStock = dto.NewWorkInStock ?? WorkInStock;
        return Result.Success();
    }
}

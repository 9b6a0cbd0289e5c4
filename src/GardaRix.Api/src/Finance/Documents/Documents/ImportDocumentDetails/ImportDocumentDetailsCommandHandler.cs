/*
 * Imports a batch of document details in one request. It first checks that each referenced
 * document, article and VAT rate exists. It then loads the referenced articles and all VAT rates
 * and builds an entity for each detail whose id is not yet stored, filling blank fields from the
 * article and VAT rate. All new entities are saved in one SaveChangesAsync call. Per-call state
 * lives in fields, so ExecuteAsync must set the command before the check and load the lists before
 * building entities.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentDetails {
    public class ImportDocumentDetailsCommandHandler(
        IDocumentDetailRepository repository,
        IDocumentRepository documentRepository,
        GardaRixDbContext database,
        IArticleRepository articleRepository,
        IVatRateRepository vatRateRepository,
        IVatExemptionReasonRepository vatExemptionRepository) : ICommandHandler<ImportDocumentDetailsCommand, Result> {
        private readonly IDocumentDetailRepository _repository = repository;
        private readonly IDocumentRepository _documentRepository = documentRepository;
        private readonly GardaRixDbContext _database = database;
        /// <summary>
        /// Wraps the article, VAT rate and VAT exemption repositories for the reference checks;
        /// only the article and VAT rate checks are called here.
        /// </summary>
        private readonly DocumentDetailReferences _documentDetailReferences = new(articleRepository, vatRateRepository, vatExemptionRepository);

        /// <summary>
        /// Set at the start of ExecuteAsync; CheckForExistenceAsync reads it, so that method cannot
        /// run before the command is stored.
        /// </summary>
        private ImportDocumentDetailsCommand _command = null!;
        private List<Article> _articles = [];
        private List<VatRate> _vatRates = [];

        public async Task<Result> ExecuteAsync(ImportDocumentDetailsCommand command, CancellationToken ct = default) {
            _command = command;

            // Check for existing references
            Result referencesCheck = await CheckForExistenceAsync(ct);
            // A failed check returns before anything is added, so no partial import is saved.
            if (referencesCheck.IsFailure) {
                return referencesCheck;
            }

            // Add document details
            List<DocumentDetail> importedDocumentDetails = new(command.DocumentDetails.Count);
            var articlesIds = command.DocumentDetails.Select(d => d.ArticleId).ToList();
            // Only articles referenced by the batch are fetched, so CreateDocumentetail can match
            // them in memory.
            _articles = await _database.Articles.Where(a => articlesIds.Contains(a.Id)).ToListAsync(ct);
            // Every VAT rate is loaded, not only the referenced ones.
            _vatRates = await _database.VatRates.ToListAsync(ct);
            foreach (var dto in command.DocumentDetails) {
                // A detail whose id is already stored is skipped without error, so re-sending the
                // same batch still returns success and adds nothing.
                var documnetExists = await _repository.ExistsAsync(dto.Id, ct);
                if (!documnetExists) {
                    importedDocumentDetails.Add(CreateDocumentetail(dto));
                }
            }

            // Save changes
            await _database.AddRangeAsync(importedDocumentDetails, ct);
            // One save covers the whole batch; it also runs when every detail was skipped.
            await _database.SaveChangesAsync(ct);
            return Result.Success();
        }

        /// <summary>
        /// Fills fields the caller left null from the matched article and VAT rate, writing them
        /// back into the DTO and its Tax object before copying them to the entity. For example, a
        /// DTO with a Designation but no Code keeps its Designation and takes the article's Code.
        /// Values the caller supplied are never overwritten.
        /// </summary>
        private DocumentDetail CreateDocumentetail(ImportDocumentDetailDto dto) {
            var article = _articles.Where(a => a.Id == dto.ArticleId).First();
            var vatRate = _vatRates.Where(v => v.Id == dto.Tax.TaxId).First();
            dto.Tax.Code ??= vatRate.TaxCode;
            dto.Tax.Description ??= vatRate.Description;
            dto.Tax.Designation ??= vatRate.Designation;
            dto.Tax.CountryRegion ??= vatRate.CountryRegion;
            dto.Tax.Type ??= vatRate.TaxType;
            dto.Designation ??= article.Designation;
            dto.Code ??= article.Code;
            dto.Order ??= article.Order;

            // Missing audit times default to the local clock, and missing audit ids default to
            // Guid.Empty.
            return new DocumentDetail {
                Id = dto.Id,
                ArticleId = dto.ArticleId,
                DocumentId = dto.DocumentId,
                Quantity = dto.Quantity,
                Unit = dto.Unit,
                Price = dto.Price,
                VatExemptionReason = dto.VatExemptionReason,
                VatExemptionCode = dto.VatExemptionCode,
                Discount = dto.Discount,
                TotalNet = dto.TotalNet,
                TotalDiscount = dto.TotalDiscount,
                TotalTax = dto.TotalTax,
                TotalFinal = dto.TotalFinal,
                PriceType = (Domain.Enums.PriceType)dto.PriceType,
                Tax = dto.Tax,
                Designation = dto.Designation,
                Code = dto.Code,
                Order = dto.Order.Value,
                CreatedAt = dto.CreatedAt ?? DateTime.Now,
                CreatedBy = dto.CreatedBy ?? Guid.Empty,
                CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                Notes = dto.Notes
            };

        }

        /// <summary>
        /// Checks each detail in order (document, then article, then VAT rate) and returns
        /// EntityNotFound naming the first missing kind and id.
        /// </summary>
        private async Task<Result> CheckForExistenceAsync(CancellationToken cancellationToken = default) {
            foreach (var dto in _command.DocumentDetails) {
                var documentExists = await _documentRepository.ExistsAsync(dto.DocumentId, cancellationToken);
                if (!documentExists) {
                    return Result.EntityNotFound("Document", dto.DocumentId.ToString());
                }
                var articleExists = await _documentDetailReferences.ArticleExistsAsync(dto.ArticleId, cancellationToken);
                if (!articleExists) {
                    return Result.EntityNotFound("Article", dto.ArticleId.ToString());
                }
                var vatExists = await _documentDetailReferences.VatRateExistsAsync(dto.Tax.TaxId, cancellationToken);
                if (!vatExists) {
                    return Result.EntityNotFound("VatRate", dto.Tax.TaxId.ToString());
                }
            }
            return Result.Success();
        }
    }
}

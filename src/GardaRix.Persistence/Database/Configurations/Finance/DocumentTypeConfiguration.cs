/*
 * Maps DocumentType rows, indexed by code and by acronym, and seeds the set chosen by the
 * configured country rather than by language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.Documents.Types;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class DocumentTypeConfiguration : IEntityTypeConfiguration<DocumentType>
{
    public void Configure(EntityTypeBuilder<DocumentType> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);
        builder.HasIndex(x => x.Acronym);

        // FinanceSeedData.Country falls back to "pt" when there is no configuration or no Country
        // key.
        builder.HasData(DocumentTypes.GetDocumentTypesByCountry(FinanceSeedData.Country));
    }
}

/*
 * Maps document lines with indexes on article and creation time, fixed decimal precision for
 * quantity, price and totals, a Restrict article link, and a required tax snapshot stored in the
 * line's own row.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Documents;

public class DocumentDetailConfiguration : IEntityTypeConfiguration<DocumentDetail>
{
    public void Configure(EntityTypeBuilder<DocumentDetail> builder)
    {
        builder.HasKey(x => x.Id);
        builder.HasIndex(x => x.ArticleId);
        builder.HasIndex(x => x.CreatedAt);

        builder.Property(x => x.Quantity).HasPrecision(18, 4);
        // The unit price keeps 6 decimals, two more than the quantity and the totals.
        builder.Property(x => x.Price).HasPrecision(18, 6);
        builder.Property(x => x.Discount).HasPrecision(18, 4);
        builder.Property(x => x.TotalNet).HasPrecision(18, 4);
        builder.Property(x => x.TotalDiscount).HasPrecision(18, 4);
        builder.Property(x => x.TotalTax).HasPrecision(18, 4);
        builder.Property(x => x.TotalFinal).HasPrecision(18, 4);

        // Restrict means an article that appears on any document line cannot be deleted. The tie
        // to the document itself is set in DocumentConfiguration.
        builder.HasOne(x => x.Article).WithMany().HasForeignKey(x => x.ArticleId).OnDelete(DeleteBehavior.Restrict);

        // The tax is kept as it was when the document was issued.
        builder.OwnsOne(x => x.Tax, tax =>
        {
            // Each tax column takes a Tax prefix, so Code becomes TaxCode and Percentage becomes
            // TaxPercentage, while TaxId keeps its own name.
            tax.Property(x => x.TaxId).HasColumnName("TaxId");
            tax.Property(x => x.Code).HasColumnName("TaxCode");
            tax.Property(x => x.Type).HasColumnName("TaxType");
            tax.Property(x => x.Designation).HasColumnName("TaxDesignation");
            tax.Property(x => x.Description).HasColumnName("TaxDescription");
            tax.Property(x => x.CountryRegion).HasColumnName("TaxCountryRegion");
            tax.Property(x => x.Percentage).HasColumnName("TaxPercentage").HasPrecision(18, 4);
        });
        builder.Navigation(x => x.Tax).IsRequired();
    }
}

/*
 * Maps article subfamilies, each under a family, with a required, indexed code, a required
 * designation, an owned optional button, and Restrict links to groups and VAT rates, and seeds
 * them in the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.Articles.ArticleSubFamilies;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class ArticleSubfamilyConfiguration : IEntityTypeConfiguration<ArticleSubfamily>
{
    public void Configure(EntityTypeBuilder<ArticleSubfamily> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        builder.OwnsOne(x => x.Button);

        // Restrict means a family cannot be deleted while any subfamily points at it.
        // ArticleConfiguration sets up the same rule between subfamilies and articles.
        builder.HasOne(x => x.Family).WithMany().HasForeignKey(x => x.FamilyId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.CommissionGroup).WithMany().HasForeignKey(x => x.CommissionGroupId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.DiscountGroup).WithMany().HasForeignKey(x => x.DiscountGroupId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.VatOnTable).WithMany().HasForeignKey(x => x.VatOnTableId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.VatDirectSelling).WithMany().HasForeignKey(x => x.VatDirectSellingId).OnDelete(DeleteBehavior.Restrict);

        builder.HasData(ArticleSubfamilies.GetArticleSubfamiliesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}

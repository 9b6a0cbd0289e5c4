/*
 * Maps article families with a required, indexed code, a required designation, an owned button,
 * and Restrict links to commission and discount groups, and seeds them in the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.Articles.ArticleFamilies;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class ArticleFamilyConfiguration : IEntityTypeConfiguration<ArticleFamily>
{
    public void Configure(EntityTypeBuilder<ArticleFamily> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Unlike an article's button, this one is not marked required, so a family may be stored
        // without one.
        builder.OwnsOne(x => x.Button);

        builder.HasOne(x => x.CommissionGroup).WithMany().HasForeignKey(x => x.CommissionGroupId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.DiscountGroup).WithMany().HasForeignKey(x => x.DiscountGroupId).OnDelete(DeleteBehavior.Restrict);

        builder.HasData(ArticleFamilies.GetArticleFamiliesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}

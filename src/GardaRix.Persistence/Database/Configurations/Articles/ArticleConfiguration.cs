/*
 * Maps articles with a required code and designation, indexes on code and barcode, and Restrict
 * links to subfamily, type, class, units, groups and VAT settings. The seed articles for the
 * configured language are read into one list. The button and the five prices are taken from that
 * list and seeded as owned values keyed by each article's id. They are then cleared on the same
 * objects so that the owner rows can be seeded on their own, which means the clearing must come
 * after every owned seed has been read.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.ValueObjects;
using GardaRix.Persistence.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ArticleSeeds = GardaRix.Persistence.Data.Entities.Articles.Articles.Articles;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class ArticleConfiguration : IEntityTypeConfiguration<Article>
{
    public void Configure(EntityTypeBuilder<Article> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);
        builder.HasIndex(x => x.Barcode);

        // Each lookup link is Restrict, so a subfamily, type, class, unit, group, VAT rate or
        // exemption reason still used by an article cannot be deleted.
        builder.HasOne(x => x.Subfamily).WithMany().HasForeignKey(x => x.SubfamilyId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Type).WithMany().HasForeignKey(x => x.TypeId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Class).WithMany().HasForeignKey(x => x.ClassId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.MeasurementUnit).WithMany().HasForeignKey(x => x.MeasurementUnitId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.SizeUnit).WithMany().HasForeignKey(x => x.SizeUnitId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.CommissionGroup).WithMany().HasForeignKey(x => x.CommissionGroupId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.DiscountGroup).WithMany().HasForeignKey(x => x.DiscountGroupId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.VatOnTable).WithMany().HasForeignKey(x => x.VatOnTableId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.VatDirectSelling).WithMany().HasForeignKey(x => x.VatDirectSellingId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.VatExemptionReason).WithMany().HasForeignKey(x => x.VatExemptionReasonId).OnDelete(DeleteBehavior.Restrict);

        // The seed rows are read once so the owner rows and their owned button and prices carry
        // the same ids (some seed ids are generated).
        List<Article> seeds = ArticleSeeds.GetArticlesByLanguage(DataBaseConfiguration.GetLanguage()).ToList();

        // The anonymous rows name the owner key ArticleId, which is how EF ties each button to its
        // article row. Every seed article needs a button, or this projection throws.
        builder.OwnsOne(x => x.Button, button =>
            button.HasData(seeds.Select(a => new { ArticleId = a.Id, a.Button.Label, a.Button.Image, a.Button.ImageExtension })));
        builder.Navigation(x => x.Button).IsRequired();

        OwnsPrice(builder, x => x.Price1, seeds.Select(a => (a.Id, a.Price1)));
        OwnsPrice(builder, x => x.Price2, seeds.Select(a => (a.Id, a.Price2)));
        OwnsPrice(builder, x => x.Price3, seeds.Select(a => (a.Id, a.Price3)));
        OwnsPrice(builder, x => x.Price4, seeds.Select(a => (a.Id, a.Price4)));
        OwnsPrice(builder, x => x.Price5, seeds.Select(a => (a.Id, a.Price5)));

        // Owned values are seeded through their own builders, so the owner rows go without them.
        foreach (Article seed in seeds)
        {
            seed.Button = null!;
            seed.Price1 = seed.Price2 = seed.Price3 = seed.Price4 = seed.Price5 = null!;
        }

        builder.HasData(seeds);
    }

    /// <summary>
    /// Declares one owned price on Article, seeds it from (id, price) pairs and makes it required.
    /// Under EF's default naming its columns become, for example, Price1_Value,
    /// Price1_PromotionValue and Price1_UsePromotion.
    /// </summary>
    private static void OwnsPrice(EntityTypeBuilder<Article> builder,
                                  System.Linq.Expressions.Expression<Func<Article, ArticlePrice?>> price,
                                  IEnumerable<(Guid ArticleId, ArticlePrice Price)> seeds)
    {
        builder.OwnsOne(price, owned =>
        {
            // ToList enumerates the pairs at this point, so each price is read before the loop in
            // Configure sets it to null. Any seed article with a null price would throw here.
            owned.HasData(seeds.Select(s => new { s.ArticleId, s.Price.Value, s.Price.PromotionValue, s.Price.UsePromotion }).ToList());
        });
        builder.Navigation(price).IsRequired();
    }
}

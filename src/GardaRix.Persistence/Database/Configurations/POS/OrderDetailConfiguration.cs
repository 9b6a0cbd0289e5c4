/*
 * Maps OrderDetail rows, linking each one to an article and, by key only, to a VAT exemption
 * reason.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class OrderDetailConfiguration : IEntityTypeConfiguration<OrderDetail>
{
    public void Configure(EntityTypeBuilder<OrderDetail> builder)
    {
        builder.HasKey(x => x.Id);

        builder.HasOne(x => x.Article).WithMany().HasForeignKey(x => x.ArticleId).OnDelete(DeleteBehavior.Restrict);
        // There is no navigation property on either side, so only VatExemptionReasonId carries
        // this link, and deletes through it are restricted.
        builder.HasOne<VatExemptionReason>().WithMany().HasForeignKey(x => x.VatExemptionReasonId).OnDelete(DeleteBehavior.Restrict);
    }
}

/*
 * Maps VatExemptionReason rows with a required code and name, and seeds the reasons in the
 * configured language; order details point at them by key.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.VatExemptionReasons;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class VatExemptionReasonConfiguration : IEntityTypeConfiguration<VatExemptionReason>
{
    public void Configure(EntityTypeBuilder<VatExemptionReason> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Deleting a seeded reason fails while any order detail still points at it, because that
        // link is restricted.
        builder.HasData(VatExemptionReasons.GetVatExemptionReasonsByLanguage(FinanceSeedData.Language));
    }
}

/*
 * Maps PrinterAssociation rows, each naming one printer and an EntityId.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class PrinterAssociationConfiguration : IEntityTypeConfiguration<PrinterAssociation>
{
    public void Configure(EntityTypeBuilder<PrinterAssociation> builder)
    {
        builder.HasKey(x => x.Id);
        // This index speeds up lookups by EntityId; no relationship is set up for EntityId here.
        builder.HasIndex(x => x.EntityId);

        // Restrict: a printer cannot be deleted while it still has associations.
        builder.HasOne(x => x.Printer).WithMany().HasForeignKey(x => x.PrinterId).OnDelete(DeleteBehavior.Restrict);
    }
}

/*
 * Maps Terminal rows, indexed by code and by hardware id, and ties each terminal to its place and
 * to six devices through separate foreign keys.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class TerminalConfiguration : IEntityTypeConfiguration<Terminal>
{
    public void Configure(EntityTypeBuilder<Terminal> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);
        // Not unique, so the database does not stop two terminals from sharing a hardware id.
        builder.HasIndex(x => x.HardwareId);

        // Every link below restricts deletes: a place or device cannot be removed while any
        // terminal still points at it.
        builder.HasOne(x => x.Place).WithMany().HasForeignKey(x => x.PlaceId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Printer).WithMany().HasForeignKey(x => x.PrinterId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.ThermalPrinter).WithMany().HasForeignKey(x => x.ThermalPrinterId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.BarcodeReader).WithMany().HasForeignKey(x => x.BarcodeReaderId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.CardReader).WithMany().HasForeignKey(x => x.CardReaderId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.PoleDisplay).WithMany().HasForeignKey(x => x.PoleDisplayId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.WeighingMachine).WithMany().HasForeignKey(x => x.WeighingMachineId).OnDelete(DeleteBehavior.Restrict);
    }
}

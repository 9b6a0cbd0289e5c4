/*
 * Maps PrinterType rows with a required code and name, and seeds the types in the configured
 * language; printers point at them by TypeId.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.POS.Devices.Printers.Types;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class PrinterTypeConfiguration : IEntityTypeConfiguration<PrinterType>
{
    public void Configure(EntityTypeBuilder<PrinterType> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Changing the configured language changes these seed rows in the model, and the next
        // migration then rewrites the stored rows.
        builder.HasData(PrinterTypes.GetPrinterTypesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}

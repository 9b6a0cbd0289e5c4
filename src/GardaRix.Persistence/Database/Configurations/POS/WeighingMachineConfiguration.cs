/*
 * Maps WeighingMachine rows with a required code and name, and seeds them in the configured
 * language; terminals point at them by WeighingMachineId.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.POS.Devices.WeighingMachines;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class WeighingMachineConfiguration : IEntityTypeConfiguration<WeighingMachine>
{
    public void Configure(EntityTypeBuilder<WeighingMachine> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // A seeded machine that a terminal still uses cannot be deleted, because that link is
        // restricted.
        builder.HasData(WeighingMachines.GetWeighingMachinesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}

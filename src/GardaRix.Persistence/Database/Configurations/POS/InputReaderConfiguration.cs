/*
 * Maps InputReader rows with a required code and name, and seeds them in the configured language,
 * read directly from DataBaseConfiguration just as FinanceSeedData.Language does.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.POS.Devices.InputReaders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class InputReaderConfiguration : IEntityTypeConfiguration<InputReader>
{
    public void Configure(EntityTypeBuilder<InputReader> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Each seed row needs an explicit key value, because HasData cannot rely on keys the
        // database generates.
        builder.HasData(InputReaders.GetInputReadersByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}

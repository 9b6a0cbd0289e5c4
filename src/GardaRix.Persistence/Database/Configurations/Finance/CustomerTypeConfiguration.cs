/*
 * Maps CustomerType rows with a required code and name, and seeds the starter types in the
 * configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.Customers.Types;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class CustomerTypeConfiguration : IEntityTypeConfiguration<CustomerType>
{
    public void Configure(EntityTypeBuilder<CustomerType> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Seeded customers point at these keys through CustomerTypeId, so the two seed sets have
        // to stay in step.
        builder.HasData(CustomerTypes.GetCustomerTypesByLanguage(FinanceSeedData.Language));
    }
}

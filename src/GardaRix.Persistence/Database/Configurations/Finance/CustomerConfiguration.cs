/*
 * Maps Customer rows, links each one to its type, discount group, price type and country, and
 * seeds starter customers by both language and country.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.Customers.Customers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class CustomerConfiguration : IEntityTypeConfiguration<Customer>
{
    public void Configure(EntityTypeBuilder<Customer> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Name).IsRequired();
        builder.HasIndex(x => x.Code);
        builder.HasIndex(x => x.FiscalNumber);

        // All four links are restricted: a type, discount group, price type or country that a
        // customer still uses cannot be deleted.
        builder.HasOne(x => x.CustomerType).WithMany().HasForeignKey(x => x.CustomerTypeId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.DiscountGroup).WithMany().HasForeignKey(x => x.DiscountGroupId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.PriceType).WithMany().HasForeignKey(x => x.PriceTypeId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Country).WithMany().HasForeignKey(x => x.CountryId).OnDelete(DeleteBehavior.Restrict);

        // Each seeded customer must carry foreign keys that match seeded rows in the four
        // referenced tables, or applying the migration breaks those constraints.
        builder.HasData(Customers.GetCustomersByLanguage(FinanceSeedData.Language, FinanceSeedData.Country));
    }
}

/*
 * Maps documents, with indexes for lookup by number, creation time, customer and order, and fixed
 * decimal precision for the totals and the exchange rate. Documents link to a series, currency,
 * payment condition, order and parent document, while lines and payment methods are deleted along
 * with their document. The customer and the ship-to and ship-from addresses are owned values
 * stored in the document's own row. The two addresses share one helper that gives them separate
 * prefixed columns.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Documents;

public class DocumentConfiguration : IEntityTypeConfiguration<Document>
{
    public void Configure(EntityTypeBuilder<Document> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Number).IsRequired();
        builder.Property(x => x.Type).IsRequired();
        builder.HasIndex(x => x.Number);
        builder.HasIndex(x => x.CreatedAt);
        builder.HasIndex(x => x.CustomerId);
        builder.HasIndex(x => x.OrderId);

        // These columns hold 18 digits in all with 4 after the point, so up to 14 before it.
        builder.Property(x => x.TotalNet).HasPrecision(18, 4);
        builder.Property(x => x.TotalDiscount).HasPrecision(18, 4);
        builder.Property(x => x.TotalTax).HasPrecision(18, 4);
        builder.Property(x => x.TotalFinal).HasPrecision(18, 4);
        builder.Property(x => x.TotalDelivery).HasPrecision(18, 4);
        builder.Property(x => x.TotalChange).HasPrecision(18, 4);
        builder.Property(x => x.WithholdingTaxAmount).HasPrecision(18, 4);
        builder.Property(x => x.Discount).HasPrecision(18, 4);
        // The exchange rate keeps 6 decimals instead of 4.
        builder.Property(x => x.ExchangeRate).HasPrecision(18, 6);

        // This property is left out of the model, so it gets no column and is never read from or
        // written to the database.
        builder.Ignore(x => x.TypeAnalyzer);

        // Saved through their getters, so a document given no date takes the one it was created at.
        builder.Property(x => x.Date).UsePropertyAccessMode(PropertyAccessMode.Property);
        builder.Property(x => x.SystemEntryDate).UsePropertyAccessMode(PropertyAccessMode.Property);

        // Restrict means a series, currency or payment condition used by a document cannot be
        // deleted.
        builder.HasOne(x => x.Series).WithMany().HasForeignKey(x => x.SeriesId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Currency).WithMany().HasForeignKey(x => x.CurrencyId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.PaymentCondition).WithMany().HasForeignKey(x => x.PaymentConditionId).OnDelete(DeleteBehavior.Restrict);
        // A self-reference through ParentId with no navigation, so a document named as another's
        // parent cannot be deleted.
        builder.HasOne<Document>().WithMany().HasForeignKey(x => x.ParentId).OnDelete(DeleteBehavior.Restrict);

        // Cascade means deleting a document deletes its lines and payment methods. A line that
        // stock movements point at makes that delete fail.
        builder.HasMany(x => x.Details).WithOne(x => x.Document).HasForeignKey(x => x.DocumentId).OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(x => x.Order).WithMany().HasForeignKey(x => x.OrderId).OnDelete(DeleteBehavior.Restrict);
        builder.HasMany(x => x.PaymentMethods).WithOne(x => x.Document).HasForeignKey(x => x.DocumentId).OnDelete(DeleteBehavior.Cascade);

        // The customer and the addresses are kept as they were when the document was issued.
        builder.OwnsOne(x => x.Customer, customer =>
        {
            customer.Property(x => x.Name).HasColumnName("CustomerName");
            customer.Property(x => x.FiscalNumber).HasColumnName("CustomerFiscalNumber");
            customer.Property(x => x.Address).HasColumnName("CustomerAddress");
            customer.Property(x => x.City).HasColumnName("CustomerCity");
            customer.Property(x => x.ZipCode).HasColumnName("CustomerZipCode");
            customer.Property(x => x.CountryId).HasColumnName("CustomerCountryId");
            customer.Property(x => x.Country).HasColumnName("CustomerCountry");
            customer.Property(x => x.Email).HasColumnName("CustomerEmail");
            customer.Property(x => x.Phone).HasColumnName("CustomerPhone");
            customer.Property(x => x.Fax).HasColumnName("CustomerFax");
        });
        // Required, so a document is never mapped without its customer snapshot.
        builder.Navigation(x => x.Customer).IsRequired();

        // Both addresses are optional owned values, and ConfigureAddress gives each its own set of
        // columns in the same table.
        builder.OwnsOne(x => x.ShipToAddress, address => ConfigureAddress(address, "ShipTo"));
        builder.OwnsOne(x => x.ShipFromAddress, address => ConfigureAddress(address, "ShipFrom"));
    }

    /// <summary>
    /// Names each address column as prefix plus property name, so prefix ShipTo and City give
    /// ShipToCity instead of EF's default ShipToAddress_City. The two prefixes keep the two
    /// addresses' columns apart.
    /// </summary>
    private static void ConfigureAddress(OwnedNavigationBuilder<Document, ShipAddress> address, string prefix)
    {
        address.Property(x => x.DeliveryID).HasColumnName(prefix + "DeliveryID");
        address.Property(x => x.DeliveryDate).HasColumnName(prefix + "DeliveryDate");
        address.Property(x => x.WarehouseID).HasColumnName(prefix + "WarehouseID");
        address.Property(x => x.LocationID).HasColumnName(prefix + "LocationID");
        address.Property(x => x.AddressDetail).HasColumnName(prefix + "AddressDetail");
        address.Property(x => x.City).HasColumnName(prefix + "City");
        address.Property(x => x.PostalCode).HasColumnName(prefix + "PostalCode");
        address.Property(x => x.Country).HasColumnName(prefix + "Country");
        address.Property(x => x.Region).HasColumnName(prefix + "Region");
    }
}

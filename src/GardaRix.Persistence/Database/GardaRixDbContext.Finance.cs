/*
 * Adds the finance sets to the shared context: countries, currencies, customers and their types,
 * discounts, payment terms and methods, VAT, fiscal years, document types and series, and
 * preferences. EF Core maps each DbSet to a table, configured by the classes that OnModelCreating
 * applies.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database;

public partial class GardaRixDbContext
{
    public DbSet<Country> Countries { get; set; }
    public DbSet<Currency> Currencies { get; set; }
    public DbSet<Customer> Customers { get; set; }
    public DbSet<CustomerType> CustomerTypes { get; set; }
    public DbSet<DiscountGroup> DiscountGroups { get; set; }
    public DbSet<PaymentCondition> PaymentConditions { get; set; }
    public DbSet<PaymentMethod> PaymentMethods { get; set; }
    public DbSet<VatRate> VatRates { get; set; }
    public DbSet<VatExemptionReason> VatExemptionReasons { get; set; }
    public DbSet<FiscalYear> FiscalYears { get; set; }
    public DbSet<DocumentType> DocumentTypes { get; set; }
    /// <summary>
    /// The property shares its name with its entity type, so code reads it as
    /// database.DocumentSeries.
    /// </summary>
    public DbSet<DocumentSeries> DocumentSeries { get; set; }
    public DbSet<PreferenceParameter> PreferenceParameters { get; set; }
}

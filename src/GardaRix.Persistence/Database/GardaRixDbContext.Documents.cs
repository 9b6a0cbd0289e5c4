/*
 * Adds the document-side sets to the context, so documents, their details, payment lines, receipts
 * and payments are queried and saved through it.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database;

public partial class GardaRixDbContext
{
    public DbSet<Document> Documents { get; set; }
    public DbSet<DocumentDetail> DocumentDetails { get; set; }
    public DbSet<DocumentPaymentMethod> DocumentPaymentMethods { get; set; }
    public DbSet<Receipt> Receipts { get; set; }
    public DbSet<Payment> Payments { get; set; }
}

namespace GardaRix.Application.Features.Reports.Customers.CurrentAccount;

/// <summary>
/// One movement of the statement: a document (with its id) or a receipt (without one).
/// </summary>
public class Transaction
{
    public Guid? DocumentId { get; set; }
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Designation { get; set; }
    public string? References { get; set; }
    public decimal Credit { get; set; }
    public decimal Debit { get; set; }
}

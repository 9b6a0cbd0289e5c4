namespace GardaRix.Application.Features.Reports.Customers;

/// <summary>
/// One customer as the customer reports print it.
/// </summary>
public class Customer
{
    public DateTime CreatedAt { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? FiscalNumber { get; set; }
    public decimal Discount { get; set; }
    public string? Telephone { get; set; }
    public string? Type { get; set; }
    public string? TypeCode { get; set; }
}

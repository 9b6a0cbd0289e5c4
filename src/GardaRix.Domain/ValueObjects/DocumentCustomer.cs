namespace GardaRix.Domain.ValueObjects;

/// <summary>
/// The customer of a document as it was when the document was issued.
/// </summary>
public record DocumentCustomer
{
    public string Name { get; set; } = string.Empty;
    public string? FiscalNumber { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? ZipCode { get; set; }
    public Guid CountryId { get; set; }
    public string? Country { get; set; }
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public string? Fax { get; set; }
}

/*
 * One customer of the SAF-T file. Id and Name are non-nullable; every other contact and address
 * field may be null.
 */
namespace GardaRix.Shared.Features.Finance.Saft.Entities;

public class SaftCustomer
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string? FiscalNumber { get; set; }
    public string? Country { get; set; }
    public string? City { get; set; }
    public string? ZipCode { get; set; }
    public string? Address { get; set; }
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public string? Fax { get; set; }
}

/*
 * Seeds one default walk-in customer, chosen first by language and then by country. Both variants
 * share the same Id, Order, Code, Name, Address, Locality, Discount and type links; they differ in
 * FiscalNumber, ZipCode, City and CountryId. PriceTypeId and CustomerTypeId repeat the Ids of the
 * Normal rows in PriceTypes and CustomerTypes, so those seeds supply the rows these links name.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.Customers.Customers;

/// <summary>
/// Seeds the default walk-in customer: Portugal (country "pt") gets the Portuguese set, every other
/// country the Angola set.
/// </summary>
public static class Customers
{
    public static IEnumerable<Customer> GetCustomersByLanguage(string language, string country)
    {
        if (language.ToLower() == "portuguese")
        {
            // Country is read only on this path, so a null country throws only when the language
            // is Portuguese. "PT" and "pt" both select the Portuguese row, and every other value
            // selects Angola.
            return country.ToLower() == "pt" ? Portuguese.GetAll() : Angola.GetAll();
        }

        return Array.Empty<Customer>();
    }

    public static class Angola
    {
        public static IEnumerable<Customer> GetAll()
        {
            #region Entity 0

            {
                Customer entity = new Customer();
                // This is the same Id as the Portuguese variant, so whichever set is seeded, the
                // walk-in customer keeps one key.
                entity.Id = new Guid("0cf40622-578b-417d-b50f-e945fefb5d68");
                entity.Order = 10;
                entity.Code = "10";
                entity.Name = "Consumidor Final";
                entity.FiscalNumber = "9999999999";
                entity.CardNumber = null;
                entity.Address = "Desconhecido";
                entity.Locality = "Desconhecido";
                entity.ZipCode = "0000-000";
                entity.City = "Desconhecido";
                entity.CountryId = new Guid("9655510a-ff58-461e-9719-c037058f10ed");
                entity.Discount = 0;
                entity.PriceTypeId = new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5");
                entity.CustomerTypeId = new Guid("a4b3811f-9851-430d-810e-f8be7ac3f392");

                yield return entity;
            }

            #endregion
        }
    }

    public static class Portuguese
    {
        public static IEnumerable<Customer> GetAll()
        {
            #region Entity 0

            {
                Customer entity = new Customer();
                entity.Id = new Guid("0cf40622-578b-417d-b50f-e945fefb5d68");
                entity.Order = 10;
                entity.Code = "10";
                entity.Name = "Consumidor Final";
                entity.FiscalNumber = "999999990";
                entity.CardNumber = null;
                entity.Address = "Desconhecido";
                entity.Locality = "Desconhecido";
                entity.ZipCode = "1000-000";
                entity.City = "Indefinido";
                entity.CountryId = new Guid("e7e8c325-a0d4-4908-b148-508ed750676a");
                entity.Discount = 0;
                entity.PriceTypeId = new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5");
                entity.CustomerTypeId = new Guid("a4b3811f-9851-430d-810e-f8be7ac3f392");

                yield return entity;
            }

            #endregion
        }
    }
}

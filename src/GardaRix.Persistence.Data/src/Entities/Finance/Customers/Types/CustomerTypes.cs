/*
 * Returns the seed customer types for a language name. A case-insensitive "portuguese" gets a
 * single lazily yielded Normal row, and anything else gets an empty sequence.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.Customers.Types;

public static class CustomerTypes
{
    public static IEnumerable<CustomerType> GetCustomerTypesByLanguage(string language)
    {
        if (language.ToLower() == "portuguese")
        {
            return Portuguese.GetAll();
        }

        return Array.Empty<CustomerType>();
    }

    public static class Portuguese
    {
        public static IEnumerable<CustomerType> GetAll()
        {
            #region Entity 0

            {
                CustomerType entity = new CustomerType();
                // Both customer seeds hard-code this Id as CustomerTypeId, so it has to stay
                // fixed.
                entity.Id = new Guid("a4b3811f-9851-430d-810e-f8be7ac3f392");
                entity.Order = 10;
                entity.Code = "10";
                entity.Designation = "Normal";

                yield return entity;
            }

            #endregion
        }
    }
}

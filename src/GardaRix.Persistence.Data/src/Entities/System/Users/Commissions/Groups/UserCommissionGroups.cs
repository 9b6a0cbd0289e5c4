/*
 * Supplies fixed lists of commission groups for each supported language.
 * GetCommissionGroupsByLanguage lowercases the language name and hands off to the GetAll iterator
 * of the matching nested class. An unknown name gives an empty sequence. The English, French,
 * German and Spanish classes each declare six groups with the same Ids, Order, Code and English
 * designations. The Portuguese class declares one group, and it reuses the Id, Order and Code of
 * BarCorner. GetAll yields the class's static readonly fields rather than building new groups on
 * each call.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Commissions.Groups;
public static class UserCommissionGroups
{
    /// <summary>
    /// A null language throws at ToLower before the switch runs, since nothing checks for null
    /// first. ToLower uses the current culture. The match is case-insensitive only through that
    /// lowercasing: "English" and "ENGLISH" both become "english" and return English.GetAll().
    /// Names such as "italian", "pt" or an empty string fall through to the collection expression
    /// [] and yield no groups.
    /// </summary>
    public static IEnumerable<CommissionGroup> GetCommissionGroupsByLanguage(string language)
    {
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            "english" => English.GetAll(),
            "french" => French.GetAll(),
            "german" => German.GetAll(),
            "spanish" => Spanish.GetAll(),
            _ => []
        };
    }

    /// <summary>
    /// Six groups whose Order runs 10, 20, 30, 40, 50, 60. Each Code is the same number written as
    /// a string, so sorting by Order gives the same sequence as GetAll.
    /// </summary>
    public static class English
    {
        /// <summary>
        /// Id is built from a fixed literal, so it is the same on every run. The French, German and
        /// Spanish classes repeat this exact value for their BarCorner, and Portuguese reuses it
        /// for User. Changing it here without changing the matching entries would split one group
        /// into several identities across languages.
        /// </summary>
        public static readonly CommissionGroup BarCorner = new()
        {
            Id = new("8dd94fe3-e124-4a86-b112-81d184672a58"),
            Order = 10,
            Code = "10",
            Designation = "Bar Corner"
        };
        public static readonly CommissionGroup Waiter = new()
        {
            Id = new("4a18e3a7-5152-4c21-a3bc-93efbb24c34e"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };
        public static readonly CommissionGroup HeadWaiter = new()
        {
            Id = new("1490a7b8-5092-4084-ab96-6c8efca8f5b8"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };
        public static readonly CommissionGroup Manager = new()
        {
            Id = new("1bf83136-3a64-41b8-942e-19d409a5d67d"),
            Order = 40,
            Code = "40",
            Designation = "Manager"
        };
        public static readonly CommissionGroup Chef = new()
        {
            Id = new("2231a819-aeef-43e9-90a9-546d30ca90a3"),
            Order = 50,
            Code = "50",
            Designation = "Chef"
        };
        public static readonly CommissionGroup Cook = new()
        {
            Id = new("cca989d4-d62f-4c08-95e7-117b41c4d090"),
            Order = 60,
            Code = "60",
            Designation = "Cook"
        };

        /// <summary>
        /// This is an iterator, so none of the body runs until the sequence is enumerated. Each new
        /// enumeration starts again from BarCorner and yields the six fields in ascending Order.
        /// </summary>
        public static IEnumerable<CommissionGroup> GetAll()
        {
            yield return BarCorner;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Manager;
            yield return Chef;
            yield return Cook;
        }
    }
    /// <summary>
    /// The groups here are field-for-field copies of the English ones, down to the English
    /// designations. A group looked up by Id gets the same Order and Code whichever of these
    /// classes it comes from.
    /// </summary>
    public static class French
    {
        public static readonly CommissionGroup BarCorner = new()
        {
            Id = new("8dd94fe3-e124-4a86-b112-81d184672a58"),
            Order = 10,
            Code = "10",
            Designation = "Bar Corner"
        };
        public static readonly CommissionGroup Waiter = new()
        {
            Id = new("4a18e3a7-5152-4c21-a3bc-93efbb24c34e"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };
        public static readonly CommissionGroup HeadWaiter = new()
        {
            Id = new("1490a7b8-5092-4084-ab96-6c8efca8f5b8"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };
        public static readonly CommissionGroup Manager = new()
        {
            Id = new("1bf83136-3a64-41b8-942e-19d409a5d67d"),
            Order = 40,
            Code = "40",
            Designation = "Manager"
        };
        public static readonly CommissionGroup Chef = new()
        {
            Id = new("2231a819-aeef-43e9-90a9-546d30ca90a3"),
            Order = 50,
            Code = "50",
            Designation = "Chef"
        };
        public static readonly CommissionGroup Cook = new()
        {
            Id = new("cca989d4-d62f-4c08-95e7-117b41c4d090"),
            Order = 60,
            Code = "60",
            Designation = "Cook"
        };

        public static IEnumerable<CommissionGroup> GetAll()
        {
            yield return BarCorner;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Manager;
            yield return Chef;
            yield return Cook;
        }
    }
    /// <summary>
    /// The German groups match the English ones in Id, Order, Code and designation.
    /// </summary>
    public static class German
    {
        public static readonly CommissionGroup BarCorner = new()
        {
            Id = new("8dd94fe3-e124-4a86-b112-81d184672a58"),
            Order = 10,
            Code = "10",
            Designation = "Bar Corner"
        };
        public static readonly CommissionGroup Waiter = new()
        {
            Id = new("4a18e3a7-5152-4c21-a3bc-93efbb24c34e"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };
        public static readonly CommissionGroup HeadWaiter = new()
        {
            Id = new("1490a7b8-5092-4084-ab96-6c8efca8f5b8"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };
        public static readonly CommissionGroup Manager = new()
        {
            Id = new("1bf83136-3a64-41b8-942e-19d409a5d67d"),
            Order = 40,
            Code = "40",
            Designation = "Manager"
        };
        public static readonly CommissionGroup Chef = new()
        {
            Id = new("2231a819-aeef-43e9-90a9-546d30ca90a3"),
            Order = 50,
            Code = "50",
            Designation = "Chef"
        };
        public static readonly CommissionGroup Cook = new()
        {
            Id = new("cca989d4-d62f-4c08-95e7-117b41c4d090"),
            Order = 60,
            Code = "60",
            Designation = "Cook"
        };

        public static IEnumerable<CommissionGroup> GetAll()
        {
            yield return BarCorner;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Manager;
            yield return Chef;
            yield return Cook;
        }
    }

    /// <summary>
    /// Only one group is declared here. Its Id, Order 10 and Code "10" are those of BarCorner in
    /// the other classes, but its designation differs. The Portuguese list therefore shares that
    /// one identity while holding none of the other five groups.
    /// </summary>
    public static class Portuguese
    {
        public static readonly CommissionGroup User = new()
        {
            Id = new("8dd94fe3-e124-4a86-b112-81d184672a58"),
            Order = 10,
            Code = "10",
            Designation = "Utilizador"
        };

        /// <summary>
        /// Enumerating this yields exactly one element, the User field.
        /// </summary>
        public static IEnumerable<CommissionGroup> GetAll()
        {
            yield return User;
        }
    }

    /// <summary>
    /// The Spanish groups mirror the English ones in every field, including the English
    /// designations.
    /// </summary>
    public static class Spanish
    {
        public static readonly CommissionGroup BarCorner = new()
        {
            Id = new("8dd94fe3-e124-4a86-b112-81d184672a58"),
            Order = 10,
            Code = "10",
            Designation = "Bar Corner"
        };
        public static readonly CommissionGroup Waiter = new()
        {
            Id = new("4a18e3a7-5152-4c21-a3bc-93efbb24c34e"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };
        public static readonly CommissionGroup HeadWaiter = new()
        {
            Id = new("1490a7b8-5092-4084-ab96-6c8efca8f5b8"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };
        public static readonly CommissionGroup Manager = new()
        {
            Id = new("1bf83136-3a64-41b8-942e-19d409a5d67d"),
            Order = 40,
            Code = "40",
            Designation = "Manager"
        };
        public static readonly CommissionGroup Chef = new()
        {
            Id = new("2231a819-aeef-43e9-90a9-546d30ca90a3"),
            Order = 50,
            Code = "50",
            Designation = "Chef"
        };
        public static readonly CommissionGroup Cook = new()
        {
            Id = new("cca989d4-d62f-4c08-95e7-117b41c4d090"),
            Order = 60,
            Code = "60",
            Designation = "Cook"
        };

        /// <summary>
        /// The yield order must track the Order values of 10 through 60 if callers are to rely on
        /// enumeration order matching Order. A group is only returned if it is yielded here, so a
        /// new field also needs its own yield line.
        /// </summary>
        public static IEnumerable<CommissionGroup> GetAll()
        {
            yield return BarCorner;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Manager;
            yield return Chef;
            yield return Cook;
        }
    }
}

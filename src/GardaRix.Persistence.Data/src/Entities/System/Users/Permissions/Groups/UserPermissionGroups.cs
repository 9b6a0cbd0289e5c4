/*
 * Supplies a fixed catalogue of eight permission groups for each language, picked by a language
 * name. GetPermissionGroupsByLanguage lowercases the name and hands off to one nested class's
 * GetAll, which lazily yields that class's static instances in ascending Order. Each nested class
 * builds its eight groups once, as static readonly fields, so every call returns the same object
 * references rather than new ones. For each group, Id, Order and Code match across the five
 * language classes; only Designation can differ, and here it differs only in the Portuguese set.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Groups;

/// <summary>
/// Holds no state of its own: the nested language classes carry the data, and the outer method only
/// chooses among them.
/// </summary>
public static class UserPermissionGroups
{
    /// <summary>
    /// The caller must pass a non-null name, because calling ToLower on null throws
    /// NullReferenceException before any arm is tried. Matching is on the whole lowercased name, so
    /// "English" and "ENGLISH" both reach the English set, but "en" or "english " with a trailing
    /// space fall through to the empty result.
    /// </summary>
    public static IEnumerable<PermissionGroup> GetPermissionGroupsByLanguage(string language)
    {
        // A name outside the five arms returns an empty sequence rather than throwing, so callers
        // get zero groups for an unsupported language and must check for that themselves.
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            "english" => English.GetAll(),
            "german" => German.GetAll(),
            "spanish" => Spanish.GetAll(),
            "french" => French.GetAll(),
            _ => []
        };
    }

    /// <summary>
    /// This is the only set whose Designation values are translated; the other four classes use the
    /// English labels.
    /// </summary>
    public static class Portuguese
    {
        /// <summary>
        /// Order and Code carry the same number, Order as an integer and Code as its string form,
        /// stepping by ten from 10 for Table to 80 for Administration.
        /// </summary>
        public static readonly PermissionGroup Table = new() { Id = Guid.Parse("e870f21c-d0a1-4c40-8a23-2337b78395bf"), Order = 10, Code = "10", Designation = "Mesa" };
        public static readonly PermissionGroup Cashier = new() { Id = Guid.Parse("d1957779-115a-4c92-884f-30de4de9ff70"), Order = 20, Code = "20", Designation = "Caixa" };
        public static readonly PermissionGroup Orders = new() { Id = Guid.Parse("fb638e54-2213-47c5-b10e-1c2354e594a5"), Order = 30, Code = "30", Designation = "Pedidos" };
        public static readonly PermissionGroup Documents = new() { Id = Guid.Parse("b070e9e1-ec06-4e31-bec5-396b26c7b244"), Order = 40, Code = "40", Designation = "Documentos" };
        public static readonly PermissionGroup Session = new() { Id = Guid.Parse("7b20b37e-3372-4d9d-a36c-2e69aad762dd"), Order = 50, Code = "50", Designation = "Sessão" };
        public static readonly PermissionGroup Messages = new() { Id = Guid.Parse("50d904a3-b1b0-43d9-b545-7713ce6ae6ac"), Order = 60, Code = "60", Designation = "Mensagens" };
        public static readonly PermissionGroup Reports = new() { Id = Guid.Parse("bc819dc9-6a4f-4478-82d7-8299621698af"), Order = 70, Code = "70", Designation = "Relatórios" };
        public static readonly PermissionGroup Administration = new() { Id = Guid.Parse("4c047b35-8fe5-4a4b-ac6e-59c87e0f760a"), Order = 80, Code = "80", Designation = "Administração" };

        /// <summary>
        /// As an iterator this runs only when enumerated. Each enumeration yields the eight fields
        /// again, from Order 10 to 80, and returns the same shared instances each time, not copies.
        /// </summary>
        public static IEnumerable<PermissionGroup> GetAll()
        {
            // The yield order matches the Order values, so callers that keep this sequence need
            // not sort it.
            yield return Table;
            yield return Cashier;
            yield return Orders;
            yield return Documents;
            yield return Session;
            yield return Messages;
            yield return Reports;
            yield return Administration;
        }
    }

    /// <summary>
    /// The English Ids match the Portuguese ones group by group, so a group keeps one identity
    /// whatever language is requested, and only the label changes.
    /// </summary>
    public static class English
    {
        /// <summary>
        /// Same Id, Order and Code as Portuguese.Table; only Designation differs.
        /// </summary>
        public static readonly PermissionGroup Table = new() { Id = Guid.Parse("e870f21c-d0a1-4c40-8a23-2337b78395bf"), Order = 10, Code = "10", Designation = "Table" };
        public static readonly PermissionGroup Cashier = new() { Id = Guid.Parse("d1957779-115a-4c92-884f-30de4de9ff70"), Order = 20, Code = "20", Designation = "Cashier" };
        public static readonly PermissionGroup Orders = new() { Id = Guid.Parse("fb638e54-2213-47c5-b10e-1c2354e594a5"), Order = 30, Code = "30", Designation = "Orders" };
        public static readonly PermissionGroup Documents = new() { Id = Guid.Parse("b070e9e1-ec06-4e31-bec5-396b26c7b244"), Order = 40, Code = "40", Designation = "Documents" };
        public static readonly PermissionGroup Session = new() { Id = Guid.Parse("7b20b37e-3372-4d9d-a36c-2e69aad762dd"), Order = 50, Code = "50", Designation = "Session" };
        public static readonly PermissionGroup Messages = new() { Id = Guid.Parse("50d904a3-b1b0-43d9-b545-7713ce6ae6ac"), Order = 60, Code = "60", Designation = "Messages" };
        public static readonly PermissionGroup Reports = new() { Id = Guid.Parse("bc819dc9-6a4f-4478-82d7-8299621698af"), Order = 70, Code = "70", Designation = "Reports" };
        public static readonly PermissionGroup Administration = new() { Id = Guid.Parse("4c047b35-8fe5-4a4b-ac6e-59c87e0f760a"), Order = 80, Code = "80", Designation = "Administration" };

        /// <summary>
        /// Uses the same yield order as Portuguese.GetAll, so lists from different languages line
        /// up by position as well as by Id.
        /// </summary>
        public static IEnumerable<PermissionGroup> GetAll()
        {
            yield return Table;
            yield return Cashier;
            yield return Orders;
            yield return Documents;
            yield return Session;
            yield return Messages;
            yield return Reports;
            yield return Administration;
        }
    }

    /// <summary>
    /// Every field matches the English set, Designation included, so "german" returns the same Ids
    /// and the English labels.
    /// </summary>
    public static class German
    {
        /// <summary>
        /// The Designation here is the English text "Table", as it is for the other seven groups in
        /// this class.
        /// </summary>
        public static readonly PermissionGroup Table = new() { Id = Guid.Parse("e870f21c-d0a1-4c40-8a23-2337b78395bf"), Order = 10, Code = "10", Designation = "Table" };
        public static readonly PermissionGroup Cashier = new() { Id = Guid.Parse("d1957779-115a-4c92-884f-30de4de9ff70"), Order = 20, Code = "20", Designation = "Cashier" };
        public static readonly PermissionGroup Orders = new() { Id = Guid.Parse("fb638e54-2213-47c5-b10e-1c2354e594a5"), Order = 30, Code = "30", Designation = "Orders" };
        public static readonly PermissionGroup Documents = new() { Id = Guid.Parse("b070e9e1-ec06-4e31-bec5-396b26c7b244"), Order = 40, Code = "40", Designation = "Documents" };
        public static readonly PermissionGroup Session = new() { Id = Guid.Parse("7b20b37e-3372-4d9d-a36c-2e69aad762dd"), Order = 50, Code = "50", Designation = "Session" };
        public static readonly PermissionGroup Messages = new() { Id = Guid.Parse("50d904a3-b1b0-43d9-b545-7713ce6ae6ac"), Order = 60, Code = "60", Designation = "Messages" };
        public static readonly PermissionGroup Reports = new() { Id = Guid.Parse("bc819dc9-6a4f-4478-82d7-8299621698af"), Order = 70, Code = "70", Designation = "Reports" };
        public static readonly PermissionGroup Administration = new() { Id = Guid.Parse("4c047b35-8fe5-4a4b-ac6e-59c87e0f760a"), Order = 80, Code = "80", Designation = "Administration" };

        /// <summary>
        /// Yields in the same order as the other languages, from Order 10 to 80.
        /// </summary>
        public static IEnumerable<PermissionGroup> GetAll()
        {
            yield return Table;
            yield return Cashier;
            yield return Orders;
            yield return Documents;
            yield return Session;
            yield return Messages;
            yield return Reports;
            yield return Administration;
        }
    }

    /// <summary>
    /// Matches the English set field by field, including the English Designation text.
    /// </summary>
    public static class Spanish
    {
        public static readonly PermissionGroup Table = new() { Id = Guid.Parse("e870f21c-d0a1-4c40-8a23-2337b78395bf"), Order = 10, Code = "10", Designation = "Table" };
        public static readonly PermissionGroup Cashier = new() { Id = Guid.Parse("d1957779-115a-4c92-884f-30de4de9ff70"), Order = 20, Code = "20", Designation = "Cashier" };
        public static readonly PermissionGroup Orders = new() { Id = Guid.Parse("fb638e54-2213-47c5-b10e-1c2354e594a5"), Order = 30, Code = "30", Designation = "Orders" };
        public static readonly PermissionGroup Documents = new() { Id = Guid.Parse("b070e9e1-ec06-4e31-bec5-396b26c7b244"), Order = 40, Code = "40", Designation = "Documents" };
        public static readonly PermissionGroup Session = new() { Id = Guid.Parse("7b20b37e-3372-4d9d-a36c-2e69aad762dd"), Order = 50, Code = "50", Designation = "Session" };
        public static readonly PermissionGroup Messages = new() { Id = Guid.Parse("50d904a3-b1b0-43d9-b545-7713ce6ae6ac"), Order = 60, Code = "60", Designation = "Messages" };
        public static readonly PermissionGroup Reports = new() { Id = Guid.Parse("bc819dc9-6a4f-4478-82d7-8299621698af"), Order = 70, Code = "70", Designation = "Reports" };
        public static readonly PermissionGroup Administration = new() { Id = Guid.Parse("4c047b35-8fe5-4a4b-ac6e-59c87e0f760a"), Order = 80, Code = "80", Designation = "Administration" };

        /// <summary>
        /// Yields the same eight groups in the same order as every other language class.
        /// </summary>
        public static IEnumerable<PermissionGroup> GetAll()
        {
            yield return Table;
            yield return Cashier;
            yield return Orders;
            yield return Documents;
            yield return Session;
            yield return Messages;
            yield return Reports;
            yield return Administration;
        }
    }

    /// <summary>
    /// Also matches the English set field by field, so "french" and "english" return groups with
    /// identical Ids, codes and labels.
    /// </summary>
    public static class French
    {
        public static readonly PermissionGroup Table = new() { Id = Guid.Parse("e870f21c-d0a1-4c40-8a23-2337b78395bf"), Order = 10, Code = "10", Designation = "Table" };
        public static readonly PermissionGroup Cashier = new() { Id = Guid.Parse("d1957779-115a-4c92-884f-30de4de9ff70"), Order = 20, Code = "20", Designation = "Cashier" };
        public static readonly PermissionGroup Orders = new() { Id = Guid.Parse("fb638e54-2213-47c5-b10e-1c2354e594a5"), Order = 30, Code = "30", Designation = "Orders" };
        public static readonly PermissionGroup Documents = new() { Id = Guid.Parse("b070e9e1-ec06-4e31-bec5-396b26c7b244"), Order = 40, Code = "40", Designation = "Documents" };
        public static readonly PermissionGroup Session = new() { Id = Guid.Parse("7b20b37e-3372-4d9d-a36c-2e69aad762dd"), Order = 50, Code = "50", Designation = "Session" };
        public static readonly PermissionGroup Messages = new() { Id = Guid.Parse("50d904a3-b1b0-43d9-b545-7713ce6ae6ac"), Order = 60, Code = "60", Designation = "Messages" };
        public static readonly PermissionGroup Reports = new() { Id = Guid.Parse("bc819dc9-6a4f-4478-82d7-8299621698af"), Order = 70, Code = "70", Designation = "Reports" };
        public static readonly PermissionGroup Administration = new() { Id = Guid.Parse("4c047b35-8fe5-4a4b-ac6e-59c87e0f760a"), Order = 80, Code = "80", Designation = "Administration" };

        /// <summary>
        /// Same lazy iterator as the other classes, returning this class's shared static instances.
        /// </summary>
        public static IEnumerable<PermissionGroup> GetAll()
        {
            yield return Table;
            yield return Cashier;
            yield return Orders;
            yield return Documents;
            yield return Session;
            yield return Messages;
            yield return Reports;
            // Administration comes last, matching its Order of 80, the highest value in every set.
            yield return Administration;
        }
    }
}

/*
 * Returns the built-in permission items for a language name, matched without regard to case, with
 * an empty sequence for any language it does not list.
 */
using System.Collections.Generic;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items
{
    public static partial class PermissionItems
    {
        public static IEnumerable<Domain.Entities.PermissionItem> GetPermissionItemsByLanguage(string language)
        {
            // A null language throws here. Lowercasing makes "English" match "english", while
            // "french" falls through to an empty collection.
            return language.ToLower() switch
            {
                "portuguese" => Portuguese.GetAll(),
                "english" => English.GetAll(),
                "german" => German.GetAll(),
                "spanish" => Spanish.GetAll(),
                _ => [],
            };
        }
    }
}

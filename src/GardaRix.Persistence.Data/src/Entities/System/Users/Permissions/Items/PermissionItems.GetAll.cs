using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items;

public static partial class PermissionItems
{
    /// <summary>
    /// The static PermissionItem fields of a language class, in declaration order. The items carry
    /// no fixed identifier of their own, so each gets one derived from its field name: the same in
    /// every language and on every run, as seeding needs. A field that no initializer assigns reads
    /// as null and is yielded as null.
    /// </summary>
    private static IEnumerable<PermissionItem> GetFields(global::System.Type languageClass)
    {
        foreach (FieldInfo field in languageClass.GetFields(BindingFlags.Public | BindingFlags.Static)
                                                 .Where(field => field.FieldType == typeof(PermissionItem))
                                                 .OrderBy(field => field.MetadataToken))
        {
            var item = (PermissionItem?)field.GetValue(null);

            if (item is not null)
            {
                item.Id = new global::System.Guid(MD5.HashData(Encoding.UTF8.GetBytes(field.Name)));
            }

            yield return item!;
        }
    }

    public static partial class Portuguese
    {
        public static IEnumerable<PermissionItem> GetAll() => GetFields(typeof(Portuguese));
    }

    public static partial class English
    {
        public static IEnumerable<PermissionItem> GetAll() => GetFields(typeof(English));
    }

    public static partial class German
    {
        public static IEnumerable<PermissionItem> GetAll() => GetFields(typeof(German));
    }

    public static partial class Spanish
    {
        public static IEnumerable<PermissionItem> GetAll() => GetFields(typeof(Spanish));
    }
}

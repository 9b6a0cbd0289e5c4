/*
 * Supplies fixed seed rows of user profiles, six roles from Barman to Owner, grouped by language
 * in nested static classes. GetUserProfilesByLanguage maps a language name to one nested class's
 * GetAll iterator, which yields that class's static readonly instances. Each role uses the same
 * Guid, Order and Code in every language, so only Designation varies between the sets. The sets
 * for English, French, German and Spanish all carry the same English designations, and only the
 * Portuguese set differs.
 */
using System;
using System.Collections.Generic;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Profiles;

public static class UserProfiles
{
    /// <summary>
    /// Matching ignores letter case, but the name is not trimmed, so " english" with a leading
    /// space falls through to the empty result. A null language throws a NullReferenceException
    /// from ToLower before any lookup happens.
    /// </summary>
    public static IEnumerable<UserProfile> GetUserProfilesByLanguage(string language) 
    {
        // Worked example: "French" becomes "french" and selects French.GetAll(). "Italian" matches
        // no arm and yields Array.Empty, so callers get an empty sequence rather than null or an
        // exception.
        var profile = language.ToLower() switch
        {
            "portuguese" => UserProfiles.Portuguese.GetAll(),
            "english" => UserProfiles.English.GetAll(),
            "french" => UserProfiles.French.GetAll(),
            "german" => UserProfiles.German.GetAll(),
            "spanish" => UserProfiles.Spanish.GetAll(),
            _ => Array.Empty<UserProfile>(),
        };

        // For a matched language this is a lazy iterator, and the profiles are only read when the
        // caller enumerates it.
        return profile;
    }

    /// <summary>
    /// Each field is created once when the class is initialised, and the instance is then shared by
    /// every caller and every enumeration of GetAll.
    /// </summary>
    public static class English
    {
        /// <summary>
        /// The Guid here is repeated for Barman in every language class. A lookup or seed keyed on
        /// Id therefore finds the same role whichever language produced it, and any new role should
        /// reuse one Guid across all five classes.
        /// </summary>
        public static readonly UserProfile Barman = new()
        {
            Id = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
            Order = 10,
            Code = "10",
            Designation = "Barman"
        };

        public static readonly UserProfile Waiter = new()
        {
            Id = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };

        public static readonly UserProfile HeadWaiter = new()
        {
            Id = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };

        public static readonly UserProfile Supervisor = new()
        {
            Id = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
            Order = 40,
            Code = "40",
            Designation = "Supervisor"
        };

        public static readonly UserProfile Manager = new()
        {
            Id = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
            Order = 50,
            Code = "50",
            Designation = "Manager"
        };

        public static readonly UserProfile Owner = new()
        {
            Id = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
            Order = 60,
            Code = "60",
            Designation = "Owner"
        };

        /// <summary>
        /// Yields the six profiles in ascending Order, 10 to 60, which is also the order of their
        /// Code strings. A new enumeration returns the same shared instances rather than copies.
        /// </summary>
        public static IEnumerable<UserProfile> GetAll()
        {
            // Reads the static field at enumeration time. By then the static initialisers above
            // have run, because touching this class triggers them first.
            yield return Barman;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Supervisor;
            yield return Manager;
            yield return Owner;
        }
    }

    /// <summary>
    /// Mirrors the English set field for field, with identical Ids, Orders, Codes and designations.
    /// </summary>
    public static class French
    {
        public static readonly UserProfile Barman = new()
        {
            Id = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
            Order = 10,
            Code = "10",
            Designation = "Barman"
        };

        public static readonly UserProfile Waiter = new()
        {
            Id = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };

        public static readonly UserProfile HeadWaiter = new()
        {
            Id = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };

        public static readonly UserProfile Supervisor = new()
        {
            Id = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
            Order = 40,
            Code = "40",
            Designation = "Supervisor"
        };

        public static readonly UserProfile Manager = new()
        {
            Id = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
            Order = 50,
            Code = "50",
            Designation = "Manager"
        };

        public static readonly UserProfile Owner = new()
        {
            Id = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
            Order = 60,
            Code = "60",
            Designation = "Owner"
        };

        public static IEnumerable<UserProfile> GetAll()
        {
            yield return Barman;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Supervisor;
            yield return Manager;
            yield return Owner;
        }
    }

    /// <summary>
    /// Mirrors the English set field for field, so a German lookup gives the same designations as
    /// English.
    /// </summary>
    public static class German
    {
        public static readonly UserProfile Barman = new()
        {
            Id = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
            Order = 10,
            Code = "10",
            Designation = "Barman"
        };

        public static readonly UserProfile Waiter = new()
        {
            Id = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };

        public static readonly UserProfile HeadWaiter = new()
        {
            Id = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };

        public static readonly UserProfile Supervisor = new()
        {
            Id = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
            Order = 40,
            Code = "40",
            Designation = "Supervisor"
        };

        public static readonly UserProfile Manager = new()
        {
            Id = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
            Order = 50,
            Code = "50",
            Designation = "Manager"
        };

        public static readonly UserProfile Owner = new()
        {
            Id = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
            Order = 60,
            Code = "60",
            Designation = "Owner"
        };

        public static IEnumerable<UserProfile> GetAll()
        {
            yield return Barman;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Supervisor;
            yield return Manager;
            yield return Owner;
        }
    }

    /// <summary>
    /// The only language set whose designations differ from English. Ids, Orders and Codes stay
    /// aligned with the other classes, so the same role keeps one identity across languages.
    /// </summary>
    public static class Portuguese
    {
        public static readonly UserProfile Barman = new UserProfile
        {
            Id = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
            Order = 10,
            Code = "10",
            Designation = "Barman"
        };

        /// <summary>
        /// Same Id and Order 20 as Waiter in the other languages, so swapping languages changes
        /// only the displayed Designation.
        /// </summary>
        public static readonly UserProfile Waiter = new UserProfile
        {
            Id = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
            Order = 20,
            Code = "20",
            Designation = "Empregado de Mesa"
        };

        public static readonly UserProfile HeadWaiter = new UserProfile
        {
            Id = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
            Order = 30,
            Code = "30",
            Designation = "Chefe de Mesa"
        };

        public static readonly UserProfile Supervisor = new UserProfile
        {
            Id = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
            Order = 40,
            Code = "40",
            Designation = "Supervisor"
        };

        public static readonly UserProfile Manager = new UserProfile
        {
            Id = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
            Order = 50,
            Code = "50",
            Designation = "Gerente"
        };

        /// <summary>
        /// Owner is the last role, with Order 60 and Code "60". Code is always the decimal text of
        /// Order in every set, so the two must be changed together to stay consistent.
        /// </summary>
        public static readonly UserProfile Owner = new UserProfile
        {
            Id = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
            Order = 60,
            Code = "60",
            Designation = "Propritário"
        };

        /// <summary>
        /// Yields in the same sequence as the other GetAll methods, so results from different
        /// languages line up position by position by role.
        /// </summary>
        public static IEnumerable<UserProfile> GetAll()
        {
            yield return Barman;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Supervisor;
            yield return Manager;
            yield return Owner;
        }
    }

    /// <summary>
    /// Mirrors the English set field for field, so a Spanish lookup gives the same designations as
    /// English.
    /// </summary>
    public static class Spanish
    {
        public static readonly UserProfile Barman = new()
        {
            Id = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
            Order = 10,
            Code = "10",
            Designation = "Barman"
        };

        public static readonly UserProfile Waiter = new()
        {
            Id = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
            Order = 20,
            Code = "20",
            Designation = "Waiter"
        };

        public static readonly UserProfile HeadWaiter = new()
        {
            Id = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
            Order = 30,
            Code = "30",
            Designation = "Head Waiter"
        };

        public static readonly UserProfile Supervisor = new()
        {
            Id = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
            Order = 40,
            Code = "40",
            Designation = "Supervisor"
        };

        public static readonly UserProfile Manager = new()
        {
            Id = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
            Order = 50,
            Code = "50",
            Designation = "Manager"
        };

        public static readonly UserProfile Owner = new()
        {
            Id = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
            Order = 60,
            Code = "60",
            Designation = "Owner"
        };

        /// <summary>
        /// The last of the five GetAll iterators reachable from GetUserProfilesByLanguage. Each one
        /// yields six profiles, so any matched language always returns exactly six.
        /// </summary>
        public static IEnumerable<UserProfile> GetAll()
        {
            yield return Barman;
            yield return Waiter;
            yield return HeadWaiter;
            yield return Supervisor;
            yield return Manager;
            yield return Owner;
        }
    }
}

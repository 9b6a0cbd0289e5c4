/*
 * Holds fixed sets of six staff User records, one set per language, and returns the set chosen by
 * a language name. GetUsersByLanguage lowercases the name, picks the nested class whose GetAll
 * iterator yields that set, and falls back to an empty array for any other name. Every set repeats
 * the same Id, Order, Code, AccessPin, ProfileId, PasswordReset and ButtonImage for each role, so
 * any language gives records with the same keys and only Name can differ. Each nested class builds
 * its six records in static readonly fields when that class is first used, and GetAll hands them
 * out in ascending Order.
 */
using GardaRix.Domain.Entities;
using System;
using System.Collections.Generic;

namespace GardaRix.Persistence.Data.Entities.System.Users.Users
{
    /// <summary>
    /// Static container with no instance state; callers either go through GetUsersByLanguage or
    /// read a language class directly, for example Users.English.Owner or
    /// Users.Portuguese.GetAll().
    /// </summary>
    public static class Users
    {
        /// <summary>
        /// The name is lowercased before matching, so "English" and "ENGLISH" both become "english"
        /// and reach English.GetAll(), but no trimming is done, so " english" or an abbreviation
        /// such as "en" falls to the default arm. A null language throws NullReferenceException
        /// from the ToLower call before any arm is tried. ToLower uses the current culture's casing
        /// rules. An unknown name yields an empty array rather than null, so callers can enumerate
        /// the result without a null check.
        /// </summary>
        public static IEnumerable<User> GetUsersByLanguage(string language)
            => language.ToLower() switch
            {
                "portuguese" => Portuguese.GetAll(),
                "english" => English.GetAll(),
                "french" => French.GetAll(),
                "german" => German.GetAll(),
                "spanish" => Spanish.GetAll(),
                _ => Array.Empty<User>()
            };

        /// <summary>
        /// English set. Its Name values are the same strings the French, German and Spanish sets
        /// use, while Portuguese changes four of them.
        /// </summary>
        public static class English
        {
            /// <summary>
            /// Order 10 is the lowest in the set, so Owner comes first from GetAll. Code is Order
            /// written as text, a pairing every record keeps (20 and "20", 30 and "30", and so on).
            /// Id, ProfileId and AccessPin are repeated verbatim in the other language classes, so
            /// editing one here without the others makes languages disagree about the same record.
            /// </summary>
            public static readonly User Owner = new()
            {
                Id = new Guid("090c5684-52ba-4d7a-8bc3-a00320ef503d"),
                Order = 10,
                Code = "10",
                Name = "Owner",
                AccessPin = "yJdqGtmx*Fzx5k5ALs8TzHgzegGxGbFYsdWrsAIH2vWcw8TM6FEGLHOeF0xn1gR7BSOf6PWl7X00GLsMfuvtxRBw/Y1yUCg==",
                ProfileId = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Orders step by 10 from 10 to 60, which leaves room between neighbours: a value such
            /// as 25 would sort between Manager and Supervisor without renumbering the others.
            /// </summary>
            public static readonly User Manager = new()
            {
                Id = new Guid("9b17aa8f-66bb-4299-ab0a-814f776d7bd2"),
                Order = 20,
                Code = "20",
                Name = "Manager",
                AccessPin = "HkF8cGI+*HFF4d9m8JWafP0yl7U6/e0Z4Bv/FBKbNM2mFto4UcV4UvglUAtYO2rRkKtd8B5ccRMniNothfh1cRLKAzWDKGw==",
                ProfileId = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Each of the six roles has its own ProfileId, and no two roles in a set share one.
            /// The same role keeps the same ProfileId in every language.
            /// </summary>
            public static readonly User Supervisor = new()
            {
                Id = new Guid("577adb3a-3459-45d5-9bc5-7d23f9ed3f99"),
                Order = 30,
                Code = "30",
                Name = "Supervisor",
                AccessPin = "e8+K/gTL*yl41Sm/lEL1NBftvNKvF6MXrUlLkCFkuzXEd6tVFxcO2eZwKIZBUMG6cRS8AycYkqg7xIjhASu4Vf9r9D4xyng==",
                ProfileId = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Name is display text and may contain spaces ("Head Waiter") even though the field is
            /// HeadWaiter. Portuguese uses "Chefe de Mesa" here.
            /// </summary>
            public static readonly User HeadWaiter = new()
            {
                Id = new Guid("2867875f-6843-431c-839f-9801791c1570"),
                Order = 40,
                Code = "40",
                Name = "Head Waiter",
                AccessPin = "db+6M9AG*EBnVqCEhQmoTSlgD7BcHeR0RbJ/MKdkQGRQKudHS+9WL7Li57kYpP0qhE32OYH2Ak2UG9YJQ0Jy4LutMIxGRcg==",
                ProfileId = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// PasswordReset is true on this record and on every other record in all five sets.
            /// </summary>
            public static readonly User Waiter = new()
            {
                Id = new Guid("3a4a5db4-2d23-43e5-9471-49a0cc33d445"),
                Order = 50,
                Code = "50",
                Name = "Waiter",
                AccessPin = "3W5Ukb2x*Mo8soBZhbLm4GZ9A8YVfRSZIooLiTTqJAvEvRFPXG9lgSjd0V8UwNVI5fmfMJjgZ4BAJsm77QZkE4ncSK2xZEQ==",
                ProfileId = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// The @ verbatim string keeps the backslashes literal; without it "\I" would be read
            /// as an escape sequence and fail to compile. All records in every set point to this
            /// same relative image path.
            /// </summary>
            public static readonly User Barman = new()
            {
                Id = new Guid("0777be77-bd66-40e2-82a6-c7f42767e026"),
                Order = 60,
                Code = "60",
                Name = "Barman",
                AccessPin = "NBRJnZm8*ZfpdXNxUV4APS0URAhYZW5sfmfixOi1M/tOv9k60mWSduB95GAiaSe9xFpKl0kI+jmJPSlscz0eVhLDdbpL4Xg==",
                ProfileId = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Iterator method: its body runs only when the result is enumerated, and each new
            /// enumeration starts again at Owner. It yields the six fields in ascending Order, so
            /// callers get a sorted list without sorting. A new field added to this class shows up
            /// in GetAll, and so in GetUsersByLanguage, only if it also gets a yield return here.
            /// </summary>
            public static IEnumerable<User> GetAll()
            {
                yield return Owner;
                yield return Manager;
                yield return Supervisor;
                yield return HeadWaiter;
                yield return Waiter;
                // Barman, with Order 60, is the last record; the iterator ends after it, so
                // Count() on the result is 6.
                yield return Barman;
            }
        }

        /// <summary>
        /// French set, with the same Ids, Orders, Codes and PINs as the other languages.
        /// GetUsersByLanguage maps "french" to this set.
        /// </summary>
        public static class French
        {
            /// <summary>
            /// Matches English.Owner field for field, Name included.
            /// </summary>
            public static readonly User Owner = new()
            {
                Id = new Guid("090c5684-52ba-4d7a-8bc3-a00320ef503d"),
                Order = 10,
                Code = "10",
                Name = "Owner",
                AccessPin = "yJdqGtmx*Fzx5k5ALs8TzHgzegGxGbFYsdWrsAIH2vWcw8TM6FEGLHOeF0xn1gR7BSOf6PWl7X00GLsMfuvtxRBw/Y1yUCg==",
                ProfileId = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Same Id, Order 20 and Code "20" as every other Manager, so looking up by Id or Code
            /// finds this role whatever language was chosen.
            /// </summary>
            public static readonly User Manager = new()
            {
                Id = new Guid("9b17aa8f-66bb-4299-ab0a-814f776d7bd2"),
                Order = 20,
                Code = "20",
                Name = "Manager",
                AccessPin = "HkF8cGI+*HFF4d9m8JWafP0yl7U6/e0Z4Bv/FBKbNM2mFto4UcV4UvglUAtYO2rRkKtd8B5ccRMniNothfh1cRLKAzWDKGw==",
                ProfileId = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Supervisor = new()
            {
                Id = new Guid("577adb3a-3459-45d5-9bc5-7d23f9ed3f99"),
                Order = 30,
                Code = "30",
                Name = "Supervisor",
                AccessPin = "e8+K/gTL*yl41Sm/lEL1NBftvNKvF6MXrUlLkCFkuzXEd6tVFxcO2eZwKIZBUMG6cRS8AycYkqg7xIjhASu4Vf9r9D4xyng==",
                ProfileId = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User HeadWaiter = new()
            {
                Id = new Guid("2867875f-6843-431c-839f-9801791c1570"),
                Order = 40,
                Code = "40",
                Name = "Head Waiter",
                AccessPin = "db+6M9AG*EBnVqCEhQmoTSlgD7BcHeR0RbJ/MKdkQGRQKudHS+9WL7Li57kYpP0qhE32OYH2Ak2UG9YJQ0Jy4LutMIxGRcg==",
                ProfileId = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Waiter = new()
            {
                Id = new Guid("3a4a5db4-2d23-43e5-9471-49a0cc33d445"),
                Order = 50,
                Code = "50",
                Name = "Waiter",
                AccessPin = "3W5Ukb2x*Mo8soBZhbLm4GZ9A8YVfRSZIooLiTTqJAvEvRFPXG9lgSjd0V8UwNVI5fmfMJjgZ4BAJsm77QZkE4ncSK2xZEQ==",
                ProfileId = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Barman = new()
            {
                Id = new Guid("0777be77-bd66-40e2-82a6-c7f42767e026"),
                Order = 60,
                Code = "60",
                Name = "Barman",
                AccessPin = "NBRJnZm8*ZfpdXNxUV4APS0URAhYZW5sfmfixOi1M/tOv9k60mWSduB95GAiaSe9xFpKl0kI+jmJPSlscz0eVhLDdbpL4Xg==",
                ProfileId = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Yields in the same sequence as English.GetAll, so position n holds the same role in
            /// both results; for example, the fourth item is HeadWaiter in each.
            /// </summary>
            public static IEnumerable<User> GetAll()
            {
                yield return Owner;
                yield return Manager;
                yield return Supervisor;
                yield return HeadWaiter;
                yield return Waiter;
                yield return Barman;
            }
        }

        /// <summary>
        /// German set. Every field, Name included, matches the English set, and GetUsersByLanguage
        /// reaches it through "german".
        /// </summary>
        public static class German
        {
            /// <summary>
            /// This class's static readonly fields are created on first access to the German class,
            /// independently of the other language classes, so asking only for English never builds
            /// the German records.
            /// </summary>
            public static readonly User Owner = new()
            {
                Id = new Guid("090c5684-52ba-4d7a-8bc3-a00320ef503d"),
                Order = 10,
                Code = "10",
                Name = "Owner",
                AccessPin = "yJdqGtmx*Fzx5k5ALs8TzHgzegGxGbFYsdWrsAIH2vWcw8TM6FEGLHOeF0xn1gR7BSOf6PWl7X00GLsMfuvtxRBw/Y1yUCg==",
                ProfileId = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Manager = new()
            {
                Id = new Guid("9b17aa8f-66bb-4299-ab0a-814f776d7bd2"),
                Order = 20,
                Code = "20",
                Name = "Manager",
                AccessPin = "HkF8cGI+*HFF4d9m8JWafP0yl7U6/e0Z4Bv/FBKbNM2mFto4UcV4UvglUAtYO2rRkKtd8B5ccRMniNothfh1cRLKAzWDKGw==",
                ProfileId = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Supervisor = new()
            {
                Id = new Guid("577adb3a-3459-45d5-9bc5-7d23f9ed3f99"),
                Order = 30,
                Code = "30",
                Name = "Supervisor",
                AccessPin = "e8+K/gTL*yl41Sm/lEL1NBftvNKvF6MXrUlLkCFkuzXEd6tVFxcO2eZwKIZBUMG6cRS8AycYkqg7xIjhASu4Vf9r9D4xyng==",
                ProfileId = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User HeadWaiter = new()
            {
                Id = new Guid("2867875f-6843-431c-839f-9801791c1570"),
                Order = 40,
                Code = "40",
                Name = "Head Waiter",
                AccessPin = "db+6M9AG*EBnVqCEhQmoTSlgD7BcHeR0RbJ/MKdkQGRQKudHS+9WL7Li57kYpP0qhE32OYH2Ak2UG9YJQ0Jy4LutMIxGRcg==",
                ProfileId = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Waiter = new()
            {
                Id = new Guid("3a4a5db4-2d23-43e5-9471-49a0cc33d445"),
                Order = 50,
                Code = "50",
                Name = "Waiter",
                AccessPin = "3W5Ukb2x*Mo8soBZhbLm4GZ9A8YVfRSZIooLiTTqJAvEvRFPXG9lgSjd0V8UwNVI5fmfMJjgZ4BAJsm77QZkE4ncSK2xZEQ==",
                ProfileId = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Barman = new()
            {
                Id = new Guid("0777be77-bd66-40e2-82a6-c7f42767e026"),
                Order = 60,
                Code = "60",
                Name = "Barman",
                AccessPin = "NBRJnZm8*ZfpdXNxUV4APS0URAhYZW5sfmfixOi1M/tOv9k60mWSduB95GAiaSe9xFpKl0kI+jmJPSlscz0eVhLDdbpL4Xg==",
                ProfileId = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Same six yields in the same order as the other GetAll methods.
            /// </summary>
            public static IEnumerable<User> GetAll()
            {
                yield return Owner;
                yield return Manager;
                yield return Supervisor;
                yield return HeadWaiter;
                yield return Waiter;
                yield return Barman;
            }
        }

        /// <summary>
        /// Portuguese set. Keys and all other fields match the other languages, but Owner, Manager,
        /// HeadWaiter and Waiter carry Portuguese names, while Supervisor and Barman keep the same
        /// text as the English set.
        /// </summary>
        public static class Portuguese
        {
            /// <summary>
            /// Name contains an accented character, so it displays correctly only if the source
            /// file's text encoding is read correctly.
            /// </summary>
            public static readonly User Owner = new()
            {
                Id = new Guid("090c5684-52ba-4d7a-8bc3-a00320ef503d"),
                Order = 10,
                Code = "10",
                Name = "Proprietário",
                AccessPin = "yJdqGtmx*Fzx5k5ALs8TzHgzegGxGbFYsdWrsAIH2vWcw8TM6FEGLHOeF0xn1gR7BSOf6PWl7X00GLsMfuvtxRBw/Y1yUCg==",
                ProfileId = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Same Id and Code as the other Manager records, with only Name changed to "Gerente".
            /// </summary>
            public static readonly User Manager = new()
            {
                Id = new Guid("9b17aa8f-66bb-4299-ab0a-814f776d7bd2"),
                Order = 20,
                Code = "20",
                Name = "Gerente",
                AccessPin = "HkF8cGI+*HFF4d9m8JWafP0yl7U6/e0Z4Bv/FBKbNM2mFto4UcV4UvglUAtYO2rRkKtd8B5ccRMniNothfh1cRLKAzWDKGw==",
                ProfileId = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Supervisor = new()
            {
                Id = new Guid("577adb3a-3459-45d5-9bc5-7d23f9ed3f99"),
                Order = 30,
                Code = "30",
                Name = "Supervisor",
                AccessPin = "e8+K/gTL*yl41Sm/lEL1NBftvNKvF6MXrUlLkCFkuzXEd6tVFxcO2eZwKIZBUMG6cRS8AycYkqg7xIjhASu4Vf9r9D4xyng==",
                ProfileId = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// The Name has spaces and differs from the English "Head Waiter", while Id, Order 40
            /// and Code "40" stay the same.
            /// </summary>
            public static readonly User HeadWaiter = new()
            {
                Id = new Guid("2867875f-6843-431c-839f-9801791c1570"),
                Order = 40,
                Code = "40",
                Name = "Chefe de Mesa",
                AccessPin = "db+6M9AG*EBnVqCEhQmoTSlgD7BcHeR0RbJ/MKdkQGRQKudHS+9WL7Li57kYpP0qhE32OYH2Ak2UG9YJQ0Jy4LutMIxGRcg==",
                ProfileId = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// The Name is "Empregado de Mesa"; the key fields are the same as every other Waiter,
            /// which has Order 50.
            /// </summary>
            public static readonly User Waiter = new()
            {
                Id = new Guid("3a4a5db4-2d23-43e5-9471-49a0cc33d445"),
                Order = 50,
                Code = "50",
                Name = "Empregado de Mesa",
                AccessPin = "3W5Ukb2x*Mo8soBZhbLm4GZ9A8YVfRSZIooLiTTqJAvEvRFPXG9lgSjd0V8UwNVI5fmfMJjgZ4BAJsm77QZkE4ncSK2xZEQ==",
                ProfileId = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Barman keeps the same Name text here as in the English set.
            /// </summary>
            public static readonly User Barman = new()
            {
                Id = new Guid("0777be77-bd66-40e2-82a6-c7f42767e026"),
                Order = 60,
                Code = "60",
                Name = "Barman",
                AccessPin = "NBRJnZm8*ZfpdXNxUV4APS0URAhYZW5sfmfixOi1M/tOv9k60mWSduB95GAiaSe9xFpKl0kI+jmJPSlscz0eVhLDdbpL4Xg==",
                ProfileId = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Yields the Portuguese records in Order 10 to 60, the same sequence as the other
            /// languages, so switching languages changes only the Name shown at each position.
            /// </summary>
            public static IEnumerable<User> GetAll()
            {
                yield return Owner;
                yield return Manager;
                yield return Supervisor;
                yield return HeadWaiter;
                yield return Waiter;
                yield return Barman;
            }
        }

        /// <summary>
        /// Spanish set. Every field, Name included, matches the English set, and GetUsersByLanguage
        /// reaches it through "spanish".
        /// </summary>
        public static class Spanish
        {
            /// <summary>
            /// The Id is the same Owner Id used in all five sets, so records from any language
            /// refer to the same Owner.
            /// </summary>
            public static readonly User Owner = new()
            {
                Id = new Guid("090c5684-52ba-4d7a-8bc3-a00320ef503d"),
                Order = 10,
                Code = "10",
                Name = "Owner",
                AccessPin = "yJdqGtmx*Fzx5k5ALs8TzHgzegGxGbFYsdWrsAIH2vWcw8TM6FEGLHOeF0xn1gR7BSOf6PWl7X00GLsMfuvtxRBw/Y1yUCg==",
                ProfileId = new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Manager = new()
            {
                Id = new Guid("9b17aa8f-66bb-4299-ab0a-814f776d7bd2"),
                Order = 20,
                Code = "20",
                Name = "Manager",
                AccessPin = "HkF8cGI+*HFF4d9m8JWafP0yl7U6/e0Z4Bv/FBKbNM2mFto4UcV4UvglUAtYO2rRkKtd8B5ccRMniNothfh1cRLKAzWDKGw==",
                ProfileId = new Guid("91ad42be-91fb-4131-bc15-84d68531d487"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Supervisor = new()
            {
                Id = new Guid("577adb3a-3459-45d5-9bc5-7d23f9ed3f99"),
                Order = 30,
                Code = "30",
                Name = "Supervisor",
                AccessPin = "e8+K/gTL*yl41Sm/lEL1NBftvNKvF6MXrUlLkCFkuzXEd6tVFxcO2eZwKIZBUMG6cRS8AycYkqg7xIjhASu4Vf9r9D4xyng==",
                ProfileId = new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User HeadWaiter = new()
            {
                Id = new Guid("2867875f-6843-431c-839f-9801791c1570"),
                Order = 40,
                Code = "40",
                Name = "Head Waiter",
                AccessPin = "db+6M9AG*EBnVqCEhQmoTSlgD7BcHeR0RbJ/MKdkQGRQKudHS+9WL7Li57kYpP0qhE32OYH2Ak2UG9YJQ0Jy4LutMIxGRcg==",
                ProfileId = new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Waiter = new()
            {
                Id = new Guid("3a4a5db4-2d23-43e5-9471-49a0cc33d445"),
                Order = 50,
                Code = "50",
                Name = "Waiter",
                AccessPin = "3W5Ukb2x*Mo8soBZhbLm4GZ9A8YVfRSZIooLiTTqJAvEvRFPXG9lgSjd0V8UwNVI5fmfMJjgZ4BAJsm77QZkE4ncSK2xZEQ==",
                ProfileId = new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            public static readonly User Barman = new()
            {
                Id = new Guid("0777be77-bd66-40e2-82a6-c7f42767e026"),
                Order = 60,
                Code = "60",
                Name = "Barman",
                AccessPin = "NBRJnZm8*ZfpdXNxUV4APS0URAhYZW5sfmfixOi1M/tOv9k60mWSduB95GAiaSe9xFpKl0kI+jmJPSlscz0eVhLDdbpL4Xg==",
                ProfileId = new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"),
                PasswordReset = true,
                ButtonImage = @"Assets\Images\Icons\Users\icon_user_default.png"
            };

            /// <summary>
            /// Last of the five GetAll methods, identical in order and count to the others: six
            /// items, Owner first and Barman last.
            /// </summary>
            public static IEnumerable<User> GetAll()
            {
                yield return Owner;
                yield return Manager;
                yield return Supervisor;
                yield return HeadWaiter;
                yield return Waiter;
                // After Barman the enumeration ends, so a caller reading from
                // GetUsersByLanguage("spanish") sees exactly six records.
                yield return Barman;
            }
        }
    }
}

/*
 * Supplies a fixed list of permission grants as PermissionProfile objects, all for one user
 * profile identifier and all with Granted set to true. GetAll is an iterator, so it creates the
 * objects lazily, one per MoveNext, in the order the yield statements appear. Each new enumeration
 * builds a fresh set. Every identifier comes from parsing a hard-coded GUID literal, so a
 * malformed literal fails only when enumeration reaches it. The class keeps no state between
 * calls, and it neither reads from nor writes to storage.
 */
using System;
using System.Collections.Generic;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data;

/// <summary>
/// The class is static and has no fields, so it cannot be instantiated and holds no shared state.
/// Two threads calling GetAll at once each get their own iterator, with its own position and its
/// own new objects. GetAll is the only member, so a new grant has to be added as another yield
/// statement inside it.
/// </summary>
public static class PermissionProfiles
{
    /// <summary>
    /// Calling GetAll runs none of the body; each MoveNext runs up to the next yield. Enumerating
    /// twice, for example Count() followed by foreach, parses every literal twice and returns
    /// different object instances, so reference comparisons between the two passes fail. Stopping
    /// early with First or Take(5) leaves later entries unparsed. Changing a yielded object never
    /// affects what a later enumeration produces, so a caller that needs one stable set should
    /// materialize it once with ToList.
    /// </summary>
    public static IEnumerable<PermissionProfile> GetAll()
    {
        // Every entry has the same shape: a new PermissionProfile whose Id, UserProfileId and
        // PermissionItemId each come from Guid.Parse on a literal, with Granted set last.
        // Guid.Parse accepts this hyphenated 8-4-4-4-12 layout of hex digits. It throws
        // FormatException for a wrong length or a non-hex character.
        yield return new PermissionProfile { 
            Id = Guid.Parse("00b11e3a-b868-4454-baa0-6adc8e5fbffb"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b43d7fe3-c289-474c-bfbd-e72297d23bb7"), 
            Granted = true 
        };
        // The Id literals ascend as text from this first pair onward: 00b11e3a, 04fe745c,
        // 07cc4516, 08f862b1 and so on. The order holds without a break through the entry whose Id
        // is 31d195e5. Nothing in the method relies on that order. It only fixes the order in
        // which callers receive the objects.
        yield return new PermissionProfile { 
            Id = Guid.Parse("04fe745c-15b8-4ef8-b691-5fdbff5ada50"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1774feda-dae7-4521-9746-be2dec3014c0"), 
            Granted = true 
        };
        // The PermissionItemId values do not follow the Id order: b43d7fe3, then 1774feda, then
        // 47c442f0. So the position of an entry tells nothing about its item id. Searching the
        // file for the literal is the dependable way to find the grant for a given item.
        yield return new PermissionProfile { 
            Id = Guid.Parse("07cc4516-0eb1-41eb-986f-033f846ec275"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("47c442f0-e60e-4118-989d-31de8a64552f"), 
            Granted = true 
        };
        // The object initializer sets these four properties after the parameterless constructor
        // runs. Any other property PermissionProfile may have keeps whatever its constructor or
        // initializer gives it, because no entry here assigns it.
        yield return new PermissionProfile { 
            Id = Guid.Parse("08f862b1-fb89-428d-9119-af121215cf0b"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("30c9b89d-02f1-4d8d-a553-f68863538d3b"), 
            Granted = true 
        };
        // The UserProfileId literal is repeated word for word in every entry instead of living in
        // a shared constant. So it is parsed once per entry on each pass, 259 times for the same
        // string. Changing which profile gets these grants means editing every occurrence. Missing
        // one would split the list across two profiles, and nothing in the code would detect it.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0ace8809-b266-496d-9bb9-cb30793c9207"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0d0e92fd-116d-4d89-9d09-b63813a2749a"), 
            Granted = true 
        };
        // Granted is true here and in every other entry, so the sequence holds only positive
        // grants; no entry uses false to record a denial. A caller that filters on Granted == true
        // therefore keeps all 259 objects, and one that filters on false gets an empty result.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0b7f3600-c78d-4ae5-b58c-1f7436ee238f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4fe59b79-d418-4788-aeb3-c2b54589a168"), 
            Granted = true 
        };
        // The entry Id is not derived from the item id or the profile id. Two entries that grant
        // different items to the same profile differ only by their Id literals and their item
        // literals. A new entry needs its own newly generated Id literal, not one copied from a
        // neighbouring entry.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0cc1dda3-9e7d-4023-8da6-c83f87f2b2d8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("415b8226-1be7-464d-8b73-77817a82a9a6"), 
            Granted = true 
        };
        // No step checks for a repeated Id or a repeated PermissionItemId. A duplicated yield
        // statement would simply be yielded twice, giving two objects with equal Id values.
        // Uniqueness holds only as far as the literals written here are distinct.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0e93b1f2-2872-4997-9cfa-4fa28b175990"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("917509e4-f5cd-4dc6-9442-60fb9954aa9b"), 
            Granted = true 
        };
        // Guid equality compares all 16 bytes. Two literals that begin with the same hex digits
        // can still be unrelated values, so naming an entry by the first group of its Id alone can
        // mislead.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0ea36e93-15e9-4ca5-ac58-fcf1521b88fd"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4238d9be-9f3d-405e-9aa3-215ebab662d6"), 
            Granted = true 
        };
        // Guid.Parse treats a to f and A to F alike, so writing a literal in upper case gives the
        // same value. Changing only letter case changes nothing, but changing any single digit
        // produces a different grant.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0f6c9d26-974e-4612-846c-5e772a5a8ec2"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("35d2e55c-32ec-4edf-83d0-59318dcfbb5b"), 
            Granted = true 
        };
        // Guid.Parse also accepts the braced, parenthesized and unhyphenated 32-digit forms, and
        // it trims surrounding whitespace. A pasted literal in one of those forms would still
        // parse to the same value, although every entry here uses the hyphenated form.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0f7065e6-2549-4a0b-82e3-28d459ee482d"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("26f3a8c7-3e97-4485-b88f-d5e722a9b3c2"), 
            Granted = true 
        };
        // Id 1527190d sits between 0f7065e6 and 179e0ff3 in text order, keeping the run ascending.
        // The size of the jump in the leading digits does not matter, because nothing in the
        // method uses a numeric relation between neighbouring Ids.
        yield return new PermissionProfile { 
            Id = Guid.Parse("1527190d-7984-4487-a211-571274ed8c3a"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("177ae93b-e7aa-4fdb-9d46-9268f1473e25"), 
            Granted = true 
        };
        // Each full pass makes three Guid.Parse calls per entry, 777 in total for the 259 entries,
        // and allocates 259 PermissionProfile objects. That cost is paid again on every
        // enumeration. It adds up only when a caller enumerates many times instead of keeping the
        // results.
        yield return new PermissionProfile { 
            Id = Guid.Parse("179e0ff3-ded6-4346-a6f2-c442b089145f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0a3eec49-5dd0-451d-a3ee-5208d6e4dad1"), 
            Granted = true 
        };
        // No entry depends on another. Removing this yield statement would drop just this one
        // grant, and moving it would change only where it appears in the output.
        yield return new PermissionProfile { 
            Id = Guid.Parse("18214738-7b89-4a40-9dbe-ef4225b9b393"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0c48c0a3-a835-4d66-80d4-e4568b2f7970"), 
            Granted = true 
        };
        // A caller that turns the sequence into a dictionary with ToDictionary keyed on Id gets an
        // ArgumentException when a key repeats. It is raised as soon as the second occurrence is
        // reached. Keying on PermissionItemId behaves the same way for a repeated item literal.
        yield return new PermissionProfile { 
            Id = Guid.Parse("18d70426-b9c1-4e88-9108-c3cfd9ce4867"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("553fc1f5-fe5a-4c1c-90f2-bfe8169d8996"), 
            Granted = true 
        };
        // This is the last entry before a block of Ids whose last three groups are identical.
        // Inside that block, only the first group tells two Ids apart.
        yield return new PermissionProfile { 
            Id = Guid.Parse("1905ffaa-37e6-4242-bbed-0dd6d97d8afe"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cb64e684-fc8c-4bd4-b3f7-bfed7c887556"), 
            Granted = true 
        };
        // From here through the entry with Id 1982854d, every Id ends in
        // ec5e-11e5-a20f-005056c00008, and the first group ascends from 197a307c. Through the
        // entry with Id 1980054d, the PermissionItemId literals also ascend as text, from 5eb24251
        // up to ffcefa71. So within this stretch a new item id can be placed by its leading
        // digits.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a307c-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("5eb24251-8fc3-4085-b4b2-28069edacb40"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a3582-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("5f3d244a-6167-4f1e-bf02-4708736f4fb3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a3a6a-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("60a96bd4-99f0-4587-9c27-936906d8dcb5"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a44e1-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("62d0e92c-084b-4da6-a87b-dddf7bb4be2d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a52aa-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("62e53ee5-e848-42b4-a05a-c392e1a2e6b2"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a57eb-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("63528c8d-3463-40fd-91f9-0afa778089aa"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a5d26-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("64bc89ed-b1a4-45ab-8d17-56c36140f3ed"), 
            Granted = true 
        };
        // This item id, 67e1e8db-128a-2800-8d36-81d25d99440a, and the next one,
        // 67e1e8db-170a-40c2-8d36-81d25d99440a, share their first, fourth and fifth groups. They
        // differ only in the second and third groups, so they are two separate grants. Deleting
        // one as a supposed duplicate would remove a grant. Guid.Parse checks only layout and hex
        // digits, so both parse.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a67bf-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("67e1e8db-128a-2800-8d36-81d25d99440a"), 
            Granted = true 
        };
        // In this second item of the pair, 170a sorts after 128a as text, so the ascending item
        // order of the block still holds. Its Id 197a6c99 likewise follows 197a67bf.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a6c99-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("67e1e8db-170a-40c2-8d36-81d25d99440a"), 
            Granted = true 
        };
        // The five item ids from here through the entry with Id 197aad06 all end in
        // ec58-11e5-a20f-005056c00008. They are 68ca9ed2, 68cdf09a, 68cfd19d, 68d0941a and
        // 68d17756. That suffix differs from the Id suffix of this block only in the second group,
        // ec58 against ec5e. Mixing the two up while editing would point an entry at a value no
        // other literal uses, and parsing would raise no error.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a71f6-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68ca9ed2-ec58-11e5-a20f-005056c00008"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197a9d40-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68cdf09a-ec58-11e5-a20f-005056c00008"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197aa318-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68cfd19d-ec58-11e5-a20f-005056c00008"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197aa7f7-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68d0941a-ec58-11e5-a20f-005056c00008"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197aad06-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68d17756-ec58-11e5-a20f-005056c00008"), 
            Granted = true 
        };
        // After the five ec58 rows, the item ids go back to varied trailing groups while the Ids
        // keep their common suffix. The item column repeats the a20f-005056c00008 tail in only
        // those five rows and in item b9d969f5 further down.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ab22e-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("72b2fd4c-1df8-4acf-8b65-20989d7835fc"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197abb4f-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("75051cd0-6cc8-4856-82cb-b02d906a615e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ac077-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("75e5d59e-6c29-46b1-a48e-9ee7d1e5f75a"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ac59a-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("79fbe927-4ce8-4f95-b2f4-a6be235f20cf"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197acabd-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("7ac8fe5f-886f-4c37-80b3-5cc1544fc3ea"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197acfb8-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("7b3b96f2-59cf-499f-a60c-8d65d7241e95"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ad9ce-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("7dc53569-fd52-4dce-9584-6b9f64895a4d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ae3f6-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("80aec133-6f36-4db8-a220-209292777967"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ae8c6-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("81c9f939-0179-4186-8d8e-f64632533db6"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197aee1a-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8232f714-aa38-42a1-b4da-21d76f4e360c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197af887-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("84874bba-f99b-45e2-bc0d-300e2eb11ce3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197afd48-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("87c9e7a3-ed39-468b-9b3a-29570b249ed5"), 
            Granted = true 
        };
        // Inside this block the Ids and the item ids ascend together. An entry inserted at the
        // wrong place would break both orders at once, and a quick check of both columns shows
        // where a new row belongs.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b0776-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("88545bc8-5d6d-4b07-88ee-fa6e2f979311"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b0c54-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8ae2d7f7-f5bc-40fe-9e18-ea4e93690174"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b1133-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8bb48fbc-84da-4ddf-82f9-8626673c1409"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b1b65-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8da57577-f797-41cf-bbc7-bf0b97acd2fd"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b2af5-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("90d72b6f-1756-4b83-b951-6998df0d18e6"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b3567-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("94ba792b-bb47-4ca2-828a-132abfe0cfe1"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b3b44-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("9b22f766-352c-4f6c-bcfc-3ce86ed4afe5"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b4a38-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a391e039-2d31-427e-9d6d-eb783fa2a067"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b4f90-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a6f81d51-aebe-4361-8b9d-874de394056c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b5496-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a74682ae-2694-413a-ac55-9218b6a048af"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197b5a02-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a84f7b90-8b34-47b5-aae0-beac9f7a6608"), 
            Granted = true 
        };
        // The Id's first group jumps from 197b5a02 to 197c2a48 here, and to 197d09c6 in the next
        // entry, which are larger steps than the ones around them. The order is still ascending,
        // and the size of a gap has no effect on anything the method does.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197c2a48-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ab3ee2d3-65c0-4339-a86f-25117975401f"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d09c6-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ae3e9e41-6637-4064-af95-69ae3490a99d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d1254-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("aef09d21-0a3a-4b5a-9e5f-68c39aea7135"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d18ab-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b43295bd-6e6c-43b1-a62a-e4200e43946f"), 
            Granted = true 
        };
        // Three consecutive item ids begin with b55180d6-5992-4261. This one continues
        // 2812-cb8a43e28728, the next a6c9-cb8a43e28798, and the one after a6c9-cb8a43edd798. Each
        // differs from its neighbour in only a few hex digits, yet all three are distinct values
        // and produce three separate grants.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d1e97-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b55180d6-5992-4261-2812-cb8a43e28728"), 
            Granted = true 
        };
        // The last 24 hex digits of this item id, 5992-4261-a6c9-cb8a43e28798, appear again with
        // the first group 285180d6 in the entry with Id e906a466 near the end of the list. The two
        // literals are different Guids.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d2491-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b55180d6-5992-4261-a6c9-cb8a43e28798"), 
            Granted = true 
        };
        // This item id differs from the previous one only in the last group, where cb8a43e28798
        // becomes cb8a43edd798.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d2a86-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b55180d6-5992-4261-a6c9-cb8a43edd798"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d301e-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b5c377bf-0c17-4ade-bab8-17fec6f4e482"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d360a-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b771aa22-a9a4-4d8b-a557-08e1534aa858"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d3c1c-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b8f0e380-7e6a-49ad-8f02-25d159447515"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d436c-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b9133b83-8b9c-41ec-9588-9fda54f3db62"), 
            Granted = true 
        };
        // Item id b9d969f5-ec59-11e5-a20f-005056c00008 shares the a20f-005056c00008 tail but has
        // ec59 as its second group. That sets it apart both from the ec58 item ids earlier and
        // from the ec5e suffix on the Ids around it.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d4a3d-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b9d969f5-ec59-11e5-a20f-005056c00008"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d594e-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("c1632034-2f19-4f0f-8108-9fe109b4950b"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d61a2-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("c2e0e191-d56a-48e6-a58f-94d2ae00dd0f"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d675c-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("c548ac06-ac10-4515-86ca-4ad68e370e29"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d734c-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cb5f697e-d425-4d10-8471-9d1f8fe16215"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d78e4-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cc5d5917-fe74-4a7e-8b59-3b7953834ec0"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197d7e9e-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cd1a8117-274d-4de2-acf8-4440111b0108"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197dafb2-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d66fd142-e464-4a54-bd45-59113f1bbe12"), 
            Granted = true 
        };
        // This item id and the next share their first 30 of 32 hex digits,
        // d782bd9a-e91d-4b58-8a35-cc26a0e9da. They differ only in the last two, 28 here and dd in
        // the next entry. Both stay as separate grants.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197db5a7-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d782bd9a-e91d-4b58-8a35-cc26a0e9da28"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197dbbb4-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d782bd9a-e91d-4b58-8a35-cc26a0e9dadd"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197dc152-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d7a58ee5-86d6-466f-9c8d-9f2b9d275025"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197dc707-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d80e0c87-bb11-48d3-80fd-1c369064f1db"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197dce27-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d8f72f94-efd2-48c6-94b7-9bae31da71ee"), 
            Granted = true 
        };
        // Id 197e6215 follows 197dce27, and item d9b12eee follows d8f72f94. Both columns keep
        // ascending across this larger step in the Id.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e6215-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d9b12eee-995f-4200-9a43-4139fe34b5cb"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e6a07-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d9f50bc3-123c-4dc9-80a3-21e858a7b8eb"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e7555-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("db6b4c0f-6f15-45f4-81f8-46b112523385"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e7c2b-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("dd1692cf-b402-4fbc-8eae-4d6642d44622"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e8242-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("df4d2642-ba91-4452-b09d-c2c068b78414"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e8b0b-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e091e5b1-56a9-4a2d-87ad-6038c2b55ac2"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e9131-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e19b8bb9-b9d0-4182-a9ae-bfab61c4e52f"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e9766-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e20a0517-3591-4e5c-916b-4366bc655bd0"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197e9d73-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e5cfd4dc-bb9a-4a1c-9f74-23b7ce6a5585"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ea341-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e73b45be-2dc7-4584-ab53-5bdfdbba063e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ea901-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e8aeeee1-c47a-4873-8d27-e18c413529af"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197eaeec-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e9379d7e-a155-407e-896b-5008075b620e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197eb5cc-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ed3dc9f8-9146-4963-a156-76e9143d6249"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ebdb4-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ed5b8933-bb4d-423b-8381-02dcb9295492"), 
            Granted = true 
        };
        // Item ef14a17e follows ed5b8933 from the previous entry, because ed5 sorts before ef1.
        // This is the comparison to use when checking where a new item id fits in this block.
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ec369-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ef14a17e-8a5f-4789-a9eb-8e82438d0b30"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ec950-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f0d6b181-be31-4971-8323-fb49c52e7453"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ed017-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f28c340b-d0a0-469a-8804-fdda2d082ca0"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197edc24-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f3cabc6d-4982-4eb5-9591-34265e446242"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197f7ad2-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f5a291b5-94e4-421c-97c4-1a4edab43b76"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197f83a0-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f6a99784-2be8-429e-aa68-a38249de3a72"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197f8b04-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f8204627-c85a-4181-9dff-94d654802dab"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197f968c-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("fa6fa178-d0a1-48d7-b2d6-3b268595f41d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197f9c5b-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("fab14bc1-4633-415b-ba1f-a7807e116d66"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197fbf73-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("fb814d75-ab90-4d3c-8d01-f07cdb7f20f8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ff14a-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("fc6e2221-1d67-44bf-99f2-65268b320518"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197ff8d0-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("fd28d375-00b8-453d-ad42-6f0d93c327ca"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("197fff62-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ffa9b0b9-2cca-4c0f-ab46-4e1035c04a19"), 
            Granted = true 
        };
        // This is the last entry whose item id, ffcefa71, keeps the block's ascending item order.
        // Its Id 1980054d and the next Id 1982854d differ only in the fourth and fifth characters
        // of the first group, 00 against 28, so they are easy to misread as equal.
        yield return new PermissionProfile { 
            Id = Guid.Parse("1980054d-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ffcefa71-537d-4f1f-b63f-f26c5eacdb9e"), 
            Granted = true 
        };
        // This is the last entry with the ec5e Id suffix. Its item ff8726e4 sorts before the
        // previous ffcefa71, so the ascending item order ends one entry before the Id suffix block
        // does. The Ids themselves keep ascending into the next entry.
        yield return new PermissionProfile { 
            Id = Guid.Parse("1982854d-ec5e-11e5-a20f-005056c00008"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ff8726e4-75c6-4a6e-9b02-e126c76473c8"), 
            Granted = true 
        };
        // The Ids have varied trailing groups again from here but keep ascending, starting at
        // 1b9b57a0. The item ids follow no order: 522e8768, 3876aedc, 12c15ef3.
        yield return new PermissionProfile { 
            Id = Guid.Parse("1b9b57a0-178f-4de0-979c-c1501fcc5f31"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("522e8768-3843-4328-afb5-2e518100ff04"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("1c6e70cd-c89a-4ba7-b62a-ea8384174b2f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3876aedc-ef05-4f3f-99c2-a18d06f94c11"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("1c784662-34be-47db-8e1e-1499c97c5f71"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("12c15ef3-9484-4bbb-991d-4c1ba512d3bc"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("1e99e740-59ae-4bc2-98cb-c21ce6137397"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a35edf20-4458-4f61-b67f-cd6fac8d64dc"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("20f92e31-2374-4e50-8ee0-320fc733ad1f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("481c16ec-7f19-46ff-8d09-2641be4b04be"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("214e66f7-345b-40d4-bf32-15a4a7775b18"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("570b5a21-c5ac-45ff-93e3-c61cfb63f2c1"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2202d4d3-ec9d-4320-bcad-2b4cf8183dbb"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("04cd3e8d-967e-4c83-baf3-6a944bc3b03e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2626cd09-602b-40d2-b1eb-d6b39dc0ceef"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cf403668-5e9e-4f00-a79a-236bfa9638cb"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("273484df-c322-421d-b1c3-f65a7cf80ab8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e630532e-b6aa-46d4-aad5-48588a86d01f"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2789ea31-aba1-4b08-b9ae-b82fb7821e5c"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("c1b8e681-81a1-4c94-ac66-8733fde29d6c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("27d5d163-3eea-4abd-bf73-2d82e0b9269d"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("25c6a9c2-e2e1-4d78-8d76-546eeffa12f9"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2b289381-9925-47c5-a716-aa88ab08bd6b"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4f15d83c-7318-4715-99f0-a78d49f4b741"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2c126e0b-d408-4455-ab0f-45d6501b5203"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("55c08702-ffe6-4588-a766-be598719167d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2c49cc66-61cd-493d-ac84-f83cf5e973a8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0572f0ab-45c3-4343-bcbb-4216df86fd8e"), 
            Granted = true 
        };
        // Id 31d195e5 closes the ascending stretch that began with the first entry. The next three
        // Ids, 959cdb58, f5305846 and 9db77bdb, break text order. When inserting a row by Id order
        // in this region, those three are not useful reference points.
        yield return new PermissionProfile { 
            Id = Guid.Parse("31d195e5-4902-4fc8-a752-4c526cfac867"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2d78c8d0-27ab-41ea-9dc4-f058148ffc1d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("959cdb58-b1d9-4e97-9866-9de58c52f9c8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d4251c6f-ece8-4917-a875-4ca011f04959"), 
            Granted = true 
        };
        // Id f5305846 sorts near the top of the whole Id range, yet it is yielded here, in the
        // middle of the sequence. Callers see entries in yield order, never in Id order, unless
        // they sort them themselves.
        yield return new PermissionProfile { 
            Id = Guid.Parse("f5305846-fb1c-46f5-812c-61b413da69c7"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b9e2106c-4f69-4b54-aaa9-3c472b82917a"), 
            Granted = true 
        };
        // After this entry the Ids ascend again from 382f918b and keep that order through the
        // entry with Id ff071f67.
        yield return new PermissionProfile { 
            Id = Guid.Parse("9db77bdb-50b6-465f-9cd9-dbe59b64685b"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("370f7592-96a9-491e-940b-9e03d8bc4c33"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("382f918b-3a03-44a0-ada8-463069272f61"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("c8fa0346-3112-4b71-a7a8-612285ac76f3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("38d999b3-8c14-4f1c-9687-463d022168a7"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1b8c9ae7-3209-4484-ae29-be2a7ced28b4"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("3a7dc85b-74e5-4785-882a-aead4d343698"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("16aedf49-91df-4127-ac28-a35bfa159bca"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("3b22e86f-05eb-4cdc-b325-605dc774f339"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("06d9d13b-5779-49fb-9879-7e2292f8a9ea"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("3d53ec9f-6730-4c13-87e2-18ff3da60c62"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("7e8e7090-4bae-4de6-b9fc-61a84612dacd"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("3f809215-7147-4e59-a7d1-3034a1490c06"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("562cb701-492b-48c2-a280-66b88fcbf8a8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("42997751-51b0-49f0-ab17-e7958087f186"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("5bc8fbfe-04b3-4934-ad83-b43bf74031dc"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("4820bae2-0f5c-4e16-aa61-927e056674f6"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8af98e4a-3b84-4ed0-8fa0-5b5a70259dcb"), 
            Granted = true 
        };
        // One enumerator obtained from GetAll keeps its position in its own state, and it should
        // not be advanced from two threads at once. Concurrent readers can each call GetAll
        // instead, at the cost of one more full pass of parsing.
        yield return new PermissionProfile { 
            Id = Guid.Parse("4f4f96da-e9b8-4335-8b71-1918a01384c2"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3ddc4ac3-6609-4178-96cf-04522ec7326e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("530c54f1-e5e3-452d-b0c7-ce73749d1ff9"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68475240-1cf4-444c-b822-bf209ee04fe7"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("54aa38dd-1387-4788-a91e-2e5841d96c62"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ae9634c1-bf18-43b1-a51e-4ee47fdcdc56"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("55385def-924e-4fee-abf1-6f6e7a4b3687"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("912b8867-e64e-4617-89a7-5b7e0a263d04"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("57b74df5-eb97-48cd-88f9-88c6e0235c63"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e5ef88c8-a1a7-4194-8162-ff2983d42d96"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("5aa5c2da-97bb-412c-a5b7-43352e2e82ff"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("68809a44-862c-4fc7-a318-59b59b848dfe"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("5e210e63-24e2-431c-a45d-6ef3b414eca8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("02343e2d-7092-47af-ab15-648a1e1fa524"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("5e77cfb3-afa9-4e80-b397-3bd389364337"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ea4d3571-ef4e-4ed9-aca9-d575a11c3ade"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("629ba559-0d9c-4b5f-bbbe-10a52ceea1c3"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0b7458c8-50fd-460e-8109-c9536ceb989d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("66682640-d188-4429-864e-5cf67c19d9e3"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8c87d4a7-6d09-46fe-b6c2-6c262d494cb2"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("6955b26e-a7fb-4149-8182-27283be5934f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f1fadc66-29e6-4b0d-aa4b-0e3385b8f683"), 
            Granted = true 
        };
        // If the body of a caller's foreach throws while handling this or any entry, the iterator
        // is disposed and later entries are never created. Whatever the caller did with the
        // sequence is then left holding only a leading part of the list.
        yield return new PermissionProfile { 
            Id = Guid.Parse("69af3500-8ef3-414b-ba02-99ffcec4aa95"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("de7b1453-cde8-4e1a-b1f9-0a1dfec3782a"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("6c192ec8-23ca-40bd-b00d-a7f11b5e2c93"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3e5d587c-2439-4b8d-ab1a-daeed9d0cfba"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("6f1c2cef-4fdd-4c22-8448-c5a295143200"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1db3261e-fbf1-446a-9365-6c70a4ebee81"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("705de627-6897-41f9-ac9c-bf2549755a14"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("079fdd6a-d1f7-4743-b926-4d3624328096"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("71cbb83b-fac3-4e4e-a8bc-4ce69c3b4826"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("5a662eab-a6e4-4853-b25c-b396626dc885"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("742537f8-c01f-4f7d-b3aa-68638d04d75c"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1052cc4e-10d3-4d1e-9e4f-16b2ebb22313"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("758766b5-25db-41ab-a484-cce9b49a0534"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("5e81fc7b-ba8f-4392-bd8a-3f4c85363706"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("75b47330-d399-460d-aa36-f061bb8631fd"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("29a43e86-dbd9-4815-a2d0-85bd1d77a12d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("78196ee4-8d38-4d44-88e5-6cb6418d5322"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("bbb5cd5c-bee8-46c4-92ba-81f30db7afcf"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("79eb8cb3-abc3-487d-b672-a09733d6c000"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d2052bdd-f636-481d-9cd2-86386304a70b"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7a3f97c4-d623-4532-8430-b68d3867f44d"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ae1d2adb-842b-495d-bae9-ec30a7dd0959"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7b302365-1b61-4d39-910f-5266ff09f714"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3146b0c6-94e4-4b70-9d88-24a7e656d69d"), 
            Granted = true 
        };
        // Id 7b936126 grants item 1254d324, which shows that the two columns are unrelated even in
        // their leading digits. Finding the grant for a given item means scanning every entry,
        // because the ordered Ids do not narrow the search.
        yield return new PermissionProfile { 
            Id = Guid.Parse("7b936126-c0f9-4d27-ae79-cf0c16abb29c"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1254d324-9dc9-49d1-9be1-600208dba5f8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7ca005bc-05bb-41f8-bfd7-864e6740ddf7"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4691b9ef-97e6-463e-9925-c8a27a222f9c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7d0c2696-48f7-4283-8960-75d2396e0ea5"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8b6d80ec-a96c-48aa-85b2-6bb1e2423068"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7deb438a-1ea9-4d35-8fba-28137f77a3a7"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1ca71310-eb72-4475-8286-386d0900bc6a"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7e7e1cdb-6783-495b-b690-43f2ed4892c0"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0cfa5462-2326-4122-ac6b-f571c20459f2"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7f9c7c85-5c31-4f32-8142-8f10d4df1266"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("29b0da98-a3ee-48ef-9389-82ca1cceaef6"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("806b33cb-d3c6-4b30-8d6e-7ca5e04f732c"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("6b834e6b-aca4-4198-9e3e-bf32d48274b8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8301b9be-ab29-4aff-923b-04b4775f8ffe"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("08ca4b4a-76ed-4b8c-81d9-a8361a573aec"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("83865ce5-1499-4db2-a2a8-d256fc044a55"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("45b0b2bc-120f-4794-a62a-ad0940752d47"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("83ce3161-d34b-4594-93f7-f5728bba610e"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("767d7da3-e775-4f02-abbd-b3d89e0493ec"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("86e9d85e-35de-452d-abc9-6978bbad5554"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2758a548-969d-4af2-978d-4e4b72027433"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("873b8090-715c-478c-883f-9986ffec4131"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4eb4bda8-9d48-457b-b8ee-3a0fafef583a"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("87ff5d1c-806b-4d9c-b64b-21361f64a697"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("04fd6966-5d77-44e6-a886-0f2325aba822"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8a79978b-e935-4573-a504-dc39ee7b72b6"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4e60dea0-c116-4b82-90e3-486080b051d9"), 
            Granted = true 
        };
        // Ids 8b16d2e2 and 8b729f6f share only their first two hex digits. The order is taken
        // character by character over the whole literal, so 8b1 sorts before 8b7 whatever follows.
        yield return new PermissionProfile { 
            Id = Guid.Parse("8b16d2e2-1a86-412b-9004-39057c3f0fe0"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("32e75391-50f4-4060-874e-f0afb7fac940"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8b729f6f-1906-4164-9c13-9c1172ea1e37"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("556a436c-0289-4c81-ad7e-8f2d4f76256e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8bc19c01-02ad-4a1e-8de1-233d2b4c3014"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b24bb79f-6081-463e-a2ea-ca333d73402c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8c116ab4-d0ad-4741-a69e-29178bb7db47"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("7fe88b91-2a32-4b60-a597-68cf88bc18aa"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8fd7ccb9-9e1c-455c-87db-8aac11bae5ef"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("40afbeff-ba26-4964-bca5-4eb92d09aff3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("909adace-ee6c-4df4-875f-91f401e01703"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d170c238-d9e0-436d-8359-6d083f7d95ec"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("916159ca-ad9d-45f0-b9b3-1f4a3924ef0e"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2f37d3f3-34d5-4d62-87ef-b3ab9a708729"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("91c55b16-1f63-4b8f-becd-d2c9b44ca061"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d4a8fe5b-ad0b-4739-8666-e61e082977db"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("928f9ced-243b-4df9-84ff-3cf09f5eb380"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2dc45b13-a9d2-4ca8-aa04-7568b5836eeb"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("9620959f-4881-4337-bc44-cd93dbd5b02d"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3b2cfb3a-779c-45a1-9463-840122594efa"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("97e91d0f-e4a8-405d-bd29-d5c7525081b7"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("7baf5ffb-c9e5-43f1-adb8-4d5595406357"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("9e79dc5e-7a2c-4590-ae6f-7d3861991be6"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("65d8e7cf-0ee2-4324-ba80-63cfb97ee8e6"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("a1923d7c-4ce8-47d3-8836-d8c5cbba5966"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("26f6b870-85a7-4130-8950-4cad6d96e115"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("a99fc093-65e2-4e4f-8754-f6c1e7cf5f8a"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("30d6c72d-fe80-44d8-8192-50ee7c8f75fe"), 
            Granted = true 
        };
        // This Id, aad80826, and the next two, aadc8944 and aae0c3ea, show the same
        // character-by-character comparison. aad8 comes before aadc because 8 sorts before c, and
        // aadc comes before aae0 because d sorts before e in the third character.
        yield return new PermissionProfile { 
            Id = Guid.Parse("aad80826-f56d-47cc-a1dd-1b646a001382"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("03204746-c9c3-449f-ab6c-3cfb1700136b"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("aadc8944-480d-4126-a6b7-20bff372ad64"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("73132795-5234-4022-99e8-858cf3dd7b10"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("aae0c3ea-dc73-4281-b513-5fce55b373ab"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("96ebb7ba-87f2-4c49-bbf1-dd60b1d5f819"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("ab225655-6df3-47e4-9112-53b06c48ecb3"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0941d968-71b4-4cd7-856e-fd6be916dd27"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("ab6a04da-5517-4a52-8f6a-bb3974c86542"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3c39ef92-2a57-4654-8962-1f17339e7204"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("ae0e7c82-194c-454a-aaa8-c0e81bd70e21"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("1a21ebf2-1f97-458f-b7ea-147c6016a1dd"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b05322bc-08ad-4a3c-9d79-6c27da24f9a9"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4ce0f435-2e76-4a24-afc5-eea920bede42"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b0e494b3-7e72-4180-a1dc-a75148d09951"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cac3e77a-6883-4dab-9eac-8b811bcc5ade"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b3537501-93c6-4204-acc3-cfa3e88225c6"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ecea71fd-1b16-479c-bd93-270523c5e817"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b3a69e8e-42ea-4847-997f-648999b9339c"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("9b595ef9-76b9-4f8a-ab78-1cf4bc7b91b8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b547a78e-4f4c-4d19-8bf7-21bf5d30ee19"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("cf49e648-4aa5-4513-8652-38f036221fd3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b5a0dec4-bcfc-4c63-9f90-106d986f94c2"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("25f79096-0b5d-4e4c-a558-dbc30163ac7e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b619e8ef-e19a-4ef3-83be-2963ebfa4765"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d6c4e0d6-419c-49ab-b8dc-247d38de6791"), 
            Granted = true 
        };
        // GetAll takes no parameters and returns every entry, so any narrowing, such as keeping
        // only certain items, has to happen in the caller with Where or a similar operator.
        yield return new PermissionProfile { 
            Id = Guid.Parse("b62ac3a6-0149-4b07-88a4-dec88ba90196"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("08d8a437-3b18-4619-be93-7f8bf6315ba7"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b6ad5063-6bfa-4fbf-8c23-5e423d640770"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("5abe6113-6a0b-4d78-a24d-56e4f3761866"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("bbb0f615-6cf1-4b0b-bd0a-c6d20cca5070"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("618a34b2-9a56-4cdc-a426-6b5fe35b4a71"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("bc556e30-3cd6-497e-a0f3-16c31d9c55ba"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2c082ba8-7b4b-44b7-af4d-ce41bae06c90"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("be4da056-e7f6-467d-80dd-b4572d98fb5f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("29cf8ad3-6ca4-48b5-93ad-fe4157860d3d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("bf64c5c3-c750-424b-aeb9-6ea89e4d452f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("12c3ec60-284e-4fb5-928a-30a0bf67adba"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("bfe63182-ce7e-4b2e-986b-c8446de452f8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a9efb19c-5649-4e35-b324-198c4c195dbb"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("c35f1e1c-ccf7-4b58-a4b8-15f666e5d696"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4e618431-b989-4966-9fe8-a82989bf82bf"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("c3b14d26-3e5e-4a35-a784-b0aba07c482a"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("376065db-7a04-4e0f-a8e7-c64ddbc9705a"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("c54e2bda-3394-4c8d-84e1-670bfdddc311"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("11bfc7fa-68db-454e-9742-8f37a4452e8f"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("cff398dc-111c-462a-a5b9-2b03ab83f263"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("52cbb939-0bc2-41b4-b9c5-842c0eb26b7a"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d016fcf9-7265-4e7c-913e-d2b776d66e89"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("4de2176b-1e9a-4d5e-9ef4-6fa6721178d8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d01a30a9-0796-4149-b993-eee4232ba9bf"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("95b893cb-a9e9-47a6-8269-7a1265f7d0bb"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d196a031-b85d-4458-8265-c4ae06228e8d"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("04aee517-56d2-4217-803e-bc3e9039d0f4"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d2492300-05c7-4d60-98e8-3a14758f1b5e"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("236b5673-5351-4e53-a75d-6d47007f7352"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d3338546-89c2-460d-9960-36eeab403f57"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("41d96d04-cdcb-4ac5-84ff-99f59f728923"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d5d31173-f012-4f5d-a02f-d8385e96f130"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ce66da32-19a7-442f-b901-5a6ad65c53e2"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d7452239-1470-4792-8ad9-3fb1244e78ab"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ebeb00f4-4823-4a46-997c-92f64a0f5c7d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("d9f66c6d-d47d-42ea-b59f-f99e509b0484"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("62950f66-ff4d-4bff-a8cd-b6496b46ec8d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("dae43b52-8a4a-49ff-8d29-d17b92519575"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2cd950b2-841a-4478-be4d-2b00e69a471c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("db6dcd8e-f5cf-42fe-8485-971daad05918"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2696835a-a490-4256-bd81-24296852b33c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("dddb722f-e4a1-4d7b-9522-a2933ccdb61a"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e8103e0a-e502-40ba-a0f3-19dcddd1f6fa"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("e73842b5-917d-4b91-98bb-62a667470606"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("0a1f9c21-38b1-420d-b97b-f839cc997470"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("e84a971e-4efc-436a-b99f-e572fb36e648"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("41e308e9-adca-43ce-8a6b-692d32476369"), 
            Granted = true 
        };
        // Item 285180d6-5992-4261-a6c9-cb8a43e28798 differs from the item of the entry with Id
        // 197d2491 only in its first group. Changing 285180d6 to b55180d6 here would turn this row
        // into a second grant of exactly that item to the same profile.
        yield return new PermissionProfile { 
            Id = Guid.Parse("e906a466-45c5-4958-8d5b-20a4978e2868"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("285180d6-5992-4261-a6c9-cb8a43e28798"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("ed8e5c54-5fd8-4ae4-aa1f-020d542e06fc"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("05338374-8806-480b-a37b-58a290cda525"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("ef526979-743c-454a-b3c7-4144bc26bddc"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a0c08015-f5ad-4bad-b13d-c72eedee29a3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("f2382b7d-7ef2-432b-ad2e-6e71172fb8e8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("883d3ffe-91fd-4e0d-a83d-5ec1b5590038"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("f572932f-c4b9-432c-aa50-c6bbded1ed5b"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d6568682-b783-44cd-bde5-01ac230fd8a9"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("f896c080-1fd2-47f2-b490-3667adf53758"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("398995dd-b517-4ee5-8a9d-e973a7fdf753"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("f9516344-b3e6-4385-91e3-6585a03bc18d"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("09e24e68-d0ef-4c63-b1a5-5b016e738c0e"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("fb546e78-03d3-4c95-b094-0cde06784190"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("51458f4e-9f4b-4db1-b856-3e245953c5da"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("fb579f00-8e1f-43a4-8af9-5482f79701ac"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2ea281e9-eb86-4765-afc9-0536ca5cb24f"), 
            Granted = true 
        };
        // Id ff071f67 ends the ascending stretch that began at 382f918b. The entries after it
        // follow no order in either column.
        yield return new PermissionProfile { 
            Id = Guid.Parse("ff071f67-68e4-4620-a5b1-71db6b010aa4"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("189b6439-fcc6-426c-a735-4b7f6e48f337"), 
            Granted = true 
        };
        // Id 4109bc91 starts the closing run, which has no Id or item ordering to keep. New grants
        // appended after the final entry leave both ordered stretches above untouched.
        yield return new PermissionProfile { 
            Id = Guid.Parse("4109bc91-d406-4bda-b60f-d90d1bbdd098"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("fecd4dbb-99cd-4adf-9f29-f8fbacce5fd1"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("fc530f50-9717-4bd1-a551-0722fde18979"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e959719b-6328-4b86-b642-1d39586df693"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("9496781a-28d4-4489-96bd-d639ea9731ac"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f4a0d9ff-4ee8-4788-a9f3-1e42be16de19"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("ce5b2994-42d7-45b2-9f16-14d0b0f440ea"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("c2e40369-19af-47a4-b1dd-5eab3e3867ed"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("253d0376-a365-414a-84cb-4a95452b2152"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3f60354a-46fc-45b8-9157-7c34fd80ee9b"), 
            Granted = true 
        };
        // Id 069dc4d7 would sort among the first few entries by text but is yielded near the end.
        // Code that needs the output sorted by Id, for example to merge it with another sorted
        // list, has to sort it first.
        yield return new PermissionProfile { 
            Id = Guid.Parse("069dc4d7-fc49-44ae-a347-47afc24407ca"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("77c694cd-8f75-4db0-9014-2fd129eb2c67"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("08e90017-847b-46a3-bbd0-0fb923e74bf8"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("72c43cbe-1ce4-4001-8a26-726dc47f2ba1"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("56dd5a7d-2261-4a7c-9dd2-eec46a3bb5fa"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("701022e7-8c98-401c-a95c-76d89d1713a1"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("e8b0b3d2-309c-431d-a66c-b3979f0b4182"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a9e79b12-c1b4-48da-bf96-84c3c7b9282d"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2e5ac1bc-862a-430e-9c18-8b23ecfdace6"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("9628c043-80d8-4f52-9e66-04c828d0521b"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("e413b906-6fcc-44ff-9aef-2a471355204a"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d71b0a24-ffec-40b3-b945-77948077c2eb"), 
            Granted = true 
        };
        // This is the 242nd entry. If its literal lost or gained a hex digit, the code would still
        // build, but FormatException would appear only when enumeration reached this point, after
        // the first 241 grants had already been yielded.
        yield return new PermissionProfile { 
            Id = Guid.Parse("6cbb4f99-a43b-4da3-907b-8941152b72b3"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("f07fbdec-8a54-4d0f-836c-1a4fc05b1c1c"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("7bdcdfdc-6bca-4789-aaff-7287f656e3a4"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("b9c3c308-8898-4179-b835-38377ba27703"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8f75f053-ff2f-47f5-845b-09768fad4fe7"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("9bf1d39f-8f9a-45fb-b58c-4f45987395e7"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("a082b301-be75-42df-badb-d0460ff58356"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("a0b3e944-c9f8-459c-8b4b-dfd24b15f160"), 
            Granted = true 
        };
        // Item ae2ab865 here and item ae3dd7d2 two entries later look much like items ae3e9e41 and
        // aef09d21 in the ordered block above. ae3dd7d2 and ae3e9e41 share their first three
        // digits, but shared prefixes across the list carry no link between entries.
        yield return new PermissionProfile { 
            Id = Guid.Parse("0acb1ff2-7901-4f5a-abd0-d0517860b8cd"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ae2ab865-365c-4bc0-82f7-79505f517ffe"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("97b6fbce-53ba-45b9-ae1c-08805338d16f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("083d7c91-72c0-482d-83e0-7c0b327fe8e8"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("5632906e-e0fd-44b5-8b05-a39cb5b67121"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("ae3dd7d2-4ea5-4da6-b16a-0c820a6ea274"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("2d77ada6-e406-4e30-ad94-e85e984cbceb"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("56ea98eb-e0f9-4d10-9bd7-bb37c9b9ac65"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("0698adc9-2f35-47ec-ac7b-eedf43b21998"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e9b23452-976f-48c1-a324-94681bed1868"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("95cbf173-c5bf-4424-8234-ac1f47f96fce"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("8028840b-5e4b-4f04-8816-23ea67b2c2f4"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("18d65246-60c1-4b27-9240-41bf4d0bf7a3"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("e1ab4485-0909-4c0b-9e62-b148febeedb4"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("fe5dc800-cbb7-4e7b-8bf6-9825adc7889b"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("061e7ff2-418c-4270-9292-e3b0b457f077"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("f524fc77-238a-446a-86bf-c08fecd7c8d4"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("2e71e645-4a96-4673-9680-eff3aeedf5d3"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("4f22a693-ca3d-42ca-b590-1addc91857f6"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("d59f992c-310e-4fb6-afaa-47c6ad8c0b27"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("b48adb5e-98ab-488d-80ec-c51b8a9cc0e5"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("6599822b-ce40-4bc8-983c-d060ce6809d9"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("8ca6b2ea-f58e-419b-af2b-ccc8421f16a0"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("3fb11872-bbd4-496e-bb3f-bba1e93edffc"), 
            Granted = true 
        };
        yield return new PermissionProfile { 
            Id = Guid.Parse("afabdd4a-b9a8-4ca8-b1b7-6ae1190813e5"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("6fbebe95-1e90-43ae-99f8-1bb3479ebf11"), 
            Granted = true 
        };
        // This is the final yield. When the caller's next MoveNext runs past it, the body ends,
        // MoveNext returns false and enumeration is complete. There is no cleanup code, so
        // disposing the enumerator early has nothing extra to release.
        yield return new PermissionProfile { 
            Id = Guid.Parse("8eca6316-3179-4e67-b173-3991068e6c7f"), 
            UserProfileId = Guid.Parse("1626e21f-75e6-429e-b0ac-edb755e733c2"), 
            PermissionItemId = Guid.Parse("efe21943-3448-45e5-8f8f-0c4e59a89874"), 
            Granted = true 
        };
    }
}

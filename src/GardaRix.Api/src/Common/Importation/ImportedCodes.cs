using GardaRix.Domain.Entities.Common;

namespace GardaRix.Api.Features.Common.Importation;

/// <summary>
/// The rows of an import are saved together at the end, so a code is also taken when an earlier row of the
/// batch holds it, and a new code must pass the batch's codes as well as the stored ones.
/// </summary>
public static class ImportedCodes
{
    public static bool HoldsCode(this IEnumerable<MasterDataEntity> batch, string code) =>
        batch.Any(entity => entity.Code == code);

    public static string NextCode(this IEnumerable<MasterDataEntity> batch, string nextStoredCode) =>
        batch.Select(entity => int.TryParse(entity.Code, out int number) ? number + 10 : 0)
            .Append(int.Parse(nextStoredCode))
            .Max()
            .ToString();
}

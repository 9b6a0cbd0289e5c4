/*
 * Updates a setting that is looked up by its token. Only the order, code, notes and value can come
 * from the dto here. Value is set only after UpdateCommonAsync succeeds, and that call's result is
 * returned as it is.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A company or system setting, read by its token (COMPANY_NAME, SYSTEM_CURRENCY, …).
/// </summary>
public class PreferenceParameter : MasterDataEntity
{
    public string Token { get; set; } = string.Empty;

    public string? Value { get; set; }

    public async Task<Result> UpdateAsync(UpdatePreferenceParameterDto dto, IPreferenceParameterRepository repository)
    {
        // Null is passed where the other entities pass the new designation and deletion flag, so
        // this update never forwards values for those two.
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, null, dto.NewNotes, null, repository);
        if (result.IsSuccess)
        {
            // A null NewValue keeps the current value.
            Value = dto.NewValue ?? Value;
        }

        return result;
    }
}

/*
 * Carries the fields for creating a pole display and turns them into a CreatePoleDisplayDto
 * through ToDto. It returns a Result wrapping an AddEntityResponse when sent through the
 * FastEndpoints command bus.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.AddPoleDisplay;

public record AddPoleDisplayCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }

    public string? VendorId { get; set; }
    
    public string? ProductId { get; set; }
    
    public string? EndPoint { get; set; }
    
    public string? CodeTable { get; set; }
    
    public string? COMPort { get; set; }
    
    /// <summary>
    /// Both counts are unsigned, so a negative value can never reach the DTO.
    /// </summary>
    public uint CharactersPerLine { get; set; }
    
    public uint GoToStandByInSeconds { get; set; }
    
    public string? StandByLine1 { get; set; }
    
    public string? StandByLine2 { get; set; }
    
    public string? Notes { get; set; }
    
    public bool? IsDeleted { get; set; }

    public CreatePoleDisplayDto ToDto()
    {
        var designation = Designation;
        var vendorId = VendorId;
        var productId = ProductId;
        var endpoint = EndPoint;
        var codeTable = CodeTable;

        // The DTO takes COMPort fourth, ahead of endpoint and code table, so these arguments
        // follow the DTO's positional order and not the order of the properties above.
        return new CreatePoleDisplayDto(designation, vendorId, productId, COMPort, endpoint, codeTable, CharactersPerLine, GoToStandByInSeconds, StandByLine1, StandByLine2, Notes, IsDeleted);
    }
}

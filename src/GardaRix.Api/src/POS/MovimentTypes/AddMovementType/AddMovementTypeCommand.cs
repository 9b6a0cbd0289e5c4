using System;
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.MovimentTypes.AddMovementType;

/// <summary>
/// Represents a command to add a movement Type.
/// </summary>
public record AddMovementTypeCommand : ICommand<Result<AddEntityResponse>>
{

	/// <summary>
	/// Entity description
	/// </summary>
	public string Designation { get; set; }

	/// <summary>
	/// Boolean representing if Vat is included.
	/// </summary>
	public bool VatDirectSelling { get; set; }

	/// <summary>
	/// Additional notes
	/// </summary>
	public string Notes { get; set; }

	/// <summary>
	/// If the Movement Typeis deleted
	/// </summary>
	public bool? IsDeleted { get; set; }

	/// <summary>
	/// Maps the request onto the creation DTO in constructor order. IsDeleted stays nullable, so an
	/// omitted value is passed on as null.
	/// </summary>
	public CreateMovementTypeDto ToDto() =>
	   new CreateMovementTypeDto(
		   Designation,
		   VatDirectSelling,
		   Notes,
		   IsDeleted
	   );
}

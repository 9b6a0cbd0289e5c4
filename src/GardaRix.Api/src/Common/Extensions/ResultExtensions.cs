using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Common.Extensions;

public static class ResultExtensions
{
    /// <summary>
    /// Turns a failed result into the problem details the endpoints answer with; the error's type gives the
    /// HTTP status: not found 404, in use or conflict 409, invalid operation or validation 400, otherwise 500.
    /// </summary>
    public static ProblemDetails ToProblemDetails(this Result result)
    {
        Error error = result.Error;
        int status = GetStatusCode(error.Type);

        return new ProblemDetails
        {
            Status = status,
            Detail = error.Description,
            Errors = [new ProblemDetails.Error { Name = error.Code, Code = error.Code, Reason = error.Description }]
        };
    }

    private static int GetStatusCode(ErrorType errorType) => errorType switch
    {
        ErrorType.NotFound => StatusCodes.Status404NotFound,
        ErrorType.InUse or ErrorType.Conflict => StatusCodes.Status409Conflict,
        ErrorType.InvalidOperation or ErrorType.Validation => StatusCodes.Status400BadRequest,
        _ => StatusCodes.Status500InternalServerError
    };
}

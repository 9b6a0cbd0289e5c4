/*
 * Exposes day closing as an anonymous PUT route. FastEndpoints binds the body to CloseDayCommand
 * and runs it on its command bus. The resulting Result becomes 200 OK on success or problem
 * details on failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseDay
{
    public class CloseDayEndpoint : Endpoint<CloseDayCommand, Results<Ok, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();

            Put("worksession/periods/close-day");
    
            Description(desc =>
            {
                desc.WithTags("Worksession Periods")
                   .WithSummary("Close Worksessions Day")
                   .WithDescription("Close the open Worksessions Day");
            });
        }

        public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CloseDayCommand command, CancellationToken cancellationToken = default)
        {
            // Runs the handler registered for CloseDayCommand, i.e. CloseDayCommandHandler.
            var result = await command.ExecuteAsync(cancellationToken);

            // Any failed Result goes through ToProblemDetails; every other result gives an empty
            // 200.
            return result switch
            {
                _ when result.IsFailure => result.ToProblemDetails(),
                _ => TypedResults.Ok()
            };
        }
    }
}

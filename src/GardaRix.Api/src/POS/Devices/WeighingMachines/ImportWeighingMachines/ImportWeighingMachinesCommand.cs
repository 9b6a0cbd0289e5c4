/*
 * Imports a batch of weighing machines, inserting only those whose Id is not already stored. The
 * handler builds the new entities in a local list, fills a missing Order from the repository, and
 * replaces any Code already used in the database or earlier in the same batch. All new machines
 * are added and saved in a single SaveChangesAsync call. The validator rejects an empty list and
 * items missing an Id, Code or Designation.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.ImportWeighingMachines
{
    public record ImportWeighingMachinesCommand : ICommand<Result>
    {
        public List<ImportWeighingMachineDto> WeighingMachines { get; set; } = null!;
    }

    public class ImportWeighingMachinesCommandHandler : ICommandHandler<ImportWeighingMachinesCommand, Result>
    {
        private readonly IWeighingMachineRepository _repository;
        private readonly GardaRixDbContext _database;

        public ImportWeighingMachinesCommandHandler(
            IWeighingMachineRepository repository,
            GardaRixDbContext database)
        {
            _repository = repository;
            _database = database;
        }

        public async Task<Result> ExecuteAsync(
            ImportWeighingMachinesCommand command,
            CancellationToken cancellationToken = default)
        {
            // Collects the entities to insert, and is also checked for duplicate codes within this
            // import.
            var ImportedWeighingMachines = new List<Domain.Entities.WeighingMachine>(command.WeighingMachines.Count);
            foreach (var dto in command.WeighingMachines)
            {
                // Items whose Id already exists are skipped silently, not updated or reported.
                bool exists = await _repository.ExistsAsync(dto.Id, cancellationToken);

                if (!exists)
                {
                    // When the DTO has no Order, the repository supplies the next one.
                    var weighingMachine = new Domain.Entities.WeighingMachine
                    {
                        Id = dto.Id,
                        Order = dto.Order ?? await _repository.GetNextOrderAsync(cancellationToken),
                        Code = dto.Code,
                        Designation = dto.Designation,
                        PortName = dto.PortName,
                        BaudRate = dto.BaudRate,
                        Parity = dto.Parity,
                        StopBits = dto.StopBits,
                        DataBits = dto.DataBits,
                    };

                    // Checking the local list as well catches two items in one request with the
                    // same code, since the earlier one is not yet in the database.
                    bool existsCode = await _repository
                                                .CodeExistsAsync(weighingMachine.Code, cancellationToken) || ImportedWeighingMachines.HoldsCode(weighingMachine.Code);

                    if (existsCode)
                    {
                        // The conflicting code is replaced with a value derived from the
                        // repository's next code and the codes already in this batch.
                        weighingMachine.Code = ImportedWeighingMachines.NextCode(await _repository.GetNextCodeAsync(cancellationToken));
                    }
                    ImportedWeighingMachines.Add(weighingMachine);
                }
            }

            // Nothing is written until SaveChangesAsync below, so the new machines are stored in
            // one save.
            await _database
                .WeighingMachines
                .AddRangeAsync(ImportedWeighingMachines, cancellationToken);

            // Save changes
            await _database.SaveChangesAsync(cancellationToken);

            // Success is returned even when every item was skipped as already existing.
            return Result.Success();
        }
    }

    public class ImportWeighingMachinesCommandValidator
        : Validator<ImportWeighingMachinesCommand>
    {
        public ImportWeighingMachinesCommandValidator()
        {
            RuleFor(x => x.WeighingMachines)
                .NotEmpty()
                .WithMessage("WeighingMachines list cannot be empty.");

            // Child rules
            RuleForEach(x => x.WeighingMachines).ChildRules(entity =>
            {
                entity.RuleFor(x => x.Id)
                  .NotEmpty()
                  .WithMessage("WeighingMachine ID cannot be empty.");

                // Order may be null, and FluentValidation comparison rules pass nulls, so a
                // missing Order is allowed and filled in by the handler.
                entity.RuleFor(x => x.Order)
                  .GreaterThan(0)
                  .WithMessage("Order must be greater than 0.");

                entity.RuleFor(x => x.Code)
                  .NotEmpty()
                  .WithMessage("Code cannot be empty.");

                entity.RuleFor(x => x.Designation)
                  .NotEmpty()
                  .WithMessage("Designation cannot be empty.");
            });
        }
    }
}

/*
 * Declares an empty command that takes no input and, when executed through FastEndpoints, yields a
 * plain Result with no payload.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Database.Common;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;

namespace GardaRix.Api.Features.Database.DatabaseBackup;

public record BackupDatabaseCommand() : ICommand<Result>;

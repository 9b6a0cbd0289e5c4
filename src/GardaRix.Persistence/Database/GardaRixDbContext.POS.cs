/*
 * Adds the point-of-sale sets to the shared context: terminals, places and tables, orders with
 * their tickets and lines, printers and other devices, holidays, and work sessions.
 * TableRepository loads Orders with Tickets and Details to total a table.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database;

public partial class GardaRixDbContext
{
    public DbSet<Terminal> Terminals { get; set; }
    public DbSet<Place> Places { get; set; }
    public DbSet<Table> Tables { get; set; }
    public DbSet<Order> Orders { get; set; }
    public DbSet<Ticket> Tickets { get; set; }
    public DbSet<OrderDetail> OrderDetails { get; set; }
    public DbSet<Printer> Printers { get; set; }
    public DbSet<PrinterType> PrinterTypes { get; set; }
    public DbSet<PrinterAssociation> PrinterAssociations { get; set; }
    public DbSet<InputReader> InputReaders { get; set; }
    public DbSet<PoleDisplay> PoleDisplays { get; set; }
    public DbSet<WeighingMachine> WeighingMachines { get; set; }
    public DbSet<Holiday> Holidays { get; set; }
    public DbSet<MovementType> MovementTypes { get; set; }
    public DbSet<WorkSessionPeriod> WorkSessionPeriods { get; set; }
    /// <summary>
    /// WorkSessionMovementRepository joins these movements to WorkSessionPeriods on PeriodId to add
    /// up the cash at one terminal.
    /// </summary>
    public DbSet<WorkSessionMovement> WorkSessionMovements { get; set; }
}

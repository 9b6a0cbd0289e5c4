#nullable disable

using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GardaRix.Persistence.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GardaRixDbContext))]
    [Migration("20250708105827_Initial")]
    public partial class Initial : Migration
    {
    }
}

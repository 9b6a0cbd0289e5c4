using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Text.Json;

#nullable disable

namespace GardaRix.Persistence.Migrations
{
    internal partial class GardaRixDbContextModelSnapshot : ModelSnapshot
    {
    }
}

using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GardaRix.Persistence.Migrations
{
    /// <summary>
    /// The schema and seed rows of the Initial migration, as dotnet-ef 10.0.15 generated them for SQLite.
    /// </summary>
    public partial class Initial : Migration
    {
        /// <summary>
        /// The model the migration leads to is the snapshot's (its seed rows take their column types from it).
        /// </summary>
        public override IModel TargetModel => new GardaRixDbContextModelSnapshot().Model;

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ArticleClasses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: true),
                    WorkInStock = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArticleClasses", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ArticleTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    HasPrice = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArticleTypes", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "CommissionGroups",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Commission = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CommissionGroups", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Countries",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code2 = table.Column<string>(type: "TEXT", nullable: false),
                    Code3 = table.Column<string>(type: "TEXT", nullable: false),
                    Capital = table.Column<string>(type: "TEXT", nullable: true),
                    TLD = table.Column<string>(type: "TEXT", nullable: true),
                    Currency = table.Column<string>(type: "TEXT", nullable: true),
                    CurrencyCode = table.Column<string>(type: "TEXT", nullable: true),
                    FiscalNumberRegex = table.Column<string>(type: "TEXT", nullable: true),
                    ZipCodeRegex = table.Column<string>(type: "TEXT", nullable: true),
                    NumericCode = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Countries", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Currencies",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: false),
                    Symbol = table.Column<string>(type: "TEXT", nullable: true),
                    Entity = table.Column<string>(type: "TEXT", nullable: true),
                    ExchangeRate = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Currencies", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "CustomerTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CustomerTypes", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "DiscountGroups",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DiscountGroups", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "DocumentTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: false),
                    AcronymLastSerie = table.Column<int>(type: "INTEGER", nullable: true),
                    Credit = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreditDebit = table.Column<int>(type: "INTEGER", nullable: true),
                    PrintCopies = table.Column<int>(type: "INTEGER", nullable: false),
                    PrintRequestMotive = table.Column<bool>(type: "INTEGER", nullable: false),
                    PrintRequestConfirmation = table.Column<bool>(type: "INTEGER", nullable: false),
                    PrintOpenDrawer = table.Column<bool>(type: "INTEGER", nullable: false),
                    WayBill = table.Column<bool>(type: "INTEGER", nullable: false),
                    WsAtDocument = table.Column<bool>(type: "INTEGER", nullable: false),
                    SaftAuditFile = table.Column<bool>(type: "INTEGER", nullable: false),
                    SaftDocumentType = table.Column<int>(type: "INTEGER", nullable: false),
                    StockMode = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentTypes", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "FiscalYears",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Year = table.Column<int>(type: "INTEGER", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: true),
                    SeriesForEachTerminal = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FiscalYears", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Holidays",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    Day = table.Column<uint>(type: "INTEGER", nullable: false),
                    Month = table.Column<uint>(type: "INTEGER", nullable: false),
                    Year = table.Column<uint>(type: "INTEGER", nullable: false),
                    Fixed = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Holidays", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "InputReaders",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ReaderSizes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InputReaders", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "MeasurementUnits",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MeasurementUnits", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "MovementTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    VatDirectSelling = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MovementTypes", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PaymentConditions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PaymentConditions", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PaymentMethods",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Token = table.Column<string>(type: "TEXT", nullable: true),
                    ResourceString = table.Column<string>(type: "TEXT", nullable: true),
                    ButtonIcon = table.Column<string>(type: "TEXT", nullable: true),
                    Acronym = table.Column<string>(type: "TEXT", nullable: true),
                    AllowPayback = table.Column<string>(type: "TEXT", nullable: true),
                    Symbol = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PaymentMethods", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PermissionGroups",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PermissionGroups", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PoleDisplays",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    VendorId = table.Column<string>(type: "TEXT", nullable: true),
                    ProductId = table.Column<string>(type: "TEXT", nullable: true),
                    EndPoint = table.Column<string>(type: "TEXT", nullable: true),
                    CodeTable = table.Column<string>(type: "TEXT", nullable: true),
                    COMPort = table.Column<string>(type: "TEXT", nullable: true),
                    CharactersPerLine = table.Column<uint>(type: "INTEGER", nullable: false),
                    GoToStandByInSeconds = table.Column<uint>(type: "INTEGER", nullable: false),
                    StandByLine1 = table.Column<string>(type: "TEXT", nullable: true),
                    StandByLine2 = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PoleDisplays", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PreferenceParameters",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Token = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PreferenceParameters", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PriceTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    EnumValue = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PriceTypes", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PrinterTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Token = table.Column<string>(type: "TEXT", nullable: false),
                    ThermalPrinter = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PrinterTypes", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "SizeUnits",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SizeUnits", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "UserProfiles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    AccessPassword = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserProfiles", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "VatExemptionReasons",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: true),
                    StandardApplicable = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VatExemptionReasons", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "VatRates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Value = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    ReasonCode = table.Column<string>(type: "TEXT", nullable: true),
                    TaxType = table.Column<string>(type: "TEXT", nullable: true),
                    TaxCode = table.Column<string>(type: "TEXT", nullable: true),
                    CountryRegion = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VatRates", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Warehouses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    IsDefault = table.Column<bool>(type: "INTEGER", nullable: false),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Warehouses", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "WeighingMachines",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PortName = table.Column<string>(type: "TEXT", nullable: true),
                    BaudRate = table.Column<uint>(type: "INTEGER", nullable: false),
                    Parity = table.Column<string>(type: "TEXT", nullable: true),
                    StopBits = table.Column<string>(type: "TEXT", nullable: true),
                    DataBits = table.Column<uint>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WeighingMachines", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "WorkSessionPeriods",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Type = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    StartDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    EndDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ParentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WorkSessionPeriods", x => x.Id);
                    table.ForeignKey(
                        name: "FK_WorkSessionPeriods_WorkSessionPeriods_ParentId",
                        column: x => x.ParentId,
                        principalTable: "WorkSessionPeriods",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ArticleFamilies",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CommissionGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DiscountGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Button_Label = table.Column<string>(type: "TEXT", nullable: true),
                    Button_Image = table.Column<string>(type: "TEXT", nullable: true),
                    Button_ImageExtension = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArticleFamilies", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ArticleFamilies_CommissionGroups_CommissionGroupId",
                        column: x => x.CommissionGroupId,
                        principalTable: "CommissionGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ArticleFamilies_DiscountGroups_DiscountGroupId",
                        column: x => x.DiscountGroupId,
                        principalTable: "DiscountGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "DocumentSeries",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    NextNumber = table.Column<int>(type: "INTEGER", nullable: false),
                    NumberRangeBegin = table.Column<int>(type: "INTEGER", nullable: false),
                    NumberRangeEnd = table.Column<int>(type: "INTEGER", nullable: false),
                    Acronym = table.Column<string>(type: "TEXT", nullable: false),
                    ATDocCodeValidationSeries = table.Column<string>(type: "TEXT", nullable: true),
                    DocumentTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    FiscalYearId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentSeries", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DocumentSeries_DocumentTypes_DocumentTypeId",
                        column: x => x.DocumentTypeId,
                        principalTable: "DocumentTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DocumentSeries_FiscalYears_FiscalYearId",
                        column: x => x.FiscalYearId,
                        principalTable: "FiscalYears",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Receipts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentType = table.Column<string>(type: "TEXT", nullable: false),
                    RefNo = table.Column<string>(type: "TEXT", nullable: false),
                    Atcud = table.Column<string>(type: "TEXT", nullable: true),
                    Status = table.Column<string>(type: "TEXT", nullable: false),
                    StatusDate = table.Column<string>(type: "TEXT", nullable: true),
                    StatusReason = table.Column<string>(type: "TEXT", nullable: true),
                    StatusSourceId = table.Column<string>(type: "TEXT", nullable: true),
                    SourcePayment = table.Column<string>(type: "TEXT", nullable: false),
                    Date = table.Column<string>(type: "TEXT", nullable: false),
                    SystemEntryDate = table.Column<string>(type: "TEXT", nullable: false),
                    PaymentMethodId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CurrencyId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CurrencyCode = table.Column<string>(type: "TEXT", nullable: false),
                    CurrencyAmount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    ExchangeRate = table.Column<decimal>(type: "TEXT", precision: 18, scale: 6, nullable: false),
                    Amount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    AmountInWords = table.Column<string>(type: "TEXT", nullable: true),
                    TaxPayable = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    WithholdingTaxAmount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Receipts", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Receipts_Currencies_CurrencyId",
                        column: x => x.CurrencyId,
                        principalTable: "Currencies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Receipts_PaymentMethods_PaymentMethodId",
                        column: x => x.PaymentMethodId,
                        principalTable: "PaymentMethods",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PermissionItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Token = table.Column<string>(type: "TEXT", nullable: false),
                    PermissionGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PermissionItems", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PermissionItems_PermissionGroups_PermissionGroupId",
                        column: x => x.PermissionGroupId,
                        principalTable: "PermissionGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Customers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CustomerTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    DiscountGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    PriceTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CountryId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    Locality = table.Column<string>(type: "TEXT", nullable: true),
                    ZipCode = table.Column<string>(type: "TEXT", nullable: true),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    BirthDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Phone = table.Column<string>(type: "TEXT", nullable: true),
                    Fax = table.Column<string>(type: "TEXT", nullable: true),
                    MobilePhone = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    WebSite = table.Column<string>(type: "TEXT", nullable: true),
                    FiscalNumber = table.Column<string>(type: "TEXT", nullable: true),
                    CardNumber = table.Column<string>(type: "TEXT", nullable: true),
                    DiscountType = table.Column<string>(type: "TEXT", nullable: true),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    CardCredit = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Supplier = table.Column<bool>(type: "INTEGER", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Customers", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Customers_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Customers_CustomerTypes_CustomerTypeId",
                        column: x => x.CustomerTypeId,
                        principalTable: "CustomerTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Customers_DiscountGroups_DiscountGroupId",
                        column: x => x.DiscountGroupId,
                        principalTable: "DiscountGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Customers_PriceTypes_PriceTypeId",
                        column: x => x.PriceTypeId,
                        principalTable: "PriceTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Places",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ButtonImage = table.Column<string>(type: "TEXT", nullable: true),
                    TypeSubtotal = table.Column<string>(type: "TEXT", nullable: true),
                    AccountType = table.Column<string>(type: "TEXT", nullable: true),
                    OrderPrintMode = table.Column<int>(type: "INTEGER", nullable: false),
                    PriceTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    MovementTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Places", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Places_MovementTypes_MovementTypeId",
                        column: x => x.MovementTypeId,
                        principalTable: "MovementTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Places_PriceTypes_PriceTypeId",
                        column: x => x.PriceTypeId,
                        principalTable: "PriceTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Printers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    NetworkName = table.Column<string>(type: "TEXT", nullable: true),
                    ThermalEncoding = table.Column<string>(type: "TEXT", nullable: true),
                    ThermalPrintLogo = table.Column<bool>(type: "INTEGER", nullable: true),
                    ThermalImageCompanyLogo = table.Column<string>(type: "TEXT", nullable: true),
                    ThermalMaxCharsPerLineNormal = table.Column<int>(type: "INTEGER", nullable: true),
                    ThermalMaxCharsPerLineNormalBold = table.Column<int>(type: "INTEGER", nullable: true),
                    ThermalMaxCharsPerLineSmall = table.Column<int>(type: "INTEGER", nullable: true),
                    ThermalCutCommand = table.Column<string>(type: "TEXT", nullable: true),
                    ThermalOpenDrawerValueM = table.Column<int>(type: "INTEGER", nullable: true),
                    ThermalOpenDrawerValueT1 = table.Column<int>(type: "INTEGER", nullable: true),
                    ThermalOpenDrawerValueT2 = table.Column<int>(type: "INTEGER", nullable: true),
                    ShowInDialog = table.Column<bool>(type: "INTEGER", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Printers", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Printers_PrinterTypes_TypeId",
                        column: x => x.TypeId,
                        principalTable: "PrinterTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Users",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    AccessPin = table.Column<string>(type: "TEXT", nullable: false),
                    PasswordReset = table.Column<bool>(type: "INTEGER", nullable: false),
                    PasswordResetDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ProfileId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CommissionGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    FiscalNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    ZipCode = table.Column<string>(type: "TEXT", nullable: true),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    Phone = table.Column<string>(type: "TEXT", nullable: true),
                    MobilePhone = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    ContractDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Language = table.Column<string>(type: "TEXT", nullable: true),
                    ButtonImage = table.Column<string>(type: "TEXT", nullable: true),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Users", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Users_CommissionGroups_CommissionGroupId",
                        column: x => x.CommissionGroupId,
                        principalTable: "CommissionGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Users_UserProfiles_ProfileId",
                        column: x => x.ProfileId,
                        principalTable: "UserProfiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "WarehouseLocations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    WarehouseId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WarehouseLocations", x => x.Id);
                    table.ForeignKey(
                        name: "FK_WarehouseLocations_Warehouses_WarehouseId",
                        column: x => x.WarehouseId,
                        principalTable: "Warehouses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "ArticleSubfamilies",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    FamilyId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CommissionGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DiscountGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VatOnTableId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VatDirectSellingId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Button_Label = table.Column<string>(type: "TEXT", nullable: true),
                    Button_Image = table.Column<string>(type: "TEXT", nullable: true),
                    Button_ImageExtension = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArticleSubfamilies", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ArticleSubfamilies_ArticleFamilies_FamilyId",
                        column: x => x.FamilyId,
                        principalTable: "ArticleFamilies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ArticleSubfamilies_CommissionGroups_CommissionGroupId",
                        column: x => x.CommissionGroupId,
                        principalTable: "CommissionGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ArticleSubfamilies_DiscountGroups_DiscountGroupId",
                        column: x => x.DiscountGroupId,
                        principalTable: "DiscountGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ArticleSubfamilies_VatRates_VatDirectSellingId",
                        column: x => x.VatDirectSellingId,
                        principalTable: "VatRates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ArticleSubfamilies_VatRates_VatOnTableId",
                        column: x => x.VatOnTableId,
                        principalTable: "VatRates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PermissionProfiles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserProfileId = table.Column<Guid>(type: "TEXT", nullable: false),
                    PermissionItemId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Granted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PermissionProfiles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PermissionProfiles_PermissionItems_PermissionItemId",
                        column: x => x.PermissionItemId,
                        principalTable: "PermissionItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PermissionProfiles_UserProfiles_UserProfileId",
                        column: x => x.UserProfileId,
                        principalTable: "UserProfiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Tables",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    OpennedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ClosedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    ButtonImage = table.Column<string>(type: "TEXT", nullable: true),
                    PlaceId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Tables", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Tables_Places_PlaceId",
                        column: x => x.PlaceId,
                        principalTable: "Places",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PrinterAssociations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PrinterId = table.Column<Guid>(type: "TEXT", nullable: false),
                    EntityId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PrinterAssociations", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PrinterAssociations_Printers_PrinterId",
                        column: x => x.PrinterId,
                        principalTable: "Printers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Terminals",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    HardwareId = table.Column<string>(type: "TEXT", nullable: true),
                    TimerInterval = table.Column<uint>(type: "INTEGER", nullable: false),
                    PlaceId = table.Column<Guid>(type: "TEXT", nullable: true),
                    PrinterId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ThermalPrinterId = table.Column<Guid>(type: "TEXT", nullable: true),
                    BarcodeReaderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CardReaderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    PoleDisplayId = table.Column<Guid>(type: "TEXT", nullable: true),
                    WeighingMachineId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Terminals", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Terminals_InputReaders_BarcodeReaderId",
                        column: x => x.BarcodeReaderId,
                        principalTable: "InputReaders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Terminals_InputReaders_CardReaderId",
                        column: x => x.CardReaderId,
                        principalTable: "InputReaders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Terminals_Places_PlaceId",
                        column: x => x.PlaceId,
                        principalTable: "Places",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Terminals_PoleDisplays_PoleDisplayId",
                        column: x => x.PoleDisplayId,
                        principalTable: "PoleDisplays",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Terminals_Printers_PrinterId",
                        column: x => x.PrinterId,
                        principalTable: "Printers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Terminals_Printers_ThermalPrinterId",
                        column: x => x.ThermalPrinterId,
                        principalTable: "Printers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Terminals_WeighingMachines_WeighingMachineId",
                        column: x => x.WeighingMachineId,
                        principalTable: "WeighingMachines",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Articles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CodeDealer = table.Column<string>(type: "TEXT", nullable: true),
                    Button_Label = table.Column<string>(type: "TEXT", nullable: true),
                    Button_Image = table.Column<string>(type: "TEXT", nullable: true),
                    Button_ImageExtension = table.Column<string>(type: "TEXT", nullable: true),
                    Price1_Value = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price1_PromotionValue = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price1_UsePromotion = table.Column<bool>(type: "INTEGER", nullable: false),
                    Price2_Value = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price2_PromotionValue = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price2_UsePromotion = table.Column<bool>(type: "INTEGER", nullable: false),
                    Price3_Value = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price3_PromotionValue = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price3_UsePromotion = table.Column<bool>(type: "INTEGER", nullable: false),
                    Price4_Value = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price4_PromotionValue = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price4_UsePromotion = table.Column<bool>(type: "INTEGER", nullable: false),
                    Price5_Value = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price5_PromotionValue = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price5_UsePromotion = table.Column<bool>(type: "INTEGER", nullable: false),
                    PriceWithVat = table.Column<bool>(type: "INTEGER", nullable: false),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    DefaultQuantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    MinimumStock = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Tare = table.Column<float>(type: "REAL", nullable: true),
                    Weight = table.Column<float>(type: "REAL", nullable: true),
                    Barcode = table.Column<string>(type: "TEXT", nullable: true),
                    PVPVariable = table.Column<bool>(type: "INTEGER", nullable: false),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    UseWeighingBalance = table.Column<bool>(type: "INTEGER", nullable: false),
                    SubfamilyId = table.Column<Guid>(type: "TEXT", nullable: false),
                    TypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ClassId = table.Column<Guid>(type: "TEXT", nullable: false),
                    MeasurementUnitId = table.Column<Guid>(type: "TEXT", nullable: false),
                    SizeUnitId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CommissionGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DiscountGroupId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VatOnTableId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VatDirectSellingId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VatExemptionReasonId = table.Column<Guid>(type: "TEXT", nullable: true),
                    IsComposed = table.Column<bool>(type: "INTEGER", nullable: false),
                    UniqueArticle = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Articles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Articles_ArticleClasses_ClassId",
                        column: x => x.ClassId,
                        principalTable: "ArticleClasses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_ArticleSubfamilies_SubfamilyId",
                        column: x => x.SubfamilyId,
                        principalTable: "ArticleSubfamilies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_ArticleTypes_TypeId",
                        column: x => x.TypeId,
                        principalTable: "ArticleTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_CommissionGroups_CommissionGroupId",
                        column: x => x.CommissionGroupId,
                        principalTable: "CommissionGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_DiscountGroups_DiscountGroupId",
                        column: x => x.DiscountGroupId,
                        principalTable: "DiscountGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_MeasurementUnits_MeasurementUnitId",
                        column: x => x.MeasurementUnitId,
                        principalTable: "MeasurementUnits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_SizeUnits_SizeUnitId",
                        column: x => x.SizeUnitId,
                        principalTable: "SizeUnits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_VatExemptionReasons_VatExemptionReasonId",
                        column: x => x.VatExemptionReasonId,
                        principalTable: "VatExemptionReasons",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_VatRates_VatDirectSellingId",
                        column: x => x.VatDirectSellingId,
                        principalTable: "VatRates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Articles_VatRates_VatOnTableId",
                        column: x => x.VatOnTableId,
                        principalTable: "VatRates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Orders",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TableId = table.Column<Guid>(type: "TEXT", nullable: false),
                    OrderStatus = table.Column<int>(type: "INTEGER", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Orders", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Orders_Tables_TableId",
                        column: x => x.TableId,
                        principalTable: "Tables",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ArticleCompositions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ParentId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ChildId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArticleCompositions", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ArticleCompositions_Articles_ChildId",
                        column: x => x.ChildId,
                        principalTable: "Articles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ArticleCompositions_Articles_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Articles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "WarehouseArticles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ArticleId = table.Column<Guid>(type: "TEXT", nullable: false),
                    WarehouseLocationId = table.Column<Guid>(type: "TEXT", nullable: false),
                    SerialNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WarehouseArticles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_WarehouseArticles_Articles_ArticleId",
                        column: x => x.ArticleId,
                        principalTable: "Articles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_WarehouseArticles_WarehouseLocations_WarehouseLocationId",
                        column: x => x.WarehouseLocationId,
                        principalTable: "WarehouseLocations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Documents",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    Number = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    SeriesId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Status = table.Column<string>(type: "TEXT", nullable: false),
                    StatusDate = table.Column<string>(type: "TEXT", nullable: true),
                    StatusReason = table.Column<string>(type: "TEXT", nullable: true),
                    StatusUser = table.Column<string>(type: "TEXT", nullable: true),
                    SourceBilling = table.Column<string>(type: "TEXT", nullable: false),
                    SelfBillingIndicator = table.Column<int>(type: "INTEGER", nullable: false),
                    CashVatSchemeIndicator = table.Column<int>(type: "INTEGER", nullable: false),
                    ThirdPartiesBillingIndicator = table.Column<int>(type: "INTEGER", nullable: false),
                    EACCode = table.Column<string>(type: "TEXT", nullable: true),
                    Hash = table.Column<string>(type: "TEXT", nullable: false),
                    HashControl = table.Column<string>(type: "TEXT", nullable: false),
                    Date = table.Column<string>(type: "TEXT", nullable: false),
                    SystemEntryDate = table.Column<string>(type: "TEXT", nullable: false),
                    ATCUD = table.Column<string>(type: "TEXT", nullable: true),
                    ATDocCodeID = table.Column<string>(type: "TEXT", nullable: true),
                    ATValidAuditResult = table.Column<string>(type: "TEXT", nullable: true),
                    ATResendDocument = table.Column<bool>(type: "INTEGER", nullable: true),
                    ATQRCode = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CustomerName = table.Column<string>(type: "TEXT", nullable: false),
                    CustomerFiscalNumber = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerAddress = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerCity = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerZipCode = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerCountryId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CustomerCountry = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerEmail = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerPhone = table.Column<string>(type: "TEXT", nullable: true),
                    CustomerFax = table.Column<string>(type: "TEXT", nullable: true),
                    CurrencyId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ExchangeRate = table.Column<decimal>(type: "TEXT", precision: 18, scale: 6, nullable: false),
                    PaymentConditionId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ParentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    OrderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ShipToDeliveryID = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToDeliveryDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ShipToWarehouseID = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToLocationID = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToAddressDetail = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToCity = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToPostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToCountry = table.Column<string>(type: "TEXT", nullable: true),
                    ShipToRegion = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromDeliveryID = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromDeliveryDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ShipFromWarehouseID = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromLocationID = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromAddressDetail = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromCity = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromPostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromCountry = table.Column<string>(type: "TEXT", nullable: true),
                    ShipFromRegion = table.Column<string>(type: "TEXT", nullable: true),
                    MovementStartTime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    MovementEndTime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    TotalNet = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalDiscount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalTax = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalFinal = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalDelivery = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalChange = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    WithholdingTaxAmount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Paid = table.Column<bool>(type: "INTEGER", nullable: false),
                    PaymentDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsDraft = table.Column<bool>(type: "INTEGER", nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Documents", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Documents_Currencies_CurrencyId",
                        column: x => x.CurrencyId,
                        principalTable: "Currencies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Documents_DocumentSeries_SeriesId",
                        column: x => x.SeriesId,
                        principalTable: "DocumentSeries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Documents_Documents_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Documents_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Documents_PaymentConditions_PaymentConditionId",
                        column: x => x.PaymentConditionId,
                        principalTable: "PaymentConditions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Tickets",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    OrderId = table.Column<Guid>(type: "TEXT", nullable: false),
                    TicketId = table.Column<int>(type: "INTEGER", nullable: false),
                    PriceType = table.Column<int>(type: "INTEGER", nullable: false),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Tickets", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Tickets_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "UniqueArticleCompositions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ParentId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ChildId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UniqueArticleCompositions", x => x.Id);
                    table.ForeignKey(
                        name: "FK_UniqueArticleCompositions_WarehouseArticles_ChildId",
                        column: x => x.ChildId,
                        principalTable: "WarehouseArticles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_UniqueArticleCompositions_WarehouseArticles_ParentId",
                        column: x => x.ParentId,
                        principalTable: "WarehouseArticles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "DocumentDetails",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ArticleId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<uint>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Unit = table.Column<string>(type: "TEXT", nullable: true),
                    Price = table.Column<decimal>(type: "TEXT", precision: 18, scale: 6, nullable: false),
                    PriceType = table.Column<int>(type: "INTEGER", nullable: false),
                    TaxId = table.Column<Guid>(type: "TEXT", nullable: false),
                    TaxCode = table.Column<string>(type: "TEXT", nullable: true),
                    TaxType = table.Column<string>(type: "TEXT", nullable: true),
                    TaxDesignation = table.Column<string>(type: "TEXT", nullable: true),
                    TaxDescription = table.Column<string>(type: "TEXT", nullable: true),
                    TaxCountryRegion = table.Column<string>(type: "TEXT", nullable: true),
                    TaxPercentage = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    VatExemptionReason = table.Column<string>(type: "TEXT", nullable: true),
                    VatExemptionCode = table.Column<string>(type: "TEXT", nullable: true),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalNet = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalDiscount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalTax = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    TotalFinal = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentDetails", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DocumentDetails_Articles_ArticleId",
                        column: x => x.ArticleId,
                        principalTable: "Articles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DocumentDetails_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "DocumentPaymentMethods",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: false),
                    PaymentMethodId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Amount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentPaymentMethods", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DocumentPaymentMethods_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_DocumentPaymentMethods_PaymentMethods_PaymentMethodId",
                        column: x => x.PaymentMethodId,
                        principalTable: "PaymentMethods",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Payments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ReceiptId = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreditAmount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Payments", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Payments_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Payments_Receipts_ReceiptId",
                        column: x => x.ReceiptId,
                        principalTable: "Receipts",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "OrderDetails",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TicketId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ArticleId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Designation = table.Column<string>(type: "TEXT", nullable: false),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Unit = table.Column<string>(type: "TEXT", nullable: true),
                    Price = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Discount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Vat = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    VatExemptionReasonId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderDetails", x => x.Id);
                    table.ForeignKey(
                        name: "FK_OrderDetails_Articles_ArticleId",
                        column: x => x.ArticleId,
                        principalTable: "Articles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderDetails_Tickets_TicketId",
                        column: x => x.TicketId,
                        principalTable: "Tickets",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_OrderDetails_VatExemptionReasons_VatExemptionReasonId",
                        column: x => x.VatExemptionReasonId,
                        principalTable: "VatExemptionReasons",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockMovements",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CustomerId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ArticleId = table.Column<Guid>(type: "TEXT", nullable: false),
                    SerialNumber = table.Column<string>(type: "TEXT", nullable: true),
                    WarehouseLocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DocumentNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Price = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    Date = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DetailId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ExternalDocument = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockMovements", x => x.Id);
                    table.ForeignKey(
                        name: "FK_StockMovements_Articles_ArticleId",
                        column: x => x.ArticleId,
                        principalTable: "Articles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockMovements_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockMovements_DocumentDetails_DetailId",
                        column: x => x.DetailId,
                        principalTable: "DocumentDetails",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockMovements_WarehouseLocations_WarehouseLocationId",
                        column: x => x.WarehouseLocationId,
                        principalTable: "WarehouseLocations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "WorkSessionMovements",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PeriodId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Type = table.Column<int>(type: "INTEGER", nullable: false),
                    Amount = table.Column<decimal>(type: "TEXT", precision: 18, scale: 5, nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    PaymentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedWhere = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedBy = table.Column<Guid>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    UpdatedBy = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WorkSessionMovements", x => x.Id);
                    table.ForeignKey(
                        name: "FK_WorkSessionMovements_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_WorkSessionMovements_Payments_PaymentId",
                        column: x => x.PaymentId,
                        principalTable: "Payments",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_WorkSessionMovements_WorkSessionPeriods_PeriodId",
                        column: x => x.PeriodId,
                        principalTable: "WorkSessionPeriods",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.InsertData(
                table: "ArticleClasses",
                columns: new[] { "Id", "Acronym", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "WorkInStock" },
                values: new object[,]
                {
                    { new Guid("0763a749-0066-49f1-a9cf-5f9577395476"), "O", "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Outro (portes, adiantamentos, etc.)", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false },
                    { new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "P", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Produtos", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true },
                    { new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "S", "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Serviços", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false },
                    { new Guid("82c158f9-9c30-468f-9d15-8bde112998f4"), "I", "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Imposto (excepto IVA e IS) ou Encargo Parafiscal", false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false },
                    { new Guid("c14a792e-c7f7-403e-8e2c-d2c36aca0e03"), "E", "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Imposto Especial de Consumo (IABA, ISP e IT)", false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false }
                });

            migrationBuilder.InsertData(
                table: "ArticleFamilies",
                columns: new[] { "Id", "Code", "CommissionGroupId", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "DiscountGroupId", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), "20", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Serviços", null, false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("756b9320-d7e1-4317-8eb1-2d9b5b7f4474"), "10", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Bebidas", null, false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "ArticleTypes",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "HasPrice", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("0f4300ea-6386-4896-b19d-71f1fa5907ab"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Complemento", true, false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3b7489d0-c5d4-4ad4-a91a-7a7af0bd4f1d"), "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Consumo", true, false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3ea8eadf-6f60-46bd-a70c-cea11a7bfc94"), "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Gorjeta", true, false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3f2fafe9-5758-4afd-9e9a-c442520e0894"), "100", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Informativo", false, false, null, 100u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("49ea35ba-35f3-440f-946e-ab32578ed741"), "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cartão Cliente", true, false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Normal", true, false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "CommissionGroups",
                columns: new[] { "Id", "Code", "Commission", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[] { new Guid("8dd94fe3-e124-4a86-b112-81d184672a58"), "10", 0m, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Utilizador", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") });

            migrationBuilder.InsertData(
                table: "Countries",
                columns: new[] { "Id", "Capital", "Code", "Code2", "Code3", "CreatedAt", "CreatedBy", "CreatedWhere", "Currency", "CurrencyCode", "Designation", "FiscalNumberRegex", "IsDeleted", "Notes", "NumericCode", "Order", "TLD", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "ZipCodeRegex" },
                values: new object[,]
                {
                    { new Guid("0098edbd-8902-4969-956e-99bd41e46b62"), "Torshavn", "690", "FO", "FRO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Krone", "DKK", "Faroé", "^[\\w() -]+$", false, null, null, 690u, ".fo", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("00bef0c0-43e5-417a-91c1-03987274504c"), "Luxembourg", "1250", "LU", "LUX", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Luxemburgo", "^(LU)?[0-9]{8}$", false, null, null, 1250u, ".lu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("038a51ad-7243-4631-8a31-2ba7b20370f9"), "Bucharest", "1790", "RO", "ROM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Leu", "RON", "Roménia", "^(RO)?[0-9]{2,10}$", false, null, null, 1790u, ".ro", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}$" },
                    { new Guid("052224a1-c06b-4f5f-8961-8e07e2856a89"), "Tunis", "2120", "TN", "TUN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "TND", "Tunísia", "^[\\w() -]+$", false, null, null, 2120u, ".tn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("06b8d359-8905-4023-a3d4-e5b8f574d81a"), "Nuuk (Godthab)", "820", "GL", "GRL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Krone", "DKK", "Gronelândia", "^[\\w() -]+$", false, null, null, 820u, ".gl", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0741778a-b63d-40df-8eb4-c2baf3da9e4e"), "Rabat", "1350", "MA", "MAR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dirham", "MAD", "Marrocos", "^[\\w() -]+$", false, null, null, 1350u, ".ma", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("09ba5034-2aee-4101-987c-9449c6b96184"), "Nouakchott", "1380", "MR", "MRT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ouguiya", "MRO", "Mauritânia", "^[\\w() -]+$", false, null, null, 1380u, ".mr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0a9dcebb-4d3f-4059-8a99-6f920c8ef8b1"), "Sanaa", "950", "YE", "YEM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rial", "YER", "Iémen", "^[\\w() -]+$", false, null, null, 950u, ".ye", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0ba97209-3ef2-468d-92ff-c636751bb48e"), "Canberra", "160", "AU", "AUS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Australian Dollar", "AUD", "Austrália", "^[\\w() -]+$", false, null, null, 160u, ".au", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0c8cfe28-d17b-4800-b4eb-a0f9d88bbb80"), "Funafuti", "2150", "TV", "TUV", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "AUD", "Tuvalu", "^[\\w() -]+$", false, null, null, 2150u, ".tv", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0e763fc4-6537-4d61-acd0-b0f72b9857c5"), "Kiev", "2160", "UA", "UKR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Hryvnia", "UAH", "Ucrânia", "^[\\w() -]+$", false, null, null, 2160u, ".ua", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0e943c1c-e914-4042-b2cf-37845daae919"), "Pretoria (administrative), Cape Town (legislative), and Bloemfontein (judical)", "20", "ZA", "ZAF", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rand", "ZAR", "África do Sul", "^[\\w() -]+$", false, null, null, 20u, ".za", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0f9a482e-8559-4a7c-aa17-5fc355bd20fc"), "Vientiane", "1170", "LA", "LAO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kip", "LAK", "Laos", "^[\\w() -]+$", false, null, null, 1170u, ".la", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("0fc8231f-30fc-486e-b68d-05afec45d903"), "Freetown", "1920", "SL", "SLE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Leone", "SLL", "Serra Leoa", "^[\\w() -]+$", false, null, null, 1920u, ".sl", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("11e7296c-eb76-439f-ae09-3d78b6da3c08"), "Saint-Denis", "1780", "RE", "REU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Reunião", "^[\\w() -]+$", false, null, null, 1780u, ".re", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("11f4f316-53ac-4c0b-8e77-a50b03611f77"), "Valletta", "1330", "MT", "MLT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lira", "MTL", "Malta", "^(MT)?[0-9]{8}$", false, null, null, 1330u, ".mt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[A-Z0-9]{3}sd{4}?$" },
                    { new Guid("146da2e5-3659-47fb-ab78-7b74bc23ac07"), "Paris", "730", "FR", "FRA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "França", "^(FR)?[0-9A-Z]{2}[0-9]{9}$", false, null, null, 730u, ".fr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}$" },
                    { new Guid("148dbb54-77a1-4f61-9a36-066921c33102"), "South Tarawa", "1730", "KI", "KIR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Australian Dollar", "AUD", "Quiribáti", "^[\\w() -]+$", false, null, null, 1730u, ".ki", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("14a03411-9b99-4edc-b40b-219ad5c9de93"), "Oranjestad", "150", "AW", "ABW", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Guilder", "AWG", "Aruba", "^[\\w() -]+$", false, null, null, 150u, ".aw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("150f5637-e321-4915-b731-034e0324aefd"), "Manila", "710", "PH", "PHL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "PHP", "Filipinas", "^[\\w() -]+$", false, null, null, 710u, ".ph", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("16fcd7f2-e885-48d8-9f8e-9d224cc36f32"), "Maputo", "1420", "MZ", "MOZ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Meticail", "MZN", "Moçambique", "^(MZ)?\\d{9}$", false, null, null, 1420u, ".mz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{4}$" },
                    { new Guid("185d491a-b020-44e0-98fd-ec4528390bc9"), "San Juan", "1670", "PR", "PRI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Porto Rico", "^[\\w() -]+$", false, null, null, 1670u, ".pr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("19d1beb8-c994-40dd-b40b-7e5d5602e87c"), "Abu Dhabi", "600", "AE", "ARE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dirham", "AED", "Emiratos Árabes Unidos", "^[\\w() -]+$", false, null, null, 600u, ".ae", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("1b84b622-d8c6-4805-bbb0-c4bd85dd51dc"), "Doha", "420", "QA", "QAT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rial", "QAR", "Catar", "^[\\w() -]+$", false, null, null, 420u, ".qa", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("1ed82771-b814-44e7-832e-2cb8e2683563"), "Madrid", "650", "ES", "ESP", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Espanha", "^(ES)?\\d{8}[A-Za-z]$", false, null, null, 650u, ".es", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}?$" },
                    { new Guid("1f65495d-4214-42a8-9213-aa006a880064"), "London", "1740", "GB", "GBR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "GBP", "Reino Unido", "^(GB)?([0-9]{9}([0-9]{3})?|[A-Z]{2}[0-9]{3})$", false, null, null, 1740u, ".uk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^(?:(?:[A-PR-UWYZ][0-9]{1,2}|[A-PR-UWYZ][A-HK-Y][0-9]{1,2}|[A-PR-UWYZ][0-9][A-HJKSTUW]|[A-PR-UWYZ][A-HK-Y][0-9][ABEHMNPRV-Y]) [0-9][ABD-HJLNP-UW-Z]{2}|GIR 0AA)$" },
                    { new Guid("1f96fc9c-2176-4604-8d39-0529b401b220"), "Saint George´s", "800", "GD", "GRD", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "Granada", "^[\\w() -]+$", false, null, null, 800u, ".gd", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("21468145-7df3-49cd-a50e-5579d1f0221d"), "Dublin", "1080", "IE", "IRL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Irlanda", "^(IE)?[0-9]S[0-9]{5}L$", false, null, null, 1080u, ".ie", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[A-Z]{3}s[A-Z]{4}?$" },
                    { new Guid("22c7590d-4806-420a-82ba-57f762d34eb0"), "Quito", "610", "EC", "ECU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Equador", "^[\\w() -]+$", false, null, null, 610u, ".ec", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("23749287-188a-4ac3-8dc3-145ee2f50297"), "Seoul", "520", "KR", "KOR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Won", "KRW", "Coreia do Sul", "^[\\w() -]+$", false, null, null, 520u, ".kr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("23bd0331-52fe-471f-95b0-0cd3d5158e4c"), "Kuala Lumpur (legislative/judical) and Putrajaya (administrative)", "1290", "MY", "MYS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ringgit", "MYR", "Malásia", "^[\\w() -]+$", false, null, null, 1290u, ".my", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("24853202-0a3b-4b69-a01e-0a46ac74e01a"), "Monaco", "1440", "MC", "MCO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Mónaco", "^[\\w() -]+$", false, null, null, 1440u, ".mc", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("29ed63c7-091d-4fd7-9a82-dd1560125efc"), "Pago Pago", "1840", "AS", "ASM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Samoa Americana", "^[\\w() -]+$", false, null, null, 1840u, ".as", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2a038036-a19f-43b6-b4e7-94e7bf5bc405"), "Stanley", "990", "FK", "FLK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "FKP", "Ilhas Falkland", "^[\\w() -]+$", false, null, null, 990u, ".fk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2a65b377-7f6f-47ee-bcf3-4e05cf2dca8d"), "Papeete", "1650", "PF", "PYF", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "CFP Franc", "XPF", "Polinésia Francesa", "^[\\w() -]+$", false, null, null, 1650u, ".pf", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2a9d745e-fee4-4e6d-858d-c4d520a27f87"), "Port Moresby", "1610", "PG", "PNG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kina", "PGK", "Papua-Nova Guiné", "^[\\w() -]+$", false, null, null, 1610u, ".pg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2b940131-17e0-4dd5-aa59-ba9fab8f4130"), "Maseru", "1180", "LS", "LSO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Loti", "LSL", "Lesoto", "^[\\w() -]+$", false, null, null, 1180u, ".ls", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2cc87479-29e0-4734-8489-34c319c9446d"), "Nairobi", "1710", "KE", "KEN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Shilling", "KES", "Quénia", "^[\\w() -]+$", false, null, null, 1710u, ".ke", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2de2c561-a3ae-41e2-8a56-a9594a678156"), "Vatican City", "2210", "VA", "VAT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Vaticano", "^[\\w() -]+$", false, null, null, 2210u, ".va", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("2e29982e-8ddc-43da-b41c-bdc6efc04117"), "Road Town", "1030", "VG", "VGB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Ilhas Virgens Britânicas", "^[\\w() -]+$", false, null, null, 1030u, ".vg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("300f8178-752e-4f37-9530-2a282c08aa10"), "San Marino", "1870", "SM", "SMR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "São Marinho", "^[\\w() -]+$", false, null, null, 1870u, ".sm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("31a92a15-551c-4062-a4a7-16eff68671bf"), "Niamey", "1510", "NE", "NER", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Níger", "^[\\w() -]+$", false, null, null, 1510u, ".ne", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("33f1a9ce-9919-4ab8-82ee-e5fd872d406c"), "La Paz (administrative/legislative) and Sucre (judical)", "290", "BO", "BOL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Boliviano", "BOB", "Bolívia", "^[\\w() -]+$", false, null, null, 290u, ".bo", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("34060152-b974-4a44-ae8d-21d461eb4f88"), "Cayenne", "870", "GF", "GUF", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Guiana Francesa", "^[\\w() -]+$", false, null, null, 870u, ".gf", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("352c78cc-9a89-4ee4-b7d5-b741946b26fc"), "Panama", "1600", "PA", "PAN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Balboa", "PAB", "Panamá", "^[\\w() -]+$", false, null, null, 1600u, ".pa", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("37f8bb01-a38d-448a-b68d-72201017e49e"), "Honiara", "1010", "SB", "SLB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "SBD", "Ilhas Salomão", "^[\\w() -]+$", false, null, null, 1010u, ".sb", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("39a3aa10-61f6-49ef-b7b4-78a3872214c7"), "Palikir", "1410", "FM", "FSM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Micronésia", "^[\\w() -]+$", false, null, null, 1410u, ".fm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("39bf0040-601b-493c-939e-e5c2a7d40321"), "Athens", "810", "GR", "GRC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Grécia", "^[\\w() -]+$", false, null, null, 810u, ".gr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("39bf20ab-113b-423a-bfe4-cc1c6cb6d381"), "The Valley", "70", "AI", "AIA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "Anguila", "^[\\w() -]+$", false, null, null, 70u, ".ai", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("39c5ef62-e15e-4681-bd9f-b87693242817"), "Djibouti", "1140", "DJ", "DJI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "DJF", "Jibuti", "^[\\w() -]+$", false, null, null, 1140u, ".dj", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("3a3de6f4-5210-4510-ae3c-3fd5d8e3accd"), "Belmopan", "240", "BZ", "BLZ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "BZD", "Belize", "^[\\w() -]+$", false, null, null, 240u, ".bz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("3baa76e8-af46-44de-8437-739cbcf39600"), "Ljubljana", "640", "SI", "SVN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Eslovénia", "^(SI)?[0-9]{8}$", false, null, null, 640u, ".si", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^(d{4}?$)|([A-Z]{2}-d{4}?)$" },
                    { new Guid("3c2fd506-124b-4090-bfe5-83280e719508"), "George Town", "970", "KY", "CYM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "KYD", "Ilhas Caimão", "^[\\w() -]+$", false, null, null, 970u, ".ky", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("3d3ff3ee-da44-4486-afc8-00c969c39a78"), "Addis Ababa", "680", "ET", "ETH", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Birr", "ETB", "Etiópia", "^[\\w() -]+$", false, null, null, 680u, ".et", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("3dd94b9e-dde1-4736-ab44-ac8c811dade4"), "Guatemala", "850", "GT", "GTM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Quetzal", "GTQ", "Guatemala", "^[\\w() -]+$", false, null, null, 850u, ".gt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("3e319bb5-d55f-4458-a9a8-1407254af9ac"), "Moroni", "490", "KM", "COM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "KMF", "Comores", "^[\\w() -]+$", false, null, null, 490u, ".km", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("3e68c351-04cc-4c35-8eaf-1e6ea3bbb40d"), "Lilongwe", "1300", "MW", "MWI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kwacha", "MWK", "Malávi", "^[\\w() -]+$", false, null, null, 1300u, ".mw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("40ec1e1c-564a-49d7-b95b-16a8d781a21e"), "Dar es Salaam (administrative/judical) and Dodoma (legislative)", "2050", "TZ", "TZA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Shilling", "TZS", "Tanzânia", "^[\\w() -]+$", false, null, null, 2050u, ".tz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("425c47ae-ad2f-4f11-865d-b564afc0949a"), "Brasilia", "320", "BR", "BRA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Real", "BRL", "Brasil", "^\\d{3}\\.?\\d{3}\\.?\\d{3}-?\\d{2}$|^\\d{2}\\.?\\d{3}\\.?\\d{3}\\/?\\d{4}-?\\d{2}$", false, null, null, 320u, ".br", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}-?\\d{3}$" },
                    { new Guid("4307de78-d76c-45af-825a-5039e28434c2"), "Muscat", "1570", "OM", "OMN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rial", "OMR", "Omã", "^[\\w() -]+$", false, null, null, 1570u, ".om", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("44594a1c-cc05-40a0-ab2e-800756f1ffa3"), "N´Djamena", "440", "TD", "TCD", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XAF", "Chade", "^[\\w() -]+$", false, null, null, 440u, ".td", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("451c6815-1cbf-489e-854c-03c5acad4256"), "Hanoi", "2230", "VN", "VNM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dong", "VND", "Vietname", "^[\\w() -]+$", false, null, null, 2230u, ".vn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("456a1913-e53d-43db-b48b-33588f5a85f6"), "Brazzaville", "500", "CG", "COG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XAF", "Congo-Brazzaville", "^[\\w() -]+$", false, null, null, 500u, ".cg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("46bd2c69-4f98-4ac7-b65f-19c1321265ab"), "Victoria", "1900", "SC", "SYC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupee", "SCR", "Seicheles", "^[\\w() -]+$", false, null, null, 1900u, ".sc", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("46f349f1-3851-48a9-989c-ee33c6db1d1b"), "Nuku´alofa", "2100", "TO", "TON", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pa┬┤anga", "TOP", "Tonga", "^[\\w() -]+$", false, null, null, 2100u, ".to", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("48eda90f-871c-4656-a283-b1d32cea0a8f"), "Vienna", "170", "AT", "AUT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Áustria", "^(AT)?U[0-9]{8}$", false, null, null, 170u, ".at", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("4ad7cfde-f5d9-4ebd-b9e2-5144d74bd923"), "Ponta Delgada", "1700", "PT-AC", "PRT-AC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Portugal - Região Autónoma dos Açores", "^(PT)?[0-9]{9}$", false, null, null, 1700u, ".pt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{4}(-\\d{3})?$" },
                    { new Guid("4addc87c-88fb-4059-8dac-84ee383d2348"), "Gibraltar", "790", "GI", "GIB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "GIP", "Gibraltar", "^[\\w() -]+$", false, null, null, 790u, ".gi", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("4dfc08ef-efc9-4e6b-9b3c-d441ab56373f"), "Grytviken", "780", "GS", "SGS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound Sterling", "GBP", "Geórgia do Sul e Sandwich do Sul", "^[\\w() -]+$", false, null, null, 780u, ".gs", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("4ef05a8c-4f47-41b8-93db-25c7c27c70de"), "Dhaka", "200", "BD", "BGD", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Taka", "BDT", "Bangladeche", "^[\\w() -]+$", false, null, null, 200u, ".bd", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("4f074a4f-d39c-4d95-983a-9afeba3f43ff"), "Lusaka", "2240", "ZM", "ZMB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kwacha", "ZMK", "Zâmbia", "^[\\w() -]+$", false, null, null, 2240u, ".zm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("4f7dfcd8-3f81-42cc-b36f-5d3dbc83b83c"), "Berlin", "40", "DE", "DEU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Alemanha", "^(DE)?[0-9]{9}$", false, null, null, 40u, ".de", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}?$" },
                    { new Guid("4f89a992-6d81-4eff-9a85-0cdb2aa9b849"), "Wellington", "1560", "NZ", "NZL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "NZD", "Nova Zelândia", "^[\\w() -]+$", false, null, null, 1560u, ".nz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("54330ec2-307a-4c7c-b7ed-632b3a3743f6"), "Apia", "1830", "WS", "WSM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Tala", "WST", "Samoa", "^[\\w() -]+$", false, null, null, 1830u, ".ws", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("54c6a80e-e34a-4520-88bd-e426232209f7"), "Male", "1310", "MV", "MDV", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rufiyaa", "MVR", "Maldivas", "^[\\w() -]+$", false, null, null, 1310u, ".mv", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("5549af5f-a030-43fc-b708-f4e9358f5108"), "Charlotte Amalie", "1020", "VI", "VIR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Ilhas Virgens Americanas", "^[\\w() -]+$", false, null, null, 1020u, ".vi", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("5577f653-fe0c-48e5-a1ea-a7079c16e4d5"), "Moscow", "1810", "RU", "RUS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ruble", "RUB", "Rússia", "^[\\w() -]+$", false, null, null, 1810u, ".ru", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("55e30a35-0a82-4c59-81cf-774ca81b3f2f"), "Asmara", "620", "ER", "ERI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Nakfa", "ERN", "Eritreia", "^[\\w() -]+$", false, null, null, 620u, ".er", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("561aeecf-868b-4198-9ed6-88b4ead89591"), "Bangui", "1750", "CF", "CAF", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XAF", "República Centro-Africana", "^[\\w() -]+$", false, null, null, 1750u, ".cf", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("565e8313-9ca1-4259-a1a3-c1fdf3a0706b"), "Tegucigalpa", "920", "HN", "HND", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lempira", "HNL", "Honduras", "^[\\w() -]+$", false, null, null, 920u, ".hn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("56ce21f9-4456-4e3c-90a6-7b896fada32e"), "Bangkok", "2020", "TH", "THA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Baht", "THB", "Tailândia", "^[\\w() -]+$", false, null, null, 2020u, ".th", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("57031d29-c958-4b6a-a2c4-c34c09971a9a"), "Gaborone", "310", "BW", "BWA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pula", "BWP", "Botsuana", "^[\\w() -]+$", false, null, null, 310u, ".bw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("57a153a4-0aac-4246-b5fa-e1ab06da0040"), "Castries", "1850", "LC", "LCA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "Santa Lúcia", "^[\\w() -]+$", false, null, null, 1850u, ".lc", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("5857678c-ee49-4731-bace-6bc20ff0a178"), "Thimphu", "370", "BT", "BTN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ngultrum", "BTN", "Butão", "^[\\w() -]+$", false, null, null, 370u, ".bt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("592078b4-3d66-4834-80f2-b954712b4719"), "Saint John´s", "90", "AG", "ATG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "Antígua e Barbuda", "^[\\w() -]+$", false, null, null, 90u, ".ag", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("5c996d87-1926-436b-8bd3-af4d455e2af0"), "Kigali", "1800", "RW", "RWA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "RWF", "Ruanda", "^[\\w() -]+$", false, null, null, 1800u, ".rw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("5d6a9681-21ca-4cc9-b071-35541bc6fea3"), "Fort-de-France", "1360", "MQ", "MTQ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Martinica", "^[\\w() -]+$", false, null, null, 1360u, ".mq", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("5e4b3c25-6489-4472-b128-9fd3283571dd"), "Bratislava", "630", "SK", "SVK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Koruna", "SKK", "Eslováquia", "^(SK)?[0-9]{10}$", false, null, null, 630u, ".sk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^d{4}sd{3}?$" },
                    { new Guid("608decf7-71ee-4851-9c03-b9df0e9a568e"), "Central", "930", "HK", "HKG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Hong Kong Dollar", "HKD", "Hong Kong", "^[\\w() -]+$", false, null, null, 930u, ".hk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("60cb18d6-c430-4f14-afaa-894f5db38f03"), "Yaounde", "390", "CM", "CMR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XAF", "Camarões", "^[\\w() -]+$", false, null, null, 390u, ".cm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("61fe7256-e9d9-429d-b304-1d5b6af1bb5d"), "Khartoum", "1980", "SD", "SDN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "SDG", "Sudão", "^[\\w() -]+$", false, null, null, 1980u, ".sd", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6223edaa-aabd-488a-9c46-bafcc072f903"), "Mbabane (administrative) and Lobamba (legislative)", "1970", "SZ", "SWZ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lilangeni", "SZL", "Suazilândia", "^[\\w() -]+$", false, null, null, 1970u, ".sz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("62f444cb-ff14-44ab-8e8f-ecbf5c4abd37"), "Islamabad", "1620", "PK", "PAK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupee", "PKR", "Paquistão", "^[\\w() -]+$", false, null, null, 1620u, ".pk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("654505c5-f43f-4bd7-8541-30a57ed64515"), "Andorra la Vella", "50", "AD", "AND", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Andorra", "^[\\w() -]+$", false, null, null, 50u, ".ad", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("657fe488-3408-4dda-be22-2fa9bd83d6cb"), "Zagreb", "550", "HR", "HRV", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kuna", "HRK", "Croácia", "^[\\w() -]+$", false, null, null, 550u, ".hr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("66ccfa60-0d22-4eea-bb0f-7fc2a1084c4a"), "Havana", "560", "CU", "CUB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "CUP", "Cuba", "^[\\w() -]+$", false, null, null, 560u, ".cu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6a9faa0a-a09c-4168-afa4-9d6cbe2e0e29"), "Cairo", "590", "EG", "EGY", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "EGP", "Egipto", "^[\\w() -]+$", false, null, null, 590u, ".eg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6aac4558-20cf-4c27-84c4-083fb15f619e"), "Santo Domingo", "1770", "DO", "DOM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "DOP", "República Dominicana", "^[\\w() -]+$", false, null, null, 1770u, ".do", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6b044564-56da-4193-937c-bf8acaf3056a"), "Budapest", "940", "HU", "HUN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Forint", "HUF", "Hungria", "^(HU)?[0-9]{8}$", false, null, null, 940u, ".hu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6b19618b-cc72-4ad8-b350-7085c1b4be89"), "Mexico", "1400", "MX", "MEX", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "MXN", "México", "^[\\w() -]+$", false, null, null, 1400u, ".mx", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6c6b077b-1d72-4a29-9367-ae502b828136"), "Kinshasa", "510", "CD", "COD", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "CDF", "Congo-Kinshasa", "^[\\w() -]+$", false, null, null, 510u, ".cd", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("6ca6a849-7d81-4284-b948-44f87e49c47b"), "Funchal", "1690", "PT-MA", "PRT-MA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Portugal - Região Autónoma da Madeira", "^(PT)?[0-9]{9}$", false, null, null, 1690u, ".pt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{4}(-\\d{3})?$" },
                    { new Guid("6ed069d6-76a7-45bf-9d3e-3d2a19debba0"), "Phnom Penh", "400", "KH", "KHM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Riels", "KHR", "Camboja", "^[\\w() -]+$", false, null, null, 400u, ".kh", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("708713ad-eb26-4b0a-befb-e40c77700b71"), "Bern", "2000", "CH", "CHE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "CHF", "Suíça", "^[\\w() -]+$", false, null, null, 2000u, ".ch", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("7109e368-7894-4081-a1de-842f0433c695"), "Washington, D.C (administrative center)", "1000", "UM", "UMI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "US Dollar", "USD", "Ilhas Menores Distantes dos Estados Unidos", "^[\\w() -]+$", false, null, null, 1000u, ".us", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("71866c59-f265-455b-a6bf-bdb682fb091a"), "Minsk", "270", "BY", "BLR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ruble", "BYR", "Bielorrússia", "^[\\w() -]+$", false, null, null, 270u, ".by", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("71da6ae2-7db6-4839-ae89-7fc21d3962ff"), "Sofia", "340", "BG", "BGR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lev", "BGN", "Bulgária", "^(BG)?[0-9]{9,10}$", false, null, null, 340u, ".bg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("75ab4a5b-ce72-4641-b1ef-a3316502d54a"), "Oslo", "1540", "NO", "NOR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Krone", "NOK", "Noruega", "^[\\w() -]+$", false, null, null, 1540u, ".no", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("78ddbe30-0144-4ddd-ae31-76b71523992e"), "Plymouth", "1460", "MS", "MSR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "Monserrate", "^[\\w() -]+$", false, null, null, 1460u, ".ms", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("7a015af0-910a-484f-b7ec-200da7321f7e"), "Melekeok", "1590", "PW", "PLW", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Palau", "^[\\w() -]+$", false, null, null, 1590u, ".pw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("7a48142b-5969-48b3-8584-85cf560ee658"), "Kingstown", "1890", "VC", "VCT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "São Vicente e Granadinas", "^[\\w() -]+$", false, null, null, 1890u, ".vc", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("7aa82d98-9252-40bc-bd9b-8e377183807b"), "Lome", "2080", "TG", "TGO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Togo", "^[\\w() -]+$", false, null, null, 2080u, ".tg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("7dde6516-c48d-45e7-b2e0-6b448243a6dd"), "Amsterdam (administrative) and The Hague (legislative/judical)", "1580", "NL", "NLD", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Países Baixos", "^(NL)?[0-9]{9}B[0-9]{2}$", false, null, null, 1580u, ".nl", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[1-9][0-9]{3}\\s?([a-zA-Z]{2})?$" },
                    { new Guid("80386640-a12e-4126-8299-88fd0fe127a5"), "New Delhi", "1040", "IN", "IND", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupee", "INR", "Índia", "^[\\w() -]+$", false, null, null, 1040u, ".in", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("81716524-3790-4953-a402-b47e200f993b"), "Maxwell Bay (unofficial capital)", "80", "AQ", "ATA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "AAD (unofficial c.)", "AAD", "Antárctida", "^[\\w() -]+$", false, null, null, 80u, ".aq", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("84395438-c1be-4500-9168-fae35c6e82a4"), "Vaduz", "1230", "LI", "LIE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "CHF", "Listenstaine", "^[\\w() -]+$", false, null, null, 1230u, ".li", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("84d0d457-52b4-4f56-ae7c-42ee48b4c8cc"), "Suva", "700", "FJ", "FJI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "FJD", "Fiji", "^[\\w() -]+$", false, null, null, 700u, ".fj", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("86043634-35c1-4d6f-b026-8edc5b361a4e"), "Bogota", "480", "CO", "COL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "COP", "Colômbia", "^[\\w() -]+$", false, null, null, 480u, ".co", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("87826477-e491-4d76-bd89-dddecd50e4ff"), "Jerusalem", "1100", "IL", "ISR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Shekel", "ILS", "Israel", "^[\\w() -]+$", false, null, null, 1100u, ".il", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("88098e06-4a87-4d0f-82dd-e63a16f52679"), "Amman", "1150", "JO", "JOR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "JOD", "Jordânia", "^[\\w() -]+$", false, null, null, 1150u, ".jo", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("8817c169-6145-48b2-9543-111f939d9da4"), "Bridgetown", "210", "BB", "BRB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "BBD", "Barbados", "^[\\w() -]+$", false, null, null, 210u, ".bb", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("8cda8366-7912-42c7-9f06-583568b628f5"), "Kingston", "960", "NF", "NFK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "AUD", "Ilha Norfolk", "^[\\w() -]+$", false, null, null, 960u, ".nf", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("8dbead68-f659-4316-bd47-a894e668553f"), "Warsaw", "1660", "PL", "POL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Zloty", "PLN", "Polónia", "^(PL)?[0-9]{10}$", false, null, null, 1660u, ".pl", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^d{2}-d{3}?$" },
                    { new Guid("8e6b8d92-ffdb-471d-a585-745d736e7cb2"), "San Salvador", "1820", "SV", "SLV", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Salvador", "^[\\w() -]+$", false, null, null, 1820u, ".sv", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("8eb796cc-45e6-459b-8ddf-7f6c9c7341ad"), "Bandar Seri Begawan", "330", "BN", "BRN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "BND", "Brunei", "^[\\w() -]+$", false, null, null, 330u, ".bn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("8f63e038-37c3-41db-8143-8e95805e2c0f"), "Taipei", "2030", "TW", "TWN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "TWD", "Taiwan", "^[\\w() -]+$", false, null, null, 2030u, ".tw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("91eb0c51-876c-4fce-ae32-fc66cd033612"), "Malabo", "890", "GQ", "GNQ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XAF", "Guiné Equatorial", "^[\\w() -]+$", false, null, null, 890u, ".gq", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("92ef18d4-8c47-4879-90de-435c564b34ae"), "Bishkek", "1720", "KG", "KGZ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Som", "KGS", "Quirguizistão", "^[\\w() -]+$", false, null, null, 1720u, ".kg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("92f9934e-a1b0-4cc2-90fb-d40eb2e7fdf0"), "Macau", "1260", "MO", "MAC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pataca", "MOP", "Macau", "^[\\w() -]+$", false, null, null, 1260u, ".mo", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("931b8fc4-411b-4e3b-a5ce-9e17643b9f50"), "Yamoussoukro", "530", "CI", "CIV", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Costa do Marfim", "^[\\w() -]+$", false, null, null, 530u, ".ci", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("934fdf9f-9fc0-4331-bb87-0b9ac4fe2c8e"), "Asuncion", "1630", "PY", "PRY", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Guarani", "PYG", "Paraguai", "^[\\w() -]+$", false, null, null, 1630u, ".py", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("9356d69b-42b5-4873-b650-1326e18a5116"), "Porto-Novo", "250", "BJ", "BEN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Benim", "^[\\w() -]+$", false, null, null, 250u, ".bj", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("947d3c9f-0734-4ff7-be17-3ad9a585414e"), "Antananarivo", "1280", "MG", "MDG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ariary", "MGA", "Madagáscar", "^[\\w() -]+$", false, null, null, 1280u, ".mg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("960e4b9e-1188-4123-b085-e3edd435080f"), "Kingston", "1120", "JM", "JAM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "JMD", "Jamaica", "^[\\w() -]+$", false, null, null, 1120u, ".jm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("9655510a-ff58-461e-9719-c037058f10ed"), "Luanda", "60", "AO", "AGO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kwanza", "AOA", "Angola", "^[A-Za-z0-9]+", false, null, null, 60u, ".ao", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w-]+$" },
                    { new Guid("96648d11-776f-4245-aacd-5b8fbde2f425"), "Monrovia", "1210", "LR", "LBR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "LRD", "Libéria", "^[\\w() -]+$", false, null, null, 1210u, ".lr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("974e1d3b-657c-4d9a-9158-1f58d23c6057"), "Port-au-Prince", "910", "HT", "HTI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Gourde", "HTG", "Haiti", "^[\\w() -]+$", false, null, null, 910u, ".ht", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("987cbca0-00e0-4d22-a509-179a6a0cb16b"), "Avarua", "980", "CK", "COK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "NZD", "Ilhas Cook", "^[\\w() -]+$", false, null, null, 980u, ".ck", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("9aeff3a7-89eb-4305-8f54-ba308ce820ae"), "Bissau", "900", "GW", "GNB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Guiné-Bissau", "^[\\w() -]+$", false, null, null, 900u, ".gw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("9b4ad9d9-dc2c-4787-96c8-60f05003bb5f"), "Santiago (administrative/judical) and Valparaiso (legislative)", "450", "CL", "CHL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "CLP", "Chile", "^[\\w() -]+$", false, null, null, 450u, ".cl", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("9cdec5ea-3532-451d-94e6-7f4da5c3be58"), "Algiers", "120", "DZ", "DZA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "DZD", "Argélia", "^[\\w() -]+$", false, null, null, 120u, ".dz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("9e01f9e2-44f4-4b9b-9f28-8c09d5ef21c6"), "Montevideo", "2180", "UY", "URY", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "UYU", "Uruguai", "^[\\w() -]+$", false, null, null, 2180u, ".uy", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a056c006-a34e-4ff6-82f5-f3d8663fb77a"), "Singapore", "1930", "SG", "SGP", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "SGD", "Singapura", "^[\\w() -]+$", false, null, null, 1930u, ".sg", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a12edcd4-01e4-47ed-a072-9943bc91928f"), "Hargeisa", "1950", "SO", "SOM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Somali Shilling", "SOS", "Somália", "^[\\w() -]+$", false, null, null, 1950u, ".so", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a1af74c5-2338-42d2-a808-ef70b3a75d09"), "Tashkent", "2190", "UZ", "UZB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Som", "UZS", "Usbequistão", "^[\\w() -]+$", false, null, null, 2190u, ".uz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a264e56a-a832-48db-8f6b-3cae335917d7"), "Tskhinvali", "770", "GE", "GEO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ruble", "RUB", "Geórgia", "^[\\w() -]+$", false, null, null, 770u, ".ge", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a34883f0-e046-4cf3-97f3-98b80ec5fce8"), "Tiraspol", "1430", "MD", "MDA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Moldovan leu", "MDL", "Moldávia", "^[\\w() -]+$", false, null, null, 1430u, ".md", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a5ba1e13-b530-45fa-b9f2-30233f3d182e"), "Jakarta", "1050", "ID", "IDN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupiah", "IDR", "Indonésia", "^[\\w() -]+$", false, null, null, 1050u, ".id", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a639d4a6-a91f-443f-ad62-63c6f35eca5a"), "Banjul", "750", "GM", "GMB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dalasi", "GMD", "Gâmbia", "^[\\w() -]+$", false, null, null, 750u, ".gm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a67c49bd-f763-44c3-9358-3f737343a7ee"), "Noumea", "1550", "NC", "NCL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XPF", "Nova Caledónia", "^[\\w() -]+$", false, null, null, 1550u, ".nc", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a7b5615c-d82d-4da1-a775-27b82e2f6eb6"), "Sarajevo", "300", "BA", "BIH", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Marka", "BAM", "Bósnia e Herzegovina", "^[\\w() -]+$", false, null, null, 300u, ".ba", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a821ab12-dab6-4da5-9d51-aa348a49ab3a"), "Abuja", "1520", "NG", "NGA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Naira", "NGN", "Nigéria", "^[\\w() -]+$", false, null, null, 1520u, ".ng", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("a9ab45ad-5524-4c9b-b6e0-7011c06f62e1"), "Diego Garcia", "2060", "IO", "IOT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound Sterling", "GBP", "Território Britânico do Oceano Índico", "^[\\w() -]+$", false, null, null, 2060u, ".io", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("aa5ba360-50dc-4176-9445-a333fd345e07"), "Nicosia", "470", "CY", "CYP", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lira", "TRY", "Chipre", "^(CY)?[0-9]{8}L$", false, null, null, 470u, ".nc.tr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("aad65329-1ae6-4b1a-919e-1b8a91623a47"), "Helsinki", "720", "FI", "FIN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Finlândia", "^(FI)?[0-9]{8}$", false, null, null, 720u, ".fi", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}$" },
                    { new Guid("abd612df-6d0c-425a-9627-5696de4f8a4a"), "Manama", "220", "BH", "BHR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "BHD", "Barém", "^[\\w() -]+$", false, null, null, 220u, ".bh", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("af83d53a-a590-4cdc-9f8e-f035c1abfd16"), "Skopje", "1270", "MK", "MKD", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Denar", "MKD", "Macedónia", "^[\\w() -]+$", false, null, null, 1270u, ".mk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b0d69abf-7d39-4b52-902c-b9aa760e60c1"), "Harare", "2250", "ZW", "ZWE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "ZWD", "Zimbabué", "^[\\w() -]+$", false, null, null, 2250u, ".zw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b1abed20-f3e5-4a05-9e52-6854be36f438"), "Praia", "380", "CV", "CPV", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Escudo", "CVE", "Cabo Verde", "^[\\w() -]+$", false, null, null, 380u, ".cv", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b4bfaa55-e17f-416a-b630-e7c365f00b6f"), "Caracas", "2220", "VE", "VEN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Bolivar", "VEB", "Venezuela", "^[\\w() -]+$", false, null, null, 2220u, ".ve", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b57cda0b-794e-45fb-8d05-27e6f664423c"), "Ashgabat", "2130", "TM", "TKM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Manat", "TMM", "Turquemenistão", "^[\\w() -]+$", false, null, null, 2130u, ".tm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b6590bbe-ce24-40f9-b816-f6d9d536bbcc"), "Willemstad", "100", "AN", "ANT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Guilder", "ANG", "Antilhas Neerlandesas", "^[\\w() -]+$", false, null, null, 100u, ".an", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b93a6630-0ec4-4f0c-b42f-f1486f418f3f"), "Basse-Terre", "830", "GP", "GLP", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Guadalupe", "^[\\w() -]+$", false, null, null, 830u, ".gp", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("b98d59fe-c7aa-430a-9c93-b7a5bdb3070d"), "Brussels", "230", "BE", "BEL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Bélgica", "^(BE)?0[0-9]{9}$", false, null, null, 230u, ".be", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ba52fe5e-4ab8-47f1-b7ab-9e75109258fb"), "Tehran", "1060", "IR", "IRN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rial", "IRR", "Irão", "^[\\w() -]+$", false, null, null, 1060u, ".ir", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("bb5dfffe-5bcc-4a8c-8c3c-f693413c24e4"), "Washington", "660", "US", "USA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Estados Unidos", "^\\d{3}-?\\d{2}-?\\d{4}$", false, null, null, 660u, ".us", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}(-\\d{4})?$" },
                    { new Guid("bb7322f3-0cec-422a-806c-7c64c930aa58"), "Tallinn", "670", "EE", "EST", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kroon", "EEK", "Estónia", "^(EE)?[0-9]{9}$", false, null, null, 670u, ".ee", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}$" },
                    { new Guid("bc321002-46b1-41db-a667-20cc551795e2"), "Rome", "1110", "IT", "ITA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Itália", "^(IT)?[0-9]{11}$", false, null, null, 1110u, ".it", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{5}$" },
                    { new Guid("bd52f9f1-a485-4f7e-9a9d-f86a403fc5f3"), "Hagatna", "840", "GU", "GUM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Guame", "^[\\w() -]+$", false, null, null, 840u, ".gu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("bdb89d94-61cc-4544-b9e2-bf85535ae89f"), "Kathmandu", "1490", "NP", "NPL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupee", "NPR", "Nepal", "^[\\w() -]+$", false, null, null, 1490u, ".np", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("be4d3781-dfa0-40fb-ab06-1debf5bf0edd"), "Astana", "430", "KZ", "KAZ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Tenge", "KZT", "Cazaquistão", "^[\\w() -]+$", false, null, null, 430u, ".kz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("be786bfc-dba1-4aa2-ae09-6ee7ee331352"), "Yerevan", "140", "AM", "ARM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dram", "AMD", "Arménia", "^[\\w() -]+$", false, null, null, 140u, ".am", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("c14ca153-4cef-4baa-b3af-620eea3122b9"), "Managua", "1500", "NI", "NIC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cordoba", "NIO", "Nicarágua", "^[\\w() -]+$", false, null, null, 1500u, ".ni", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("c1f1d77c-00b1-4937-b57c-d2c4cc538218"), "Port Louis", "1370", "MU", "MUS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupee", "MUR", "Maurícia", "^[\\w() -]+$", false, null, null, 1370u, ".mu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("c4573127-6dc4-40a1-83f1-4ef8412022aa"), "Ankara", "2140", "TR", "TUR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lira", "TRY", "Turquia", "^[\\w() -]+$", false, null, null, 2140u, ".tr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("c70292da-4675-4125-8f1c-9993498e546a"), "Libreville", "740", "GA", "GAB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XAF", "Gabão", "^[\\w() -]+$", false, null, null, 740u, ".ga", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("c7bb9654-2a93-4906-b419-35b1a9be2617"), "Beijing", "460", "CN", "CHN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Yuan Renminbi", "CNY", "China", "^[\\w() -]+$", false, null, null, 460u, ".cn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("cb70bb1e-3f20-4002-8a24-a5e173c163dc"), "Nassau", "190", "BS", "BHS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "BSD", "Baamas", "^[\\w() -]+$", false, null, null, 190u, ".bs", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("cd2ae62c-3165-441a-9b91-6af2796bd07e"), "Saipan", "1340", "MP", "MNP", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Marianas do Norte", "^[\\w() -]+$", false, null, null, 1340u, ".mp", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("cd998261-c7bf-48f0-8ab8-2e426895505b"), "Dili", "2070", "TL", "TLS", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "USD", "Timor Leste", "^[\\w() -]+$", false, null, null, 2070u, ".tp", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ce4541c4-6bd3-4328-80f7-2982453b91e6"), "Tokyo", "1130", "JP", "JPN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Yen", "JPY", "Japão", "^[\\w() -]+$", false, null, null, 1130u, ".jp", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ceb5340c-16d2-424f-963d-09356c7790ad"), "Kuwait", "1160", "KW", "KWT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "KWD", "Kuwait", "^[\\w() -]+$", false, null, null, 1160u, ".kw", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("cf2f9009-259f-4268-8a30-681762ddacec"), "Kampala", "2170", "UG", "UGA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Shilling", "UGX", "Uganda", "^[\\w() -]+$", false, null, null, 2170u, ".ug", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d033d3f2-b9ea-4653-9a49-a9ee898f5fde"), "Damascus", "1940", "SY", "SYR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "SYP", "Síria", "^[\\w() -]+$", false, null, null, 1940u, ".sy", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d058774f-8e60-42e6-849c-5634757ab79b"), "Beirut", "1200", "LB", "LBN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pound", "LBP", "Líbano", "^[\\w() -]+$", false, null, null, 1200u, ".lb", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d40048fa-629f-4520-9846-183769a62d63"), "Riyadh", "110", "SA", "SAU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rial", "SAR", "Arábia Saudita", "^[\\w() -]+$", false, null, null, 110u, ".sa", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d43f94fb-479a-4734-86ef-18520b7534d4"), "Colombo (administrative/judical) and Sri Jayewardenepura Kotte (legislative)", "1960", "LK", "LKA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Rupee", "LKR", "Sri Lanca", "^[\\w() -]+$", false, null, null, 1960u, ".lk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d6163108-fcc0-4366-955e-d32071e00271"), "Basseterre", "1860", "KN", "KNA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "São Cristóvão e Neves", "^[\\w() -]+$", false, null, null, 1860u, ".kn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d917f0e1-d1b7-4e9b-bd4c-025720287dc9"), "Alofi", "1530", "NU", "NIU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "NZD", "Niue", "^[\\w() -]+$", false, null, null, 1530u, ".nu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d94d2416-3e56-4944-9faa-a67a7c365c1e"), "Stepanakert", "180", "AZ", "AZE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dram", "AMD", "Azerbaijão", "^[\\w() -]+$", false, null, null, 180u, ".az", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("d9a8b7c0-007e-4e1b-aa21-e292dda75ca4"), "Lima", "1640", "PE", "PER", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Sol", "PEN", "Peru", "^[\\w() -]+$", false, null, null, 1640u, ".pe", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("db8ec14b-2990-49cc-b17a-d03b6d7a4278"), "Windhoek", "1470", "NA", "NAM", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "NAD", "Namíbia", "^[\\w() -]+$", false, null, null, 1470u, ".na", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("dbdb4c0a-0749-412b-a85d-88e29389fdfc"), "Mamoudzou", "1390", "YT", "MYT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Mayotte", "^[\\w() -]+$", false, null, null, 1390u, ".yt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("dc81b1a5-e93f-4d22-bcaf-4109e1c18f3e"), "Conakry", "880", "GN", "GIN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "GNF", "Guiné", "^[\\w() -]+$", false, null, null, 880u, ".gn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e22cbfe4-d5fb-4388-9a90-404d6244993f"), "Dushanbe", "2040", "TJ", "TJK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Somoni", "TJS", "Tajiquistão", "^[\\w() -]+$", false, null, null, 2040u, ".tj", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e26c8cb0-6abb-4a07-b758-0f4409e673e9"), "Accra", "760", "GH", "GHA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cedi", "GHS", "Gana", "^[\\w() -]+$", false, null, null, 760u, ".gh", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e3158705-65ce-4482-ab8b-d5006853c919"), "Georgetown", "860", "GY", "GUY", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "GYD", "Guiana", "^[\\w() -]+$", false, null, null, 860u, ".gy", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e6bacaa4-48d5-44e8-9607-e8d406bb3ed3"), "Ouagadougou", "350", "BF", "BFA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Burquina Faso", "^[\\w() -]+$", false, null, null, 350u, ".bf", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e700d196-08fc-4c2c-b73e-03d8dcdaabf9"), "San Jose", "540", "CR", "CRI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Colon", "CRC", "Costa Rica", "^[\\w() -]+$", false, null, null, 540u, ".cr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e7e71215-46b6-4482-b0b1-893b555ee6d1"), "Sao Tome", "1880", "ST", "STP", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dobra", "STD", "São Tomé e Príncipe", "^[\\w() -]+$", false, null, null, 1880u, ".st", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("e7e8c325-a0d4-4908-b148-508ed750676a"), "Lisbon", "1680", "PT", "PRT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "EUR", "Portugal", "^(PT)?[0-9]{9}$", false, null, null, 1680u, ".pt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^\\d{4}-\\d{3}?$" },
                    { new Guid("eb37d086-bcb3-4a0b-ae23-1a5b262330af"), "Paramaribo", "2010", "SR", "SUR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "SRD", "Suriname", "^[\\w() -]+$", false, null, null, 2010u, ".sr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ebb82e34-29b3-4a32-a45f-177aef14b927"), "Bujumbura", "360", "BI", "BDI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "BIF", "Burúndi", "^[\\w() -]+$", false, null, null, 360u, ".bi", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ebd0fe6b-9d70-4896-a708-40aa34b65b79"), "Prague", "1760", "CZ", "CZE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Koruna", "CZK", "República Checa", "^(CZ)?[0-9]{8,10}$", false, null, null, 1760u, ".cz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^d{4}sd{3}?$" },
                    { new Guid("ec07c533-7c54-435b-b789-c7528f8b8230"), "Tripoli", "1220", "LY", "LBY", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "LYD", "Líbia", "^[\\w() -]+$", false, null, null, 1220u, ".ly", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ec6174c1-eb52-4c06-866b-025e29fdfcb3"), "Stockholm", "1990", "SE", "SWE", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kronoa", "SEK", "Suécia", "^(SE)?[0-9]{12}$", false, null, null, 1990u, ".se", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^d{4}sd{3}?$" },
                    { new Guid("ed1c4390-d17b-4daf-be47-a1df2d101a74"), "Bamako", "1320", "ML", "MLI", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Mali", "^[\\w() -]+$", false, null, null, 1320u, ".ml", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ed4d2b68-5b35-4e2d-bf55-f48bd6372d6c"), "Baghdad", "1070", "IQ", "IRQ", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinar", "IQD", "Iraque", "^[\\w() -]+$", false, null, null, 1070u, ".iq", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ed57edb0-03d1-4ab7-b976-82c768beca37"), "Naypyidaw", "280", "MM", "MMR", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kyat", "MMK", "Birmânia", "^[\\w() -]+$", false, null, null, 280u, ".mm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ed5c84ea-a2e5-442a-9a1e-d30895829665"), "Yaren", "1480", "NR", "NRU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "AUD", "Nauru", "^[\\w() -]+$", false, null, null, 1480u, ".nr", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("edbcc5d2-8d1e-4fe6-b71f-ff174dffa6e1"), "Copenhagen", "570", "DK", "DNK", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Krone", "DKK", "Dinamarca", "^(DK)?[0-9]{8}$", false, null, null, 570u, ".dk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ee616a72-b78e-4af8-a68d-7f2842f8dd53"), "Buenos Aires", "130", "AR", "ARG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Peso", "ARS", "Argentina", "^[\\w() -]+$", false, null, null, 130u, ".ar", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("ee8f4bb8-205a-4bac-8153-ab377939a38c"), "Vilnius", "1240", "LT", "LTU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Litas", "LTL", "Lituânia", "^(LT)?([0-9]{9}|[0-9]{12})$", false, null, null, 1240u, ".lt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[A-Z]{2}-d{5}?$" },
                    { new Guid("f1ff75fc-4388-4955-a7aa-bf12b5349848"), "Ottawa", "410", "CA", "CAN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "CAD", "Canadá", "^[\\w() -]+$", false, null, null, 410u, ".ca", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("f215875e-d4c7-45d8-b276-bf72c4b4084f"), "Hamilton", "260", "BM", "BMU", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "BMD", "Bermudas", "^[\\w() -]+$", false, null, null, 260u, ".bm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("f27be1df-f634-4a4c-a474-74f9de315838"), "Port-of-Spain", "2110", "TT", "TTO", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "TTD", "Trindade e Tobago", "^[\\w() -]+$", false, null, null, 2110u, ".tt", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("f38f6cc2-3b21-4a06-b29f-b643401a94d6"), "Tirana", "30", "AL", "ALB", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lek", "ALL", "Albânia", "^[\\w() -]+$", false, null, null, 30u, ".al", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("f426f3bb-8ce3-4387-a1a4-8911ada46a5e"), "Reykjavik", "1090", "IS", "ISL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Krona", "ISK", "Islândia", "^[\\w() -]+$", false, null, null, 1090u, ".is", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("f9350668-6368-4087-9ae5-b8b08ba4eaed"), "Port-Vila", "2200", "VU", "VUT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Vatu", "VUV", "Vanuatu", "^[\\w() -]+$", false, null, null, 2200u, ".vu", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("f990eb0c-2674-450d-99c8-20cf4f04538a"), "Ulaanbaatar", "1450", "MN", "MNG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Tugrik", "MNT", "Mongólia", "^[\\w() -]+$", false, null, null, 1450u, ".mn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("fa11a669-681d-453f-ba23-674337e8d82f"), "Kabul", "10", "AF", "AFG", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Afghani", "AFN", "Afeganistão", "^[\\w() -]+$", false, null, null, 10u, ".af", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("fb138901-c71f-4cf4-807d-94223a199e20"), "Atafu, Nukunonu and Fakaofo", "2090", "TK", "TKL", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "New Zealand Dollar", "NZD", "Tokelau", "^[\\w() -]+$", false, null, null, 2090u, ".tk", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("fc4f8bad-4500-4ccc-b3da-9594d4bd79db"), "Roseau", "580", "DM", "DMA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dollar", "XCD", "Domínica", "^[\\w() -]+$", false, null, null, 580u, ".dm", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" },
                    { new Guid("fc6d5e51-9e7f-473f-9dc2-c7fe36c276c0"), "Riga", "1190", "LV", "LVA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Lat", "LVL", "Letónia", "^(LV)?[0-9]{11}$", false, null, null, 1190u, ".lv", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[A-Z]{2}-d{4}?$" },
                    { new Guid("fea6ee76-d359-4a78-93dd-e16807952c4a"), "Dakar", "1910", "SN", "SEN", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Franc", "XOF", "Senegal", "^[\\w() -]+$", false, null, null, 1910u, ".sn", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "^[\\w() -]+$" }
                });

            migrationBuilder.InsertData(
                table: "Currencies",
                columns: new[] { "Id", "Acronym", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "Entity", "ExchangeRate", "IsDeleted", "Notes", "Order", "Symbol", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("28d16be0-0083-11e4-96ce-00ff2353398c"), "MZN", "420", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Metical", "Mozambique", 55.8069m, false, null, 420u, "MT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("28d692ad-0083-11e4-96ce-00ff2353398c"), "USD", "600", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "US Dollar", "United States,American Samoa,British Virgin Islands,British Indian Ocean Territory,Ecuador,El Salvador,Guam,Haiti,Mariana Islands,Marshall Islands,Micronesia,Palau,Panama,Puerto Rico,Timor Leste,Turks and Caicos Islands,U.S. Minor Outlying Islands,U.S. Virgin Islands", 1.1252m, false, null, 600u, "$", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("28da9212-3423-11e4-96ce-00ff2353398c"), "AOA", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Kwanza", "Angola", 187.58m, false, null, 10u, "Kz", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("28dd2a3a-0083-11e4-96ce-00ff2353398c"), "EUR", "220", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Euro", "European Union: Austria,Belgium,Finland,France,Germany,Greece,Ireland,Italy,Luxembourg,Netherlands,Portugal,Spain,Slovenia. Others: Andorra,Azores,Balearic Islands,Canary Islands,Europa Island,French Guyana,French Southern Territories,Guadeloupe,Juan de Nova,Madeira Islands,Martinique,Mayotte,Monaco,Reunion,Saint Pierre & Miquelon,Saint-Martin,San Marino,Montenegro,Vatican City", 1m, false, null, 220u, "€", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "CustomerTypes",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[] { new Guid("a4b3811f-9851-430d-810e-f8be7ac3f392"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Normal", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") });

            migrationBuilder.InsertData(
                table: "DocumentTypes",
                columns: new[] { "Id", "Acronym", "AcronymLastSerie", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Credit", "CreditDebit", "Designation", "IsDeleted", "Notes", "Order", "PrintCopies", "PrintOpenDrawer", "PrintRequestConfirmation", "PrintRequestMotive", "SaftAuditFile", "SaftDocumentType", "StockMode", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "WayBill", "WsAtDocument" },
                values: new object[,]
                {
                    { new Guid("005ac531-31a1-44bb-9346-058f9c9ad01a"), "OR", 6, "140", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Orçamento", false, null, 140u, 1, false, false, false, true, 2, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, false },
                    { new Guid("09b6aa6e-dc0e-41fd-8dbe-8678a3d11cbc"), "FR", 6, "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, 0, "Fatura-Recibo", false, null, 40u, 1, true, false, true, true, 1, 1, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, true },
                    { new Guid("235f06f3-5ec3-4e13-977b-325614b07e35"), "CC", 6, "170", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, -1, "Entrada Conta Corrente", false, null, 170u, 1, false, false, false, false, 0, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, false },
                    { new Guid("2c69b109-318a-4375-a573-28e5984b6503"), "FS", 6, "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, 0, "Fatura Simplificada", false, null, 30u, 1, true, false, true, true, 1, 1, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, true },
                    { new Guid("3942d940-ed13-4a62-a352-97f1ce006d8a"), "ND", 6, "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, -1, "Nota de Débito", false, null, 50u, 1, false, false, true, true, 1, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, true },
                    { new Guid("63d8eb04-983c-4524-96de-979a240b362c"), "GC", 6, "100", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Guia de Consignação", false, null, 100u, 1, false, false, true, true, 3, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, true },
                    { new Guid("6f4249d0-4aaf-4711-814f-7f9533a1ef7f"), "FP", 6, "150", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Fatura Pró-Forma", false, null, 150u, 1, false, false, false, true, 2, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, false },
                    { new Guid("7af04618-74a6-42a3-aaba-454b7076f5a6"), "FT", 6, "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, -1, "Fatura", false, null, 10u, 1, false, false, true, true, 1, 1, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, true },
                    { new Guid("95f6a472-1b12-43aa-a215-a4b406b18924"), "GR", 6, "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Guia de Remessa", false, null, 70u, 1, false, false, true, true, 3, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, true },
                    { new Guid("96bcf534-0dab-48bb-a69e-166e81ae6f7b"), "GT", 6, "80", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Guia de Transporte", false, null, 80u, 1, false, false, true, true, 3, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, true },
                    { new Guid("a009168d-fed1-4f52-b9e3-77e280b18ff5"), "RC", 6, "160", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, 1, "Recibo", false, null, 160u, 1, true, false, true, true, 4, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, false },
                    { new Guid("afed98d3-eae7-43a7-a7be-515753594c8f"), "DC", 6, "120", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Documento de Conferência", false, null, 120u, 1, false, false, true, true, 2, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, false },
                    { new Guid("b8554d36-642a-4083-b608-8f1da35f0fec"), "FC", 6, "130", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, -1, "Fatura de Consignação", false, null, 130u, 1, false, false, true, true, 2, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, false },
                    { new Guid("f03d2788-bed6-41ab-8d44-100039103e83"), "GD", 6, "110", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Guia ou Nota de Devolução", false, null, 110u, 1, false, false, true, true, 3, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, true },
                    { new Guid("f8878cf5-0f88-4270-8a55-1fc2488d81a2"), "FT", null, "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, -1, "Fatura (Guia)", false, null, 20u, 1, false, false, true, true, 1, 1, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, true },
                    { new Guid("f8e96786-fed8-4143-be9e-b03c3a984a2c"), "GA", 6, "90", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, null, "Guia de Movimentação de Ativos Fixos Próprios", false, null, 90u, 1, false, false, true, true, 3, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true, true },
                    { new Guid("fa924162-beed-4f2f-938d-919deafb7d47"), "NC", 6, "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, 1, "Nota de Crédito", false, null, 60u, 1, false, false, true, true, 1, 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, true }
                });

            migrationBuilder.InsertData(
                table: "InputReaders",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "ReaderSizes", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("674da945-f177-4121-a538-72e8799404e6"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Leitor de Cartões Genérico", false, null, 20u, "7,10,13", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f1c969b4-1022-4977-ac1a-26d3bec19c7a"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Leitor de Código de Barras Genérico", false, null, 10u, "9,13", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "MeasurementUnits",
                columns: new[] { "Id", "Acronym", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("176429e9-38f2-42ae-8cb6-32c5aa055ac4"), "M3", "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Metro Cúbico", false, null, 70u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4bbdb44a-c15a-4133-9eff-bbb6ce179d61"), "Lt", "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Litro", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), "Un", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Unidade", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("63f94a2e-30ae-4dae-bf2e-71e7dc49b0ff"), "Hr", "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Hora", false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d04d07e2-671c-4555-a177-da7634419a9b"), "Kg", "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Quilograma", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d9ff39ae-58ce-4c86-a267-899b11373380"), "Mt", "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Metro", false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("db6bf60c-c2b2-4130-b092-fbc78ce683fd"), "M2", "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Metro Quadrado", false, null, 60u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "MovementTypes",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "VatDirectSelling" },
                values: new object[,]
                {
                    { new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Normal", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false },
                    { new Guid("88e92456-cea4-4a32-ad43-9c3aafb3033b"), "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Take-Away", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true },
                    { new Guid("9e3d68b5-5aae-459b-969d-dd039b33e8cd"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Consumo Próprio", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false },
                    { new Guid("ab506a3c-4aec-4427-9b71-ce9f0269ce7c"), "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Entrega ao Domicílio", false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), true }
                });

            migrationBuilder.InsertData(
                table: "PaymentConditions",
                columns: new[] { "Id", "Acronym", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("10007044-2ad3-47a1-812c-d3f91203e50e"), "L60", "80", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Letra 60 dias", false, null, 80u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("198235e4-12e3-42ad-b6fb-2675b5baeac2"), "30", "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "30 Dias", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("27c320aa-6c51-4a8e-94cd-c7e07a3b5d66"), "L30", "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Letra 30 dias", false, null, 70u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3464045c-9776-48f8-83ad-9bb741526965"), "60", "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "60 Dias", false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4261daa6-c0bd-4ac9-949a-cae0be2dd472"), "PP", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pronto Pagamento", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("989e65f9-ea5f-47c1-8505-1c0038e9a552"), "15", "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "15 Dias", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bb487817-8819-4fdd-a3ea-b302f32a4ce9"), "90", "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "90 Dias", false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c07a5c41-37b2-4bf3-9469-5faf1799a89f"), "LPD", "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Letra p/Desconto", false, null, 60u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cf94d207-e4c1-4f7b-913e-eaf3df60bc88"), "L90", "90", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Letra 90 dias", false, null, 90u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "PaymentMethods",
                columns: new[] { "Id", "Acronym", "AllowPayback", "ButtonIcon", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "ResourceString", "Symbol", "Token", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("0271601b-6e29-47c4-8518-e6db70472892"), "LS", null, "Icons/icon_pos_payment_type_comecial_paper.png", "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Letra Comercial", false, null, 70u, "pos_button_label_payment_type_comecial_paper", null, "COMERCIAL_PAPER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0eea8170-9853-4e99-9324-eb7317e075b8"), "CD", null, "Icons/icon_pos_payment_type_debit_card.png", "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cartão de Débito", false, null, 20u, "pos_button_label_payment_type_debit_card", null, "DEBIT_CARD", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("178a2e72-60d8-429b-ae25-7558ed40f84e"), "DE", null, "Icons/icon_pos_payment_type_virtual_money.png", "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Dinheiro Eletrónico", false, null, 60u, "pos_button_label_payment_type_virtual_money", null, "VIRTUAL_MONEY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("18109fb6-8117-4816-98b8-51b0326582e3"), "CA", null, "Icons/icon_pos_payment_type_customer_card.png", "400", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cartão Cliente", false, null, 400u, "pos_button_label_payment_type_customer_card", null, "CUSTOMER_CARD", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("194d38bd-a54a-42f0-bf60-254e9a62424b"), "OU", null, "Icons/icon_pos_payment_type_other.png", "100", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Outros Meios", false, null, 100u, "pos_button_label_payment_type_other", null, "OTHER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2bf516c7-9aeb-432d-b321-6db919586cec"), "TR", null, "Icons/icon_pos_payment_type_ticket_restaurant.png", "130", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Ticket Restaurante", false, null, 130u, "pos_button_label_payment_type_ticket_restaurant", null, "TICKET_RESTAURANT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("39ddd898-3be3-4d74-bfd2-5163ebeb8f21"), "MB", null, "Icons/icon_pos_payment_type_cash_machine.png", "80", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "MultiBanco", false, null, 80u, "pos_button_label_payment_type_cash_machine", null, "CASH_MACHINE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3da1ea12-ea22-4527-af34-dea0dfd64504"), "NU", null, "Icons/icon_pos_payment_type_money.png", "90", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Numerário", false, null, 90u, "pos_button_label_payment_type_money", null, "MONEY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4edec9ca-21a9-4423-ae0c-798508c91899"), "TB", null, "Icons/icon_pos_payment_type_bank_transfer.png", "120", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Transferência Bancária ou Débito Direto Autorizado", false, null, 120u, "pos_button_label_payment_type_bank_transfer", null, "BANK_TRANSFER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("536ad245-7459-4462-9bca-1f29d3df31ef"), "CC", null, "Icons/icon_pos_payment_type_visa.png", "200", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pagamento via VISA", false, null, 200u, "pos_button_label_payment_type_visa", null, "VISA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6db009fd-6729-4353-a4d0-d599c4c19297"), "CA", null, "Icons/icon_pos_payment_type_current_account.png", "300", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Conta Corrente", false, null, 300u, "pos_button_label_payment_type_current_account", null, "CURRENT_ACCOUNT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b0a5b64d-979e-4128-8ffa-97c34b919859"), "CS", null, "Icons/icon_pos_payment_type_netting_of_balance.png", "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Compensação de Saldos em Conta-Corrente", false, null, 50u, "pos_button_label_payment_type_netting_of_balance", null, "NETTING_OF_BALANCE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ca312c70-8e4b-4ff9-a549-25e0fe6d4f91"), "CO", null, "Icons/icon_pos_payment_type_bank_check_or_offer_card.png", "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cheque ou Cartão Oferta", false, null, 40u, "pos_button_label_payment_type_bank_check_or_offer_card", null, "BANK_CHECK_OR_OFFER_CARD", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cd9a472a-b495-4d10-9e22-291085185d2a"), "CH", null, "Icons/icon_pos_payment_type_bank_check.png", "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cheque Bancário", false, null, 30u, "pos_button_label_payment_type_bank_check", null, "BANK_CHECK", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f999fc23-353a-409f-be83-fc649823b238"), "PR", null, "Icons/icon_pos_payment_type_exchange_of_property.png", "110", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Permuta de Bens", false, null, 110u, "pos_button_label_payment_type_exchange_of_property", null, "EXCHANGE_OF_PROPERTY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fa7ae225-b0c3-4ebc-a1f2-aa8ffef0c59d"), "CC", null, "Icons/icon_pos_payment_type_credit_card.png", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cartão de Crédito", false, null, 10u, "pos_button_label_payment_type_credit_card", null, "CREDIT_CARD", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "PermissionGroups",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("4c047b35-8fe5-4a4b-ac6e-59c87e0f760a"), "80", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Administração", false, null, 80u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("50d904a3-b1b0-43d9-b545-7713ce6ae6ac"), "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Mensagens", false, null, 60u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7b20b37e-3372-4d9d-a36c-2e69aad762dd"), "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Sessão", false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b070e9e1-ec06-4e31-bec5-396b26c7b244"), "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Documentos", false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bc819dc9-6a4f-4478-82d7-8299621698af"), "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Relatórios", false, null, 70u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d1957779-115a-4c92-884f-30de4de9ff70"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Caixa", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e870f21c-d0a1-4c40-8a23-2337b78395bf"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Mesa", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fb638e54-2213-47c5-b10e-1c2354e594a5"), "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pedidos", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "PermissionItems",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "PermissionGroupId", "Token", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("002d0520-e727-3014-56f6-622ccf96fa3b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("00afc877-a2c8-84fe-8efd-7d2b44763623"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("01099287-02b0-23dd-8a7b-3de0aa46b8b7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CURRENCY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CURRENCY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("013e3a45-f94b-d003-1130-e132e9c3a4e5"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DOCUMENT_PAY", false, null, 0u, null, "BACKOFFICE_DOCUMENT_PAY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("01ae7a15-2972-ee78-f7b6-083a0a5c8977"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_I_O_DEVICES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_I_O_DEVICES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("02ed23d3-9d8b-5cd8-20fc-a04ef5e8b839"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0427eb50-e278-c61c-b323-00484a31374e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "INFLOW_OUTFLOW_OF_PRODUCTS", false, null, 0u, null, "INFLOW_OUTFLOW_OF_PRODUCTS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("04e165f5-626a-24b3-c9e8-92a6ae58a0ca"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("05c37d35-820b-bb67-35ec-064818629099"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COUNTRY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COUNTRY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("069b4adf-41b4-92ad-6e2d-0a2b82b1d4f2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_POS_TERMINAL_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_POS_TERMINAL_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("070aea13-2f5c-c536-6d81-15c9b95aa4d4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_HOLIDAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_HOLIDAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("08e1c8aa-ce84-8615-9eef-31757621fe04"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PROFILE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PROFILE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0a2a635d-b6e7-2d6d-6035-b795d605ccdf"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PROFILE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PROFILE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0c226c74-580d-5697-41b6-26312f31458d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PROFILE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PROFILE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0d101202-75cc-dbb4-306a-9c1fada0dc22"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0d4c453e-9270-3820-1f4f-84d818259512"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0d8f90eb-98d0-0ad3-56c6-fdda438b5fb7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1018d977-9f31-27c7-8737-5cd5958c13b2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1154a701-85a1-21a3-2039-e5133f3e0ca1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "EXTERNAL_APP_COMPOSER", false, null, 0u, null, "EXTERNAL_APP_COMPOSER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1157577b-f002-05a3-46ff-f0dd6b2bd23c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_I_O_DEVICES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_I_O_DEVICES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("14712641-044a-d004-b0d0-365ab9f54585"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_STOCK_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_STOCK_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1511964b-726b-f72e-fd31-a3ddbbf8ea8c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PERMISSIONS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PERMISSIONS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("16153ba6-9338-248a-35f5-16501b3ad1e9"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SUBCATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SUBCATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("17507ae2-9b95-a0f4-668d-914f097adf58"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("17888151-02dc-8802-3eed-a45caeb11063"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("17a78e2e-2915-0d38-d3d5-cb0d518bf8bf"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_INVENTORY", false, null, 0u, null, "REPORT_INVENTORY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("17d48a83-23bb-8d7a-4aef-0a5e65024b00"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("18c9494e-3b92-9b82-9714-4e86f102d99e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PROFILE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PROFILE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1b50bbf1-57ad-bc26-b467-caf33d56d502"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_EXPORT_COSTUMERS", false, null, 0u, null, "BACKOFFICE_SYSTEM_EXPORT_COSTUMERS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1be2c4e2-a560-0445-a49c-5529f025f9c9"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_USERS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_USERS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1c17e378-c2f4-acbe-71b5-2e74c063f411"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DISCOUNT_BY_USER", false, null, 0u, null, "REPORT_DISCOUNT_BY_USER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1d394c34-a964-46a2-8a47-8c01281712c7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT", false, null, 0u, null, "FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("21b54e89-ff2d-dbab-58cc-b3d55c197e64"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_BALANCE_CUSTOMER", false, null, 0u, null, "REPORT_BALANCE_CUSTOMER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("222e7971-bde5-07b8-eb10-5562f5cb5628"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2268afce-5093-bdf9-990c-9e0cc753b3ff"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("228e2c41-0645-6e22-b150-a9532333b441"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COUNTRY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COUNTRY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("23715336-19d5-f23a-8fb9-59b8be3aa397"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("23c6f59c-5a6c-3d1a-60d5-e1e2e459b027"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOTAL_CASHIER", false, null, 0u, null, "REPORT_TOTAL_CASHIER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("24f51a8f-c9a7-63d0-26c1-7f4d067cdd6f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_USERS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_USERS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2515e172-93db-818c-a8b4-263c75c20a09"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_USER_EMPLOYEE", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_USER_EMPLOYEE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2622ebaf-682c-cc34-49a9-a1b37c314bc8"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2628edfe-8743-e70c-f7b5-88c2b39119fb"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_POS_TERMINAL_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_POS_TERMINAL_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("285876bb-080c-0b0a-49ba-575e21913655"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("285b7913-5527-31c6-7e7f-682f329c65a7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TABLE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TABLE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("28e2f13c-d734-a1ff-a42a-544e4d7043d2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("293495fb-b02e-7fec-97d3-b310c17ba314"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SUBCATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SUBCATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("29716564-8314-6dcc-4b92-90eb1b7db50a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_TERMS_OF_PAYMENT_PAYMENT", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_TERMS_OF_PAYMENT_PAYMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("298a0c41-18b2-30cf-0a2b-fb3626472100"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORTS_ACCESS", false, null, 0u, null, "REPORTS_ACCESS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2a46e6a9-6f09-7725-2af3-071f47d21b9e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2b38fc6d-0fc4-76b0-bade-ef998633d022"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_IVA", false, null, 0u, null, "RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2cbf7b46-2104-916c-3c63-65a12ba4ae83"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SEATING_AREA_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SEATING_AREA_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2cc55b32-9177-721b-7c82-d77d3cbee65f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SUBCATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SUBCATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2fe1e5a1-1cf8-9e4a-b540-982eeead745f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_CONSUMPTION_OF_PRODUCTS_BY_EMPLOYEES", false, null, 0u, null, "REPORT_CONSUMPTION_OF_PRODUCTS_BY_EMPLOYEES", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("30839392-4a3c-2191-ebc1-b280429bcbe0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("320cb5d7-008e-dfa5-ac07-7626a814b9df"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_CUSTOMER", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_CUSTOMER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3305c3ad-6b0d-3f25-dd96-d3a8f5f2039c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "TICKET_LIST_UPDATE_PRICE", false, null, 0u, null, "TICKET_LIST_UPDATE_PRICE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("333a0875-95c8-cc79-dd4a-441a2bc97bf6"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TABLE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TABLE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("33775dd0-3aca-4f29-8d37-c8651afd49ac"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOTAL_BY_SEATING_AREA", false, null, 0u, null, "REPORT_TOTAL_BY_SEATING_AREA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("337a70a6-44ed-00af-b533-224ca6627165"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_DAY", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_DAY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("33dfeb30-de7e-2906-6f73-aa7dcc7dcd41"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("34913435-b96c-2f83-bebf-c48e258fc309"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_USER_EMPLOYEE", false, null, 0u, null, "REPORT_SALES_BY_USER_EMPLOYEE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3667c218-e399-c5d9-5a34-e983ec8691c9"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_BACKUP_COPY", false, null, 0u, null, "BACKOFFICE_SYSTEM_BACKUP_COPY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3845b4f5-7858-ee4e-5a22-55fc5e668e06"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("38f34842-f878-ab87-997a-9036e9926a86"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SUBCATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SUBCATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("399374ec-c2d8-4feb-def4-442d3ddc6702"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("39cbff36-6cd5-305b-bc87-fa35f45f4ec0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_TERMINAL", false, null, 0u, null, "REPORT_SALES_BY_TERMINAL", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3a421310-991d-b6f4-a610-9078216728fb"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3ae546cd-872a-ca26-c41b-4f937760e5ce"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_TYPE_FINANCIAL_DOCUMENT", false, null, 0u, null, "REPORT_SALES_BY_TYPE_FINANCIAL_DOCUMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3bcbc30d-2c5c-b9f6-86e3-37fdc136d576"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3bec0a6a-f422-4866-b0f6-2e72ce9acc81"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3c44d9a4-deb8-c6ff-0bc6-5a94851e876f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA", false, null, 0u, null, "BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("40a6be96-86a4-a619-ea48-a76790048c25"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_DAY", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_DAY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("40ed7a39-85af-f597-b392-b1a11045ec3e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4194da8e-7a79-f081-cc61-575b541741bd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("42663b2d-9895-b259-b121-0c64ecf7f637"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("44a764e0-9248-d620-5d59-f73318b4dfae"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DOCUMENT_VIEW", false, null, 0u, null, "BACKOFFICE_DOCUMENT_VIEW", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("455e487e-b29e-261c-b56e-a00a9d7b4177"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("459c3aa6-3519-4a3c-6686-45dc580690ff"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4640708f-0e40-a550-822b-54c481a05211"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("46c90230-b1d9-1136-d631-7cc1534e96ec"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PROFILE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PROFILE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("47c15e06-305d-94cc-d551-045ccfe42d2c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_GRANT_PRIVILEGES", false, null, 0u, null, "BACKOFFICE_SYSTEM_GRANT_PRIVILEGES", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("489941f3-68d1-2614-3368-6c069b6420c4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("48fe3752-4ec0-6833-e92d-adeebd90f59a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_CURRENCY", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_CURRENCY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4a05a519-c289-a0db-cc18-c174fd4ef1f4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4b1a2b09-4d44-405a-a087-36401e56d8f3"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TAX_WITHHOLDING", false, null, 0u, null, "REPORT_TAX_WITHHOLDING", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4b8d1091-3a72-bc6d-2638-ee6c978762c1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE", false, null, 0u, null, "BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4d205ec3-167f-2978-60b8-27013e8a8cc5"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4dbdb4ad-2c3b-3d0a-e84e-ea66c83017a3"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4e0098a7-b183-0fe3-a89b-45392074b612"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4e036039-0b4a-18b6-4c7e-596b4cab604c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_COUNTRY", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_COUNTRY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4e0c217c-ef17-3b56-badb-5aa9da9b6272"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("517b3c27-e224-d4d2-d413-57347709e7cd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PERMISSIONS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PERMISSIONS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("51acb4d3-fc37-1ffc-9fc5-35d0b483e524"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT", false, null, 0u, null, "REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5388a9f3-ded6-b6e2-5e67-f6dd756835f8"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM", false, null, 0u, null, "BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("54a47182-6c1f-6643-f26e-8949cbca8f16"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SUBCATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SUBCATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("55ff8f2d-f940-92c1-17db-1272bcd094f3"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_IMPORT_COSTUMERS", false, null, 0u, null, "BACKOFFICE_SYSTEM_IMPORT_COSTUMERS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("565c117c-446e-bf72-810b-420d70d55672"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOTAL_OFFERS", false, null, 0u, null, "REPORT_TOTAL_OFFERS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("57161ea3-9701-b34b-098e-42d3fcc89db0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("573bb945-f19a-85b0-ae35-108f783d98ef"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_IMPORT_ARTICLES", false, null, 0u, null, "BACKOFFICE_SYSTEM_IMPORT_ARTICLES", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5939c6f6-71dd-0e6c-ed31-64fb98670188"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_USERS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_USERS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("59a793e1-377b-372e-6e39-52206767f2e6"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("59eceb98-6a08-5657-26a5-b404f4905a5b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_STOCKS_BY_SUPPLIER", false, null, 0u, null, "REPORT_STOCKS_BY_SUPPLIER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5ab8dc69-eb8b-c97e-bf80-d9d8cbf64775"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRICE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRICE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5babc1c9-e072-f3ad-f4e4-b0db9ffefa62"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5ce71ff8-0d80-0470-87d7-c9f69cb5a26a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5e1ecfec-a37c-4a81-65f6-faab8b12b738"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TABLE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TABLE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("61e8f3d0-26f6-5ed5-7799-9fdaac6ddaf5"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("62806a75-3495-a882-e8e0-1b5623dea2ce"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("628785a0-0cbd-723c-c87d-700848831029"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6288b770-3ea5-804e-3944-a6d0e785a4fd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_CUSTOMER", false, null, 0u, null, "REPORT_SALES_BY_CUSTOMER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("630c1f5a-e15a-52fa-0004-356f1e7fda72"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_CATEGORY", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_CATEGORY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("635dfdf1-1555-68e4-12ea-9514d54cdda4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_COMPANY_BILLING", false, null, 0u, null, "REPORT_COMPANY_BILLING", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6414b103-f452-fa30-925d-0845fb2ddaf0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("644e5b05-eb81-2fba-dfcd-cc0fb64ba709"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_AUDIT", false, null, 0u, null, "REPORT_AUDIT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("64aa8a1b-df4e-9508-fb72-c23455d8729f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6530e5a3-bf76-f32d-9370-33476d5d07fd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT", false, null, 0u, null, "BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("675b80ff-0f5c-b2a6-cef7-982a88f9c40f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("68cc1b8d-75ca-224d-9ca9-959bbd43a891"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_CANCELED_ITEMS_BY_EMPLOYEE", false, null, 0u, null, "REPORT_CANCELED_ITEMS_BY_EMPLOYEE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("68e740f8-3aa4-2933-09a1-e85634030ede"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_USERS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_USERS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6be71f24-f7db-3197-0943-332c05e8617f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SEATING_AREA_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SEATING_AREA_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6c02d769-034a-3c76-d07d-739e1d9de959"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PERMISSIONS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PERMISSIONS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6d90e4e2-d0ea-c429-4660-17f7c0293a78"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COUNTRY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COUNTRY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6fd39d7f-1cc8-3113-7a6b-fd8843bdfbdd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_COMMISSION", false, null, 0u, null, "REPORT_SALES_COMMISSION", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("72ab1d3c-69c2-00cd-a8c2-d8f238490c8b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOP_EMPLOYEES_RECORDS", false, null, 0u, null, "REPORT_TOP_EMPLOYEES_RECORDS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("742da395-3881-a9e8-8eca-a31d4d800599"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("742fcdcd-c8ea-335e-cc78-12b9074c1dca"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "ORDER_REMOVE_ITEMS", false, null, 0u, null, "ORDER_REMOVE_ITEMS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("74e25408-634d-42e7-84fc-b784dae0f14d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DELIVERY", false, null, 0u, null, "REPORT_DELIVERY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("753612d1-1eca-2940-8a78-871e5ac9fe2e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("75b683a7-a3b2-0f59-ca28-9bff5f5f6bbd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("75fcd7b9-d530-f032-85ce-5ade1d699051"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("77f6c020-410b-937a-0a04-cf893a42a41a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_HOLIDAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_HOLIDAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7809dfbc-2ffd-d7ba-9046-5b18f8c15fd2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TABLE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TABLE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("783ff8e6-3758-1de8-0970-a19ac33b30bc"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_PAYMENT_METHOD_PAYMENT", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_PAYMENT_METHOD_PAYMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7878ab88-f6f3-f88f-58b0-b0b200f90869"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SCALES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SCALES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("79cc708e-60d7-b257-4105-12819b325c2e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7a019f60-904f-2054-7883-21affbb68414"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_EXPORT_ARTICLES", false, null, 0u, null, "BACKOFFICE_SYSTEM_EXPORT_ARTICLES", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7cf1969c-d5a1-df31-499f-bb8ccfb3db69"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_PAYMENT_METHOD_PAYMENT", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_PAYMENT_METHOD_PAYMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7cff57a1-0fbc-11fb-2ee2-52a527a7319a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_CUSTOMERS", false, null, 0u, null, "REPORT_CUSTOMERS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7f83c2f6-ff56-7b6d-fe85-f03bd22add7a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8052f022-ee9a-0df9-f69e-f28fe414404c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SEATING_AREA_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SEATING_AREA_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8111a2f8-5e47-c616-8836-474a3cf3f0ef"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("81b20a62-d035-0be5-1f2e-6d4d6fe49b94"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("81f1ccb9-280a-5bf3-ecdc-477291602269"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DOCUMENT_CREATE", false, null, 0u, null, "BACKOFFICE_DOCUMENT_CREATE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8292593c-fe9c-e723-e3b0-0876b9eeb958"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA_TABLE", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA_TABLE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("82c9db6d-c7bc-1ae1-caf8-b1c769bfc100"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_HOLIDAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_HOLIDAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8531e6d2-74ff-bab8-8745-1980f4ad6e1a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_STOCKS_BY_ARTICLE_VALUE", false, null, 0u, null, "REPORT_STOCKS_BY_ARTICLE_VALUE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("857e1a72-c843-134d-0cd7-8d69a2532be6"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("85b494ab-8c49-c5c8-943b-dcde0874ceb1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8664e0b0-d4cc-7dda-d759-0d8f1dcce534"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("868db204-df50-6b6c-25f1-0f6ae5a73ef1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_CURRENCY", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_CURRENCY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("869c89d7-b5b1-9b08-0c6f-621d1a05a5af"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "RELATORIO_VENDAS_POR_TAXA_IVA", false, null, 0u, null, "RELATORIO_VENDAS_POR_TAXA_IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("86ddc746-40a9-a93c-94ce-6e8a428e7c65"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("87be88f9-0048-027c-b052-7b8af1194bda"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_CUSTOMER_ACCOUNT_BALANCE", false, null, 0u, null, "REPORT_CUSTOMER_ACCOUNT_BALANCE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8800dd53-6f9a-5d25-7a4e-47172d3397eb"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8970f3f8-c5f7-28bd-f10c-4993f3d6f603"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_INVENTORY_MANAGEMENT_STOCK", false, null, 0u, null, "BACKOFFICE_INVENTORY_MANAGEMENT_STOCK", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8a9ff441-02a4-b065-9dfe-c05973cd868f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8bd80710-691d-d390-3b27-d631a8b16d9b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8c4abd03-cf98-7a62-6d0a-85c8e3278edd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PERMISSIONS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PERMISSIONS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8e138c30-3e65-592b-3bb4-612f9c8a65ab"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY", false, null, 0u, null, "REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8f1b874f-2aba-40d6-2e9c-9fe1127dcca6"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("926c65fd-d393-b231-7d0d-d4b46e88d6df"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("92ce35f5-ffed-eb3e-e49f-07625e176dda"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("93c628c4-80e0-da36-9c90-240f86280515"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CURRENCY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CURRENCY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("9581993a-0245-fbf9-9f7b-e2d84d3eaee2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("95b6f5d3-0160-b401-0213-eb5c6571ded2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("9622cab3-69bc-c0e2-2b99-6d679026d587"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_DAY", false, null, 0u, null, "REPORT_SALES_BY_DAY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("9798d33e-e457-b0a7-0183-7a8d4c3a7276"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("97d4eeab-d7d8-8942-dca5-bc9e342af029"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("98868d19-4ffe-3230-28df-63ae01781b21"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SEATING_AREA_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SEATING_AREA_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("9a2d55b9-197f-74e2-ee75-52dc9e618d7a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COMPANY_DETAILS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COMPANY_DETAILS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("9ad8881c-94e3-da07-845c-3f3a6a68634a"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_COUNTRY", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_COUNTRY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("9d877720-a60f-db8a-2170-53288a67bd31"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO", false, null, 0u, null, "RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a006964d-43e0-9ae8-acad-acb3ca591aff"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a051974a-e8b4-2703-0ce0-56edb313218b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a13c2aa7-9118-1bd3-e4a8-ab540084d3bd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "HARDWARE_OPEN_CASH_DRAWER", false, null, 0u, null, "HARDWARE_OPEN_CASH_DRAWER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a2109d09-fa83-5e1b-4001-959d66d3049d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a4a096a2-a25f-759a-d0cb-dd32d0f2b0cc"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_SEATING_AREA", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_SEATING_AREA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a4f4c4df-7009-3043-e4c6-3ce9b584fa23"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a6e08248-2d11-ec04-b14e-51e79e4437a1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_SEATING_AREA_TABLE", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_SEATING_AREA_TABLE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a73bef3d-1442-2094-ff2c-2fef1cd56a04"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a87b13ca-5ea5-c830-ac33-621edeef31f4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SCALES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SCALES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a880c3e7-6908-a65c-edb4-fca810b602fb"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_ON_CREDIT", false, null, 0u, null, "REPORT_SALES_ON_CREDIT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a909b8c1-d4af-e10c-2a17-b2696b46f603"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_USER_EMPLOYEE", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_USER_EMPLOYEE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ab466611-32f5-2133-a5dc-86be6e164e02"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ab6fbe93-3679-fa1a-9bc1-e106a4d2cbed"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SCALES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SCALES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("aca12509-ffc0-8448-d0b6-233b5b9b5160"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_STOCKS_BY_ARTICLE", false, null, 0u, null, "REPORT_STOCKS_BY_ARTICLE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ad970998-85d0-8487-3626-c2bf9f4ee4cd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ae9202c5-3584-7c73-bf8b-04b81e3c1b0c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("aec834fc-11bb-a272-6893-9eb017f6c700"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b03329ba-4717-4faf-9ada-3ee303c70755"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b12596b8-70d0-3f27-3ab7-e032e4a9ca9b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b137d808-b389-e156-b26b-e2b556e6d826"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SCALES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SCALES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b23fee39-b63c-1503-334d-eb632e211423"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b24e877f-9796-93f1-e8c6-fd300076ff1f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PERMISSIONS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PERMISSIONS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b25ce7a7-5431-f7c7-15af-18f0b9aa2c9d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_PAYMENT_METHOD_PAYMENT", false, null, 0u, null, "REPORT_SALES_BY_PAYMENT_METHOD_PAYMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b3f1e8d7-7d5f-8992-1431-45474a3298e8"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_CUSTOMER_ACCOUNT_STATEMENT", false, null, 0u, null, "REPORT_CUSTOMER_ACCOUNT_STATEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b45e40a5-154b-84ac-44e4-a4f1bb7ac540"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b5ca9f6b-350e-792b-1377-a3180df3b435"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM", false, null, 0u, null, "BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b607f531-42a6-d209-888d-c3453dedc389"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_TERMINAL", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_TERMINAL", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b63cd53e-ac9b-c40c-ba8b-6868b03b3b8f"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_COUNTRY", false, null, 0u, null, "REPORT_SALES_BY_COUNTRY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b6424189-4cba-cef4-4b0a-43951a06a9e7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b6e89808-d0fb-5487-31e2-648895f22016"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "TICKET_LIST_REMOVE_ITEMS", false, null, 0u, null, "TICKET_LIST_REMOVE_ITEMS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b845972c-eed8-3044-9d41-be82816f004c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOP_PEAK_HOURS_RECORDS", false, null, 0u, null, "REPORT_TOP_PEAK_HOURS_RECORDS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b8ca9119-c1ce-ba5e-a245-5049357fd437"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DOCUMENT_WORK_SESSION", false, null, 0u, null, "BACKOFFICE_DOCUMENT_WORK_SESSION", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bb775bba-495b-f2ce-0d41-8f8a348e5993"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bc12734d-a97c-fa30-24b3-da84dfb6144e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_I_O_DEVICES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_I_O_DEVICES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bc3c1b54-c3d9-76e8-171e-5f3d0eaa8dc4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bc50082d-e35a-31f4-9bdf-7e127f6a7ecd"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CURRENCY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CURRENCY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bd5776cf-de0d-8db8-eb7b-989f9e149dc0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CURRENCY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CURRENCY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bd6159a1-9a9a-c35f-65a6-a398970e9b1b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("be15cb8c-8837-d99f-6190-9db68a0d90c3"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("be602958-8cbd-3baf-77ea-5e3d1173a0c8"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CURRENCY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CURRENCY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c02e4329-5ccb-3c71-d692-77c0e8e3bd38"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c088dc43-34ee-4df9-7c8a-661c04540287"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c151a83b-c1cb-61eb-dd1d-14ff2b969993"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_REPORTS_MENU_OPEN", false, null, 0u, null, "BACKOFFICE_REPORTS_MENU_OPEN", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c7b933c9-a892-24a2-fbca-73a1e7dd9b11"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c863920f-893f-c17f-1dc8-19ce5f1b9573"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_ACCESS", false, null, 0u, null, "BACKOFFICE_ACCESS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c8e09422-4dec-235f-035e-7499bd396a0e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINTER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINTER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c8e7747e-d80f-02d1-1392-b8bbb3a2edbc"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_CATEGORY_SUBCATEGORY_AND_PRODUCTS", false, null, 0u, null, "REPORT_CATEGORY_SUBCATEGORY_AND_PRODUCTS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c9648343-e7a2-f139-b3b9-17dc9da8cb05"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_USERS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_USERS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c99840d7-6241-0147-d991-5c25ddbd31a2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_STOCKS_BY_WAREHOUSE_STOCKS", false, null, 0u, null, "REPORT_STOCKS_BY_WAREHOUSE_STOCKS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cb189420-bc27-6888-58a3-c02940c8e5a5"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY_SUBCATEGORY", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY_SUBCATEGORY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cc8b6ce2-d540-c6ed-e0a1-73b762bf832d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SHIFTS_WORK_DAY", false, null, 0u, null, "REPORT_SHIFTS_WORK_DAY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cca6b91b-d4c8-92c8-189a-4b18e806c420"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT", false, null, 0u, null, "BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ceab77e8-8300-0009-906c-efd6a952d6db"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_WORKING_HOURS", false, null, 0u, null, "REPORT_WORKING_HOURS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cf6f7362-d51d-3c44-acaa-ada3d9a1ff5c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cfc2943d-a00c-5b4b-b2d4-2557e43409d2"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_HOLIDAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_HOLIDAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d1ec8056-072d-c475-f657-05c4e5f1f4b3"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_SIZE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d1f655fc-4239-defc-7a36-cb764e9fd6a5"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d2197b1c-b0ce-0780-aa0b-e87ba63fe67e"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SERVICE_TYPE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d28aee28-fce5-44b8-4eb5-558419f77dde"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TABLE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TABLE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d31695e9-0946-dcd4-f07e-e98d96329585"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_POS_TERMINAL_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_POS_TERMINAL_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d4cee0e8-6102-36c3-6741-515506132b87"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_I_O_DEVICES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_I_O_DEVICES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d5e68433-3df3-bb1e-8a59-e3f99114ee96"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d603971b-5608-ec3c-2f58-8cd5817cab99"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d62c6fcf-1bc0-bb83-5838-c1e358d8c1f0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d7f9beda-0b05-4395-4829-e59461d7e0e5"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d7fe0ad8-fea1-9cfa-0ab2-fbacdd4de614"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_HOLIDAY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_HOLIDAY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d8b61eee-78bf-5a2b-07dd-9338dc41517c"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("da66604e-0134-d97d-9469-a9c96b5c9557"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA", false, null, 0u, null, "REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("dde74cd6-aeef-15c1-3168-2b09b0551129"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("de2fd8e8-7158-2598-5a03-bf4b4e8d66e0"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_I_O_DEVICES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_I_O_DEVICES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("dfacad7f-6c14-e254-7c87-afbee22a2488"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_CATEGORY_SUBCATEGORY", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_CATEGORY_SUBCATEGORY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e06aaabe-3a25-c5e6-237d-86e7c90c2e82"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e1c377ba-ec53-48c0-2c78-a2094ef9f737"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PAYMENT_METHOD_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e1e4aa10-cea9-8ee9-d33c-1ecc14dbcfaf"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING", false, null, 0u, null, "REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e291ec89-f660-5a22-4162-1ab4a3afdb34"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_EMPLOYEE", false, null, 0u, null, "REPORT_SALES_BY_EMPLOYEE", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e61119f8-5470-ab73-b475-534d7325c135"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SEATING_AREA_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SEATING_AREA_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e63e8965-df55-b94d-fbf3-95c4d0f25960"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_TYPE_FINANCIAL_DOCUMENT", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_TYPE_FINANCIAL_DOCUMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e6f14588-518a-9dc8-3344-beaf0ccdc113"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COUNTRY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COUNTRY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e7ae5fe9-f281-3b9b-d532-460c66c6519d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_DOCUMENT_PAYMENTS", false, null, 0u, null, "BACKOFFICE_DOCUMENT_PAYMENTS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e7c69e4b-0941-49fa-2ed8-d049fa43af09"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_BALANCE_SHEET", false, null, 0u, null, "REPORT_BALANCE_SHEET", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e9cb6c96-2e52-efa2-8037-604ee5eb3b1b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRICE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRICE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ea7763d2-6fca-57b0-a165-43a363186af7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "WORK_SESSIONS_ALL_OPERATIONS", false, null, 0u, null, "WORK_SESSIONS_ALL_OPERATIONS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("eab20e34-71fe-a29e-ba8f-64372825d748"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("eadbb5ea-5a88-bd44-45ef-c19d30134751"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("eb221d7b-a3b1-0088-8cb6-2e8f43d32548"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ec43d1ee-d18e-0179-b341-ca2eb6af8f69"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_STOCK_MOVEMENTS_PRODUCTS", false, null, 0u, null, "REPORT_STOCK_MOVEMENTS_PRODUCTS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ed9ba36b-aeab-7cea-0d7a-d0c844cabd29"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ee07964f-6ed3-eee3-8e37-140d8b0562c4"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ef455d5c-d52a-2705-05cd-bf32eee2a3cb"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_BY_TYPE_FINANCIAL_DOCUMENT", false, null, 0u, null, "REPORT_DETAILED_SALES_BY_TYPE_FINANCIAL_DOCUMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f0131f1a-5cc9-e561-1a53-d53ff574faab"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_SCALES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_SCALES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f0ef2caf-7dfb-d0fd-ba01-ca7c80255338"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f0f46ed8-4e65-7e9a-b8b1-d5103189dfd8"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f1b04153-6c3c-4b90-b3be-3598d964d4a1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_INVOICE_SERIES_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f262fefa-183a-c64a-e5b5-1e9ddcc84f63"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_CUSTOMER", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_CUSTOMER", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f399c2af-92d3-9ffa-6201-9052b0260e44"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CATEGORY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CATEGORY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f3a4113b-ee40-292b-712d-9683eff7bbc9"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_CLASS_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f43cf424-1934-8386-f73f-ec4a75248275"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f45291ff-4bd0-87d5-5d10-afe12076f75d"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f5d13da3-82a3-ef61-548d-4432a3b70037"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f63f4915-974c-93bd-624b-760f254da307"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_CUSTOMER_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_CUSTOMER_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f9bf6e5a-0808-19a5-0cea-83773eaa4880"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fa26da43-7637-f241-ed3e-3ab900f30639"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_COUNTRY_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_COUNTRY_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fa2c4169-8393-9804-30a2-e92a26a2acd7"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES", false, null, 0u, null, "REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fb1d6277-9f90-13f2-bd47-8bbae7e8e90b"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_SALES_BY_CURRENCY", false, null, 0u, null, "REPORT_SALES_BY_CURRENCY", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fbb7a554-8993-5f92-029a-69bf8f0f2841"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_PRODUCT_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_PRODUCT_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fd450ec0-7809-c327-f9af-a51f7543f1f1"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "REPORT_DETAILED_SALES_GROUPED_BY_TERMS_OF_PAYMENT_PAYMENT", false, null, 0u, null, "REPORT_DETAILED_SALES_GROUPED_BY_TERMS_OF_PAYMENT_PAYMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("fe66a297-8ca5-61df-0a65-a4fc90ba65f8"), "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "BACKOFFICE_WEARHOUSE_MANAGEMENT", false, null, 0u, null, "BACKOFFICE_WEARHOUSE_MANAGEMENT", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "PoleDisplays",
                columns: new[] { "Id", "COMPort", "CharactersPerLine", "Code", "CodeTable", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "EndPoint", "GoToStandByInSeconds", "IsDeleted", "Notes", "Order", "ProductId", "StandByLine1", "StandByLine2", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "VendorId" },
                values: new object[] { new Guid("a8e7ecb0-1d8c-4cd5-af78-b369b22ac427"), "COM1", 20u, "10", "0x10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Display de Cliente Genérico Appostar CPD-3230", "Ep01", 60u, false, null, 10u, "0x1101", "DalbeVia", "Bem Vindo", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "0x03EB" });

            migrationBuilder.InsertData(
                table: "PriceTypes",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "EnumValue", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("4d3c1925-64ac-4ce9-98a8-f9fa17b18832"), "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Especial", 4, false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a6e20c09-5b4e-49ed-9565-875ae2a70590"), "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Consumo Próprio", 5, false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Normal", 1, false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f42bc933-49e9-46bc-aee2-d1f17c6ea012"), "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Esplanada", 3, false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Balcão", 2, false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "PrinterTypes",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "ThermalPrinter", "Token", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("3d38a3c3-667b-4c0c-b487-f18ddd3c8a4a"), "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Impressora Genérica Linux", false, null, 50u, false, "GENERIC_PRINTER_LINUX", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3fab75ce-e81f-4488-b0a0-962c9336f3bb"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Impressora Térmica Linux", false, null, 20u, true, "THERMAL_PRINTER_LINUX", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4be662e6-67c9-4063-bd6c-574ae4df7f3f"), "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Impressora A4 Windows", false, null, 40u, false, "GENERIC_PRINTER_WINDOWS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e5e20cd0-d9d2-443d-9d3f-3478949db30f"), "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Exportação para PDF", false, null, 60u, false, "REPORT_EXPORT_PDF", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e7143ea5-391b-46ef-a28d-4843fd7e21ac"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Impressora Térmica Windows", false, null, 10u, true, "THERMAL_PRINTER_WINDOWS", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("faeb45cd-2989-4e92-9907-3038444e4849"), "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Impressora Térmica Rede", false, null, 30u, true, "THERMAL_PRINTER_SOCKET", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "SizeUnits",
                columns: new[] { "Id", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("016ba999-1a4d-4933-8ff1-e5945a7652a3"), "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Grande", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Normal", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4d3e69a5-90dc-4918-848f-4eb7ce7a792e"), "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Pequeno", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "UserProfiles",
                columns: new[] { "Id", "AccessPassword", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"), null, "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Empregado de Mesa", false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"), null, "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Propritário", false, null, 60u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"), null, "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Barman", false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"), null, "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Chefe de Mesa", false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("91ad42be-91fb-4131-bc15-84d68531d487"), null, "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Gerente", false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"), null, "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Supervisor", false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "VatExemptionReasons",
                columns: new[] { "Id", "Acronym", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "Notes", "Order", "StandardApplicable", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("04be8126-0517-4774-aba0-b8b5c40c5f5e"), "M26", "280", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Isenºo de IVA com direito.º dedução no cabaz alimentar", false, null, 280u, "Lei nº 17/2023, de 14 de abril", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("1c7c52ec-7eb5-44d0-a130-da8a47a069e3"), "M12", "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Regime da margem de lucro.º A.ºncias de viagens", false, null, 60u, "Decreto-Lei nº 221/85, de 3 de julho", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2cf61597-d928-4d8a-b5c8-5313d6bb0c63"), "M43", "220", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 220u, "Decreto-Lei nº 362/99, de 16 de setembro", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("2fee11a9-8125-46d4-91a6-0309784d8db7"), "M06", "260", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Isento artigo 15.º do CIVA", false, null, 260u, "Artigo 15.º do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("34bfb810-87c2-4802-969f-d8574e9a494f"), "M21", "120", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA não confere direito.º dedução (ou expres.ºo similar)", false, null, 120u, "Artigo 72.º nº 4 do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("3b23a7b4-8fb8-4b17-9d59-2c15f316cfd5"), "M16", "100", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Isento artigo 14.º do RITI", false, null, 100u, "Artigo 14.º do RITI", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("4faa83ee-d688-4af7-a432-721ecf5eafbb"), "M41", "200", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 200u, "Artigo 8.º nº 3 do RITI", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("6249b281-144b-4b89-8000-299ef77873fe"), "M32", "170", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 170u, "Artigo 2.º nº 1 a.ºnea l) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("80d3159d-cb99-4b65-bcf8-40ad90f83c3a"), "M13", "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Regime da margem de lucro.º Bens em segunda .ºo", false, null, 70u, "Decreto-Lei nº 199/96, de 18 de outubro", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("8311ce58-50ee-4115-9cf9-dbca86538fdd"), "M02", "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Artigo 6.º do Decreto-Lei nº 198/90, de 19 de junho", false, null, 20u, "Artigo 6.º do Decreto-Lei nº 198/90, de 19 de junho", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("83724b8b-7a67-4e36-b5f2-c02b7699ac1d"), "M19", "130", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Outras isenções", false, null, 130u, "Isenções temporárias determinadas em diploma próprio", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("85a646f6-c13c-4972-b64f-f007fb2cc6d8"), "M30", "150", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 150u, "Artigo 2.º nº 1 a.ºnea i) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a5b04ac5-2ded-4071-9586-a7d435b1ace5"), "M11", "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Regime particular do tabaco", false, null, 50u, "Decreto-Lei nº 346/85, de 23 de agosto", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("a78a9fc1-7d0b-46e8-80d2-4ce63ec619a8"), "M07", "270", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Isento artigo 9.º do CIVA", false, null, 270u, "Artigo 9.º do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ad0c7ea7-8ca1-4ce8-8191-68860f0bda6e"), "M20", "140", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - regime forfetário", false, null, 140u, "Artigo 59.º-D nº2 do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b5ac5bb2-5553-481e-afab-5c98be3c2836"), "M25", "230", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Mercadorias.º consign.ºo", false, null, 230u, "Artigo 38.º nº 1 a.ºnea a) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("b65fdd23-d1c8-41f5-acf8-76bf8c26b9c8"), "M14", "80", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Regime da margem de lucro.º Objetos de arte", false, null, 80u, "Decreto-Lei nº 199/96, de 18 de outubro", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("bbc70420-8492-47e3-8313-f2f87be1345c"), "M15", "90", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Regime da margem de lucro-Objetos de coleção e antiguidades", false, null, 90u, "Decreto-Lei nº 199/96, de 18 de outubro", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c2148922-a446-422e-8445-5989399280d9"), "M40", "190", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 190u, "Artigo 6.º nº 6 a.ºnea a) do CIVA, a cont.ºrio", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("c99292a1-baf4-4376-aedc-5cf90391ec3c"), "M42", "210", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 210u, "Decreto-Lei nº 21/2007, de 29 de janeiro", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d09c4113-9668-40b2-81bb-5f3fad509049"), "M01", "240", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Artigo 16.º, nº 6 do CIVA", false, null, 240u, "Artigo 16.º, nº 6, a.ºneas a) a d) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("d357d68b-4480-4e14-9169-032798aae31e"), "M09", "110", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - não confere direito a dedução", false, null, 110u, "Artigo 62.º a.ºnea b) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("dac53af1-fc00-477d-b82c-4cc4bde935b3"), "M04", "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Isento artigo 13.º do CIVA", false, null, 30u, "Artigo 13.º do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e41128e0-83db-4e1f-8b46-f4424b6e69bf"), "M33", "180", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 180u, "Artigo 2.º nº 1 a.ºnea m) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("e65988a4-904e-4cd7-a9ad-a0d169345b65"), "M31", "160", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA - autoliquidação", false, null, 160u, "Artigo 2.º nº 1 a.ºnea j) do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("ebad091e-28ea-4602-9008-0326281f24bc"), "M05", "250", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Isento artigo 14.º do CIVA", false, null, 250u, "Artigo 14.º do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f4ce1854-0580-4248-bb0f-26a562661710"), "M10", "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "IVA.º regime de isenºo", false, null, 40u, "Artigo 57.º do CIVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f60f97c0-390e-4d76-90d7-204b6ea57949"), "M99", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Não sujeito ou não tributado", false, null, 10u, "Outras situações de não liquidação do imposto", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "VatRates",
                columns: new[] { "Id", "Code", "CountryRegion", "CreatedAt", "CreatedBy", "CreatedWhere", "Description", "Designation", "ExpirationDate", "IsDeleted", "Notes", "Order", "ReasonCode", "TaxCode", "TaxType", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "Value" },
                values: new object[,]
                {
                    { new Guid("389661c1-05f6-4830-bc06-176e2fdb3dc2"), "70", "PT-AC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Região Autánoma Açores", "Normal (R.A.Açores)", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), true, null, 70u, null, "NOR", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 18m },
                    { new Guid("52c6ce3c-9246-4b8b-a143-b84733a074d4"), "80", "PT-AC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Região Autónoma Açores", "Intermédia (R.A.Açores)", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), true, null, 80u, null, "INT", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 9m },
                    { new Guid("7e89eaed-ce56-4565-8eec-98f2e8d004a5"), "30", "PT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Continente", "Reduzido", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), false, null, 30u, null, "RED", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 6m },
                    { new Guid("b57d85a5-843e-4b84-9660-9124006b9b05"), "60", "PT-MA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Região Autónoma Madeira", "Reduzida (R.A.Madeira)", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), false, null, 60u, null, "RED", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 5m },
                    { new Guid("cee00590-7317-41b8-af46-66560401096b"), "10", "PT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Continente", "Normal", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), false, null, 10u, null, "NOR", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 23m },
                    { new Guid("e4478dea-9272-4090-a71a-df775b96c4b3"), "90", "PT-AC", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Região Autónoma Açores", "Reduzida (R.A.Açores)", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), true, null, 90u, null, "RED", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 4m },
                    { new Guid("e74faad7-f5c9-4206-a662-f95820014195"), "100", "PT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Continente", "Isento", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), true, null, 100u, null, "ISE", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m },
                    { new Guid("ecd64d02-5249-4303-a35c-c662ffba4844"), "40", "PT-MA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Região Autónoma Madeira", "Normal (R.A.Madeira)", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), false, null, 40u, null, "NOR", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 22m },
                    { new Guid("f0281b91-83d7-482f-bfd8-e52461983136"), "50", "PT-MA", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Região Autónoma Madeira", "Intermédia (R.A.Madeira)", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), true, null, 50u, null, "INT", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 12m },
                    { new Guid("f73e3b41-4967-48c6-9f9a-260abf2146e1"), "20", "PT", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Continente", "Intermédia", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), false, null, 20u, null, "INT", "IVA", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 13m }
                });

            migrationBuilder.InsertData(
                table: "WeighingMachines",
                columns: new[] { "Id", "BaudRate", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "DataBits", "Designation", "IsDeleted", "Notes", "Order", "Parity", "PortName", "StopBits", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("4e1ba1d6-dca8-4c04-bb63-00408b9ec467"), 9600u, "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 8u, "Balança DIBAL G310", false, null, 20u, "None", "COM1", "One", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f4f91d26-a66f-44be-b12b-146bde20e638"), 9600u, "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 8u, "Balança Genérica", false, null, 10u, "None", "COM1", "One", null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "ArticleSubfamilies",
                columns: new[] { "Id", "Code", "CommissionGroupId", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "DiscountGroupId", "FamilyId", "IsDeleted", "Notes", "Order", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "VatDirectSellingId", "VatOnTableId" },
                values: new object[,]
                {
                    { new Guid("42e26888-36e0-4642-bd5b-afbf589c1aea"), "30", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cartão de Cliente", null, new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), false, null, 30u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), null, null },
                    { new Guid("5574f4f6-0548-4470-840b-c0df7f440f2f"), "40", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Assistência Técnica", null, new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), false, null, 40u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), null, null },
                    { new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"), "50", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Parqueamento", null, new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), false, null, 50u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), null, null },
                    { new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), "10", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Refrigerantes", null, new Guid("756b9320-d7e1-4317-8eb1-2d9b5b7f4474"), false, null, 10u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), null, null },
                    { new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"), "20", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Cervejas", null, new Guid("756b9320-d7e1-4317-8eb1-2d9b5b7f4474"), false, null, 20u, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), null, null }
                });

            migrationBuilder.InsertData(
                table: "Customers",
                columns: new[] { "Id", "Address", "BirthDate", "CardCredit", "CardNumber", "City", "Code", "CountryId", "CreatedAt", "CreatedBy", "CreatedWhere", "CustomerTypeId", "Discount", "DiscountGroupId", "DiscountType", "Email", "Fax", "FiscalNumber", "IsDeleted", "Locality", "MobilePhone", "Name", "Notes", "Order", "Phone", "PriceTypeId", "Supplier", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "WebSite", "ZipCode" },
                values: new object[] { new Guid("0cf40622-578b-417d-b50f-e945fefb5d68"), "Desconhecido", null, 0m, null, "Indefinido", "10", new Guid("e7e8c325-a0d4-4908-b148-508ed750676a"), new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("a4b3811f-9851-430d-810e-f8be7ac3f392"), 0m, null, null, null, null, "999999990", false, "Desconhecido", null, "Consumidor Final", null, 10u, null, new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), null, "1000-000" });

            migrationBuilder.InsertData(
                table: "Places",
                columns: new[] { "Id", "AccountType", "ButtonImage", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "IsDeleted", "MovementTypeId", "Notes", "Order", "OrderPrintMode", "PriceTypeId", "TypeSubtotal", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("08f60493-2823-4279-920d-003ab1696eda"), null, "Assets/Images/Icons/Places/icon_pos_esplanada.png", "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Esplanada", false, new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"), null, 30u, 0, new Guid("f42bc933-49e9-46bc-aee2-d1f17c6ea012"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("0ae5cbc0-73de-4d28-a9b6-f415b21217d3"), null, "Assets/Images/Icons/Places/icon_pos_hotel.png", "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Hotel", false, new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"), null, 40u, 0, new Guid("4d3c1925-64ac-4ce9-98a8-f9fa17b18832"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("5d1f314a-9f86-4cb8-95b7-73149a1b2ab9"), null, "Assets/Images/Icons/Places/icon_pos_take_away.png", "60", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Take-Away", false, new Guid("88e92456-cea4-4a32-ad43-9c3aafb3033b"), null, 60u, 0, new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("7c0dda6f-54f4-45f0-836a-71cb52aff52b"), null, "Assets/Images/Icons/Places/icon_pos_discoteca.png", "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Discoteca", false, new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"), null, 50u, 0, new Guid("4d3c1925-64ac-4ce9-98a8-f9fa17b18832"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("99afc739-7828-4fa6-83c9-6e8b71987909"), null, "Assets/Images/Icons/Places/icon_pos_sala.png", "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Sala", false, new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"), null, 20u, 0, new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("dbb86cc4-46f5-4202-b24d-32d5b0d3f0b0"), null, "Assets/Images/Icons/Places/icon_pos_delivery.png", "70", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Entrega ao Domicílio", false, new Guid("ab506a3c-4aec-4427-9b71-ce9f0269ce7c"), null, 70u, 0, new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"), null, "Assets/Images/Icons/Places/icon_pos_balcao.png", "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Balcão", false, new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"), null, 10u, 0, new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("f8c8fa99-751e-423f-96ac-1f4fe0dcbbec"), null, "Assets/Images/Icons/Places/icon_pos_staff_area.png", "80", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "Área dos Empregados", false, new Guid("9e3d68b5-5aae-459b-969d-dd039b33e8cd"), null, 80u, 0, new Guid("a6e20c09-5b4e-49ed-9565-875ae2a70590"), null, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.InsertData(
                table: "Users",
                columns: new[] { "Id", "AccessPin", "Address", "ButtonImage", "City", "Code", "CommissionGroupId", "ContractDate", "CreatedAt", "CreatedBy", "Email", "FiscalNumber", "IsDeleted", "Language", "MobilePhone", "Name", "Notes", "Order", "PasswordReset", "PasswordResetDate", "Phone", "ProfileId", "UpdatedAt", "UpdatedBy", "ZipCode" },
                values: new object[,]
                {
                    { new Guid("0777be77-bd66-40e2-82a6-c7f42767e026"), "NBRJnZm8*ZfpdXNxUV4APS0URAhYZW5sfmfixOi1M/tOv9k60mWSduB95GAiaSe9xFpKl0kI+jmJPSlscz0eVhLDdbpL4Xg==", null, "Assets\\Images\\Icons\\Users\\icon_user_default.png", null, "60", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), null, null, false, null, null, "Barman", null, 60u, true, null, null, new Guid("5f0f47a5-5e2a-4d79-ba9f-56966c9f615e"), null, new Guid("00000000-0000-0000-0000-000000000000"), null },
                    { new Guid("090c5684-52ba-4d7a-8bc3-a00320ef503d"), "yJdqGtmx*Fzx5k5ALs8TzHgzegGxGbFYsdWrsAIH2vWcw8TM6FEGLHOeF0xn1gR7BSOf6PWl7X00GLsMfuvtxRBw/Y1yUCg==", null, "Assets\\Images\\Icons\\Users\\icon_user_default.png", null, "10", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), null, null, false, null, null, "Proprietário", null, 10u, true, null, null, new Guid("1626e21f-75e6-429e-b0ac-edb755e733c2"), null, new Guid("00000000-0000-0000-0000-000000000000"), null },
                    { new Guid("2867875f-6843-431c-839f-9801791c1570"), "db+6M9AG*EBnVqCEhQmoTSlgD7BcHeR0RbJ/MKdkQGRQKudHS+9WL7Li57kYpP0qhE32OYH2Ak2UG9YJQ0Jy4LutMIxGRcg==", null, "Assets\\Images\\Icons\\Users\\icon_user_default.png", null, "40", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), null, null, false, null, null, "Chefe de Mesa", null, 40u, true, null, null, new Guid("6abf2f8e-640b-46f2-ba60-6e7615981463"), null, new Guid("00000000-0000-0000-0000-000000000000"), null },
                    { new Guid("3a4a5db4-2d23-43e5-9471-49a0cc33d445"), "3W5Ukb2x*Mo8soBZhbLm4GZ9A8YVfRSZIooLiTTqJAvEvRFPXG9lgSjd0V8UwNVI5fmfMJjgZ4BAJsm77QZkE4ncSK2xZEQ==", null, "Assets\\Images\\Icons\\Users\\icon_user_default.png", null, "50", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), null, null, false, null, null, "Empregado de Mesa", null, 50u, true, null, null, new Guid("096c4da6-9b41-4dce-95d9-17575a2c0b0a"), null, new Guid("00000000-0000-0000-0000-000000000000"), null },
                    { new Guid("577adb3a-3459-45d5-9bc5-7d23f9ed3f99"), "e8+K/gTL*yl41Sm/lEL1NBftvNKvF6MXrUlLkCFkuzXEd6tVFxcO2eZwKIZBUMG6cRS8AycYkqg7xIjhASu4Vf9r9D4xyng==", null, "Assets\\Images\\Icons\\Users\\icon_user_default.png", null, "30", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), null, null, false, null, null, "Supervisor", null, 30u, true, null, null, new Guid("bc7b598e-55d3-461c-8dd6-92b9b84796d5"), null, new Guid("00000000-0000-0000-0000-000000000000"), null },
                    { new Guid("9b17aa8f-66bb-4299-ab0a-814f776d7bd2"), "HkF8cGI+*HFF4d9m8JWafP0yl7U6/e0Z4Bv/FBKbNM2mFto4UcV4UvglUAtYO2rRkKtd8B5ccRMniNothfh1cRLKAzWDKGw==", null, "Assets\\Images\\Icons\\Users\\icon_user_default.png", null, "20", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), null, null, false, null, null, "Gerente", null, 20u, true, null, null, new Guid("91ad42be-91fb-4131-bc15-84d68531d487"), null, new Guid("00000000-0000-0000-0000-000000000000"), null }
                });

            migrationBuilder.InsertData(
                table: "Articles",
                columns: new[] { "Id", "Barcode", "ClassId", "Code", "CodeDealer", "CommissionGroupId", "CreatedAt", "CreatedBy", "CreatedWhere", "DefaultQuantity", "Designation", "Discount", "DiscountGroupId", "Favorite", "IsComposed", "IsDeleted", "MeasurementUnitId", "MinimumStock", "Notes", "Order", "PVPVariable", "PriceWithVat", "SizeUnitId", "SubfamilyId", "Tare", "TypeId", "UniqueArticle", "UpdatedAt", "UpdatedBy", "UpdatedWhere", "UseWeighingBalance", "VatDirectSellingId", "VatExemptionReasonId", "VatOnTableId", "Weight", "Button_Image", "Button_ImageExtension", "Button_Label", "Price1_PromotionValue", "Price1_UsePromotion", "Price1_Value", "Price2_PromotionValue", "Price2_UsePromotion", "Price2_Value", "Price3_PromotionValue", "Price3_UsePromotion", "Price3_Value", "Price4_PromotionValue", "Price4_UsePromotion", "Price4_Value", "Price5_PromotionValue", "Price5_UsePromotion", "Price5_Value" },
                values: new object[,]
                {
                    { new Guid("0217cfa5-1503-41ce-a24a-8ca4fbe8db7f"), null, new Guid("0763a749-0066-49f1-a9cf-5f9577395476"), "140", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Carregar Cartão de Cliente", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 140u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("42e26888-36e0-4642-bd5b-afbf589c1aea"), null, new Guid("49ea35ba-35f3-440f-946e-ab32578ed741"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("e74faad7-f5c9-4206-a662-f95820014195"), new Guid("f60f97c0-390e-4d76-90d7-204b6ea57949"), new Guid("e74faad7-f5c9-4206-a662-f95820014195"), null, null, null, "Carregar Cartão de Cliente", 40m, true, 50m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("03b09857-9793-4ed7-a2ef-a4c3c931b206"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "70", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Cuca - Garrafa", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 70u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Cuca - Garrafa", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("072db1bf-6182-43de-8065-d4bbd8c9f8c2"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "130", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Assistência Técnica (Deslocação)", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 130u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("5574f4f6-0548-4470-840b-c0df7f440f2f"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Assistência Técnica (Deslocação)", 30m, true, 35m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("133cc225-517d-4c24-88b0-cd7c08cf5727"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "10", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "7up G", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 10u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "7up G", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("32829702-33fa-48d5-917c-4c1db8720777"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "160", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Cartão de Parqueamento", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 160u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Cartão de Parqueamento", 62m, true, 82m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("32deb30d-ffa2-45e4-bca6-03569b9e8b08"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "20", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Ice-tea G", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 20u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Ice-tea G", 0.75m, true, 1m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("39dd9e3c-3976-470f-be76-9b5519ddb0fd"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "50", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Coca-Cola Garrafa", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 50u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Coca-Cola Garrafa", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("3d4bf327-652b-4677-8927-bbed7c4cad35"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "40", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Sumol-Maracujá", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 40u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Sumol-Maracujá", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("5a852060-43b9-4e71-a230-b733bb150427"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "120", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Assistência Técnica (Nossas Instalações)", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 120u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("5574f4f6-0548-4470-840b-c0df7f440f2f"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Assistência Técnica (Nossas Instalações)", 20m, true, 24m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("6a7810ce-551c-4355-9a73-817b108c0ff8"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "110", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Eka - Lata", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 110u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Eka - Lata", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("7ace6b50-93fd-4410-83af-8b2530453e70"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "30", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Sumol-Laranja", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 30u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Sumol-Laranja", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("925fa299-30ca-4772-8829-6a84e21fc219"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "80", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Cuca - Lata", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 80u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Cuca - Lata", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("a22d1f76-222c-4976-8208-bda328801189"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "180", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Instalação/Configuração/Formação", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 180u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Instalação/Configuração/Formação", 0m, false, 1000000m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("a7266f76-8005-4155-902b-9e1218355586"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "90", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Nocal - Garrafa", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 90u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Nocal - Garrafa", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("b76318c4-357f-4a8d-9372-5bfb5fdbb219"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "60", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Coca-Cola Lata", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 60u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Coca-Cola Lata", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("e1719099-3e51-4f2a-8e17-12f449997218"), null, new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"), "100", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Nocal - Lata", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 100u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Nocal - Lata", 40m, true, 80m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("e91d89d4-fda9-4937-9c4b-79e8e3aaa1c9"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "170", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Deslocação - Huambo", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 170u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Deslocação - Huambo", 0m, true, 120000m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("f160ee09-f02e-4917-a1c2-00bf38f03b80"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "190", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Deslocação Benguela", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 190u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Deslocação Benguela", 0m, false, 350000m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m },
                    { new Guid("f4c6294d-0a57-4f36-951d-87ab2e076ef1"), null, new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"), "150", null, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), 0m, "Bilhete de Parqueamento", 0m, null, true, false, false, new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"), 0m, null, 150u, false, false, new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"), new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"), null, new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"), false, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), false, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, new Guid("cee00590-7317-41b8-af46-66560401096b"), null, null, null, "Bilhete de Parqueamento", 20m, true, 28m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m, 0m, false, 0m }
                });

            migrationBuilder.InsertData(
                table: "Tables",
                columns: new[] { "Id", "ButtonImage", "ClosedAt", "Code", "CreatedAt", "CreatedBy", "CreatedWhere", "Designation", "Discount", "IsDeleted", "Notes", "OpennedAt", "Order", "PlaceId", "Status", "UpdatedAt", "UpdatedBy", "UpdatedWhere" },
                values: new object[,]
                {
                    { new Guid("21075d50-74d9-454a-a0e3-ba9693c9d8ed"), null, null, "50", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "5", 0m, false, null, null, 50u, new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"), 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("238f7de5-9090-440b-9c1d-ae0f9feb89da"), null, null, "30", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "3", 0m, false, null, null, 30u, new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"), 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("64d417f6-ff97-4f4b-bded-4bc9bf9f18d9"), null, null, "10", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "1", 0m, false, null, null, 10u, new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"), 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("90da33da-88c8-4099-b9ef-3122846dd0f9"), null, null, "20", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "2", 0m, false, null, null, 20u, new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"), 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") },
                    { new Guid("dded6340-a904-4b5c-9b6e-e69aaec3469e"), null, null, "40", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000"), "4", 0m, false, null, null, 40u, new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"), 0, null, new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000") }
                });

            migrationBuilder.CreateIndex(
                name: "IX_ArticleClasses_Code",
                table: "ArticleClasses",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleCompositions_ChildId",
                table: "ArticleCompositions",
                column: "ChildId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleCompositions_ParentId_ChildId",
                table: "ArticleCompositions",
                columns: new[] { "ParentId", "ChildId" });

            migrationBuilder.CreateIndex(
                name: "IX_ArticleFamilies_Code",
                table: "ArticleFamilies",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleFamilies_CommissionGroupId",
                table: "ArticleFamilies",
                column: "CommissionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleFamilies_DiscountGroupId",
                table: "ArticleFamilies",
                column: "DiscountGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_Barcode",
                table: "Articles",
                column: "Barcode");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_ClassId",
                table: "Articles",
                column: "ClassId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_Code",
                table: "Articles",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_CommissionGroupId",
                table: "Articles",
                column: "CommissionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_DiscountGroupId",
                table: "Articles",
                column: "DiscountGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_MeasurementUnitId",
                table: "Articles",
                column: "MeasurementUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_SizeUnitId",
                table: "Articles",
                column: "SizeUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_SubfamilyId",
                table: "Articles",
                column: "SubfamilyId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_TypeId",
                table: "Articles",
                column: "TypeId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_VatDirectSellingId",
                table: "Articles",
                column: "VatDirectSellingId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_VatExemptionReasonId",
                table: "Articles",
                column: "VatExemptionReasonId");

            migrationBuilder.CreateIndex(
                name: "IX_Articles_VatOnTableId",
                table: "Articles",
                column: "VatOnTableId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleSubfamilies_Code",
                table: "ArticleSubfamilies",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleSubfamilies_CommissionGroupId",
                table: "ArticleSubfamilies",
                column: "CommissionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleSubfamilies_DiscountGroupId",
                table: "ArticleSubfamilies",
                column: "DiscountGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleSubfamilies_FamilyId",
                table: "ArticleSubfamilies",
                column: "FamilyId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleSubfamilies_VatDirectSellingId",
                table: "ArticleSubfamilies",
                column: "VatDirectSellingId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleSubfamilies_VatOnTableId",
                table: "ArticleSubfamilies",
                column: "VatOnTableId");

            migrationBuilder.CreateIndex(
                name: "IX_ArticleTypes_Code",
                table: "ArticleTypes",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_CommissionGroups_Code",
                table: "CommissionGroups",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Countries_Code",
                table: "Countries",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Currencies_Acronym",
                table: "Currencies",
                column: "Acronym");

            migrationBuilder.CreateIndex(
                name: "IX_Currencies_Code",
                table: "Currencies",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Customers_Code",
                table: "Customers",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Customers_CountryId",
                table: "Customers",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_Customers_CustomerTypeId",
                table: "Customers",
                column: "CustomerTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_Customers_DiscountGroupId",
                table: "Customers",
                column: "DiscountGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Customers_FiscalNumber",
                table: "Customers",
                column: "FiscalNumber");

            migrationBuilder.CreateIndex(
                name: "IX_Customers_PriceTypeId",
                table: "Customers",
                column: "PriceTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_CustomerTypes_Code",
                table: "CustomerTypes",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_DiscountGroups_Code",
                table: "DiscountGroups",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentDetails_ArticleId",
                table: "DocumentDetails",
                column: "ArticleId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentDetails_CreatedAt",
                table: "DocumentDetails",
                column: "CreatedAt");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentDetails_DocumentId",
                table: "DocumentDetails",
                column: "DocumentId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentPaymentMethods_DocumentId_PaymentMethodId",
                table: "DocumentPaymentMethods",
                columns: new[] { "DocumentId", "PaymentMethodId" });

            migrationBuilder.CreateIndex(
                name: "IX_DocumentPaymentMethods_PaymentMethodId",
                table: "DocumentPaymentMethods",
                column: "PaymentMethodId");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_CreatedAt",
                table: "Documents",
                column: "CreatedAt");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_CurrencyId",
                table: "Documents",
                column: "CurrencyId");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_CustomerId",
                table: "Documents",
                column: "CustomerId");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_Number",
                table: "Documents",
                column: "Number");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_OrderId",
                table: "Documents",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_ParentId",
                table: "Documents",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_PaymentConditionId",
                table: "Documents",
                column: "PaymentConditionId");

            migrationBuilder.CreateIndex(
                name: "IX_Documents_SeriesId",
                table: "Documents",
                column: "SeriesId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentSeries_Code",
                table: "DocumentSeries",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentSeries_DocumentTypeId",
                table: "DocumentSeries",
                column: "DocumentTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentSeries_FiscalYearId",
                table: "DocumentSeries",
                column: "FiscalYearId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentTypes_Acronym",
                table: "DocumentTypes",
                column: "Acronym");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentTypes_Code",
                table: "DocumentTypes",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_FiscalYears_Code",
                table: "FiscalYears",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Holidays_Code",
                table: "Holidays",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_InputReaders_Code",
                table: "InputReaders",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_MeasurementUnits_Code",
                table: "MeasurementUnits",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_MovementTypes_Code",
                table: "MovementTypes",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_OrderDetails_ArticleId",
                table: "OrderDetails",
                column: "ArticleId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderDetails_TicketId",
                table: "OrderDetails",
                column: "TicketId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderDetails_VatExemptionReasonId",
                table: "OrderDetails",
                column: "VatExemptionReasonId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders_TableId",
                table: "Orders",
                column: "TableId");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentConditions_Code",
                table: "PaymentConditions",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentMethods_Code",
                table: "PaymentMethods",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentMethods_Token",
                table: "PaymentMethods",
                column: "Token");

            migrationBuilder.CreateIndex(
                name: "IX_Payments_DocumentId",
                table: "Payments",
                column: "DocumentId");

            migrationBuilder.CreateIndex(
                name: "IX_Payments_ReceiptId",
                table: "Payments",
                column: "ReceiptId");

            migrationBuilder.CreateIndex(
                name: "IX_PermissionGroups_Code",
                table: "PermissionGroups",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_PermissionItems_PermissionGroupId",
                table: "PermissionItems",
                column: "PermissionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_PermissionItems_Token",
                table: "PermissionItems",
                column: "Token");

            migrationBuilder.CreateIndex(
                name: "IX_PermissionProfiles_PermissionItemId",
                table: "PermissionProfiles",
                column: "PermissionItemId");

            migrationBuilder.CreateIndex(
                name: "IX_PermissionProfiles_UserProfileId_PermissionItemId",
                table: "PermissionProfiles",
                columns: new[] { "UserProfileId", "PermissionItemId" });

            migrationBuilder.CreateIndex(
                name: "IX_Places_Code",
                table: "Places",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Places_MovementTypeId",
                table: "Places",
                column: "MovementTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_Places_PriceTypeId",
                table: "Places",
                column: "PriceTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_PoleDisplays_Code",
                table: "PoleDisplays",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_PreferenceParameters_Token",
                table: "PreferenceParameters",
                column: "Token");

            migrationBuilder.CreateIndex(
                name: "IX_PriceTypes_Code",
                table: "PriceTypes",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_PrinterAssociations_EntityId",
                table: "PrinterAssociations",
                column: "EntityId");

            migrationBuilder.CreateIndex(
                name: "IX_PrinterAssociations_PrinterId",
                table: "PrinterAssociations",
                column: "PrinterId");

            migrationBuilder.CreateIndex(
                name: "IX_Printers_Code",
                table: "Printers",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Printers_TypeId",
                table: "Printers",
                column: "TypeId");

            migrationBuilder.CreateIndex(
                name: "IX_PrinterTypes_Code",
                table: "PrinterTypes",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Receipts_CreatedAt",
                table: "Receipts",
                column: "CreatedAt");

            migrationBuilder.CreateIndex(
                name: "IX_Receipts_CurrencyId",
                table: "Receipts",
                column: "CurrencyId");

            migrationBuilder.CreateIndex(
                name: "IX_Receipts_PaymentMethodId",
                table: "Receipts",
                column: "PaymentMethodId");

            migrationBuilder.CreateIndex(
                name: "IX_Receipts_RefNo",
                table: "Receipts",
                column: "RefNo");

            migrationBuilder.CreateIndex(
                name: "IX_SizeUnits_Code",
                table: "SizeUnits",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_StockMovements_ArticleId",
                table: "StockMovements",
                column: "ArticleId");

            migrationBuilder.CreateIndex(
                name: "IX_StockMovements_CustomerId",
                table: "StockMovements",
                column: "CustomerId");

            migrationBuilder.CreateIndex(
                name: "IX_StockMovements_Date",
                table: "StockMovements",
                column: "Date");

            migrationBuilder.CreateIndex(
                name: "IX_StockMovements_DetailId",
                table: "StockMovements",
                column: "DetailId");

            migrationBuilder.CreateIndex(
                name: "IX_StockMovements_SerialNumber",
                table: "StockMovements",
                column: "SerialNumber");

            migrationBuilder.CreateIndex(
                name: "IX_StockMovements_WarehouseLocationId",
                table: "StockMovements",
                column: "WarehouseLocationId");

            migrationBuilder.CreateIndex(
                name: "IX_Tables_Code",
                table: "Tables",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Tables_PlaceId",
                table: "Tables",
                column: "PlaceId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_BarcodeReaderId",
                table: "Terminals",
                column: "BarcodeReaderId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_CardReaderId",
                table: "Terminals",
                column: "CardReaderId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_Code",
                table: "Terminals",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_HardwareId",
                table: "Terminals",
                column: "HardwareId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_PlaceId",
                table: "Terminals",
                column: "PlaceId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_PoleDisplayId",
                table: "Terminals",
                column: "PoleDisplayId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_PrinterId",
                table: "Terminals",
                column: "PrinterId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_ThermalPrinterId",
                table: "Terminals",
                column: "ThermalPrinterId");

            migrationBuilder.CreateIndex(
                name: "IX_Terminals_WeighingMachineId",
                table: "Terminals",
                column: "WeighingMachineId");

            migrationBuilder.CreateIndex(
                name: "IX_Tickets_OrderId",
                table: "Tickets",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_UniqueArticleCompositions_ChildId",
                table: "UniqueArticleCompositions",
                column: "ChildId");

            migrationBuilder.CreateIndex(
                name: "IX_UniqueArticleCompositions_ParentId",
                table: "UniqueArticleCompositions",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_UserProfiles_Code",
                table: "UserProfiles",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Users_Code",
                table: "Users",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_Users_CommissionGroupId",
                table: "Users",
                column: "CommissionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Users_ProfileId",
                table: "Users",
                column: "ProfileId");

            migrationBuilder.CreateIndex(
                name: "IX_VatExemptionReasons_Code",
                table: "VatExemptionReasons",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_VatRates_Code",
                table: "VatRates",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_WarehouseArticles_ArticleId_WarehouseLocationId",
                table: "WarehouseArticles",
                columns: new[] { "ArticleId", "WarehouseLocationId" });

            migrationBuilder.CreateIndex(
                name: "IX_WarehouseArticles_SerialNumber",
                table: "WarehouseArticles",
                column: "SerialNumber");

            migrationBuilder.CreateIndex(
                name: "IX_WarehouseArticles_WarehouseLocationId",
                table: "WarehouseArticles",
                column: "WarehouseLocationId");

            migrationBuilder.CreateIndex(
                name: "IX_WarehouseLocations_WarehouseId",
                table: "WarehouseLocations",
                column: "WarehouseId");

            migrationBuilder.CreateIndex(
                name: "IX_Warehouses_Code",
                table: "Warehouses",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_WeighingMachines_Code",
                table: "WeighingMachines",
                column: "Code");

            migrationBuilder.CreateIndex(
                name: "IX_WorkSessionMovements_DocumentId",
                table: "WorkSessionMovements",
                column: "DocumentId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkSessionMovements_PaymentId",
                table: "WorkSessionMovements",
                column: "PaymentId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkSessionMovements_PeriodId",
                table: "WorkSessionMovements",
                column: "PeriodId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkSessionPeriods_ParentId",
                table: "WorkSessionPeriods",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkSessionPeriods_Type_Status",
                table: "WorkSessionPeriods",
                columns: new[] { "Type", "Status" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ArticleCompositions");

            migrationBuilder.DropTable(
                name: "DocumentPaymentMethods");

            migrationBuilder.DropTable(
                name: "Holidays");

            migrationBuilder.DropTable(
                name: "OrderDetails");

            migrationBuilder.DropTable(
                name: "PermissionProfiles");

            migrationBuilder.DropTable(
                name: "PreferenceParameters");

            migrationBuilder.DropTable(
                name: "PrinterAssociations");

            migrationBuilder.DropTable(
                name: "StockMovements");

            migrationBuilder.DropTable(
                name: "Terminals");

            migrationBuilder.DropTable(
                name: "UniqueArticleCompositions");

            migrationBuilder.DropTable(
                name: "Users");

            migrationBuilder.DropTable(
                name: "WorkSessionMovements");

            migrationBuilder.DropTable(
                name: "Tickets");

            migrationBuilder.DropTable(
                name: "PermissionItems");

            migrationBuilder.DropTable(
                name: "Customers");

            migrationBuilder.DropTable(
                name: "DocumentDetails");

            migrationBuilder.DropTable(
                name: "InputReaders");

            migrationBuilder.DropTable(
                name: "PoleDisplays");

            migrationBuilder.DropTable(
                name: "Printers");

            migrationBuilder.DropTable(
                name: "WeighingMachines");

            migrationBuilder.DropTable(
                name: "WarehouseArticles");

            migrationBuilder.DropTable(
                name: "UserProfiles");

            migrationBuilder.DropTable(
                name: "Payments");

            migrationBuilder.DropTable(
                name: "WorkSessionPeriods");

            migrationBuilder.DropTable(
                name: "PermissionGroups");

            migrationBuilder.DropTable(
                name: "Countries");

            migrationBuilder.DropTable(
                name: "CustomerTypes");

            migrationBuilder.DropTable(
                name: "PrinterTypes");

            migrationBuilder.DropTable(
                name: "Articles");

            migrationBuilder.DropTable(
                name: "WarehouseLocations");

            migrationBuilder.DropTable(
                name: "Documents");

            migrationBuilder.DropTable(
                name: "Receipts");

            migrationBuilder.DropTable(
                name: "ArticleClasses");

            migrationBuilder.DropTable(
                name: "ArticleSubfamilies");

            migrationBuilder.DropTable(
                name: "ArticleTypes");

            migrationBuilder.DropTable(
                name: "MeasurementUnits");

            migrationBuilder.DropTable(
                name: "SizeUnits");

            migrationBuilder.DropTable(
                name: "VatExemptionReasons");

            migrationBuilder.DropTable(
                name: "Warehouses");

            migrationBuilder.DropTable(
                name: "DocumentSeries");

            migrationBuilder.DropTable(
                name: "Orders");

            migrationBuilder.DropTable(
                name: "PaymentConditions");

            migrationBuilder.DropTable(
                name: "Currencies");

            migrationBuilder.DropTable(
                name: "PaymentMethods");

            migrationBuilder.DropTable(
                name: "ArticleFamilies");

            migrationBuilder.DropTable(
                name: "VatRates");

            migrationBuilder.DropTable(
                name: "DocumentTypes");

            migrationBuilder.DropTable(
                name: "FiscalYears");

            migrationBuilder.DropTable(
                name: "Tables");

            migrationBuilder.DropTable(
                name: "CommissionGroups");

            migrationBuilder.DropTable(
                name: "DiscountGroups");

            migrationBuilder.DropTable(
                name: "Places");

            migrationBuilder.DropTable(
                name: "MovementTypes");

            migrationBuilder.DropTable(
                name: "PriceTypes");
        }
    }
}

/*
 * Supplies fixed VAT rate lists, one per country, built from literal values. GetVatRatesByCountry
 * lowercases a country code and hands off to the GetAll iterator of one of two nested classes.
 * Each GetAll call builds new VatRate objects every time it is enumerated, so no instances are
 * shared between calls. The Angolan and Portuguese lists reuse two Id values, so merging both
 * lists into one collection keyed by Id would give duplicate keys.
 */
using GardaRix.Domain.Entities;
using System;
using System.Collections.Generic;

namespace GardaRix.Persistence.Data.Entities.Finance.VatRates
{
    public static class VatRates
    {
        /// <summary>
        /// The input is lowercased before comparing, so "AO", "Ao" and "ao" all select Angola.
        /// Nothing is trimmed, so " pt" falls through to Angola's list. A null country throws
        /// NullReferenceException at the first ToLower call, before any branch runs. For example,
        /// "PT" becomes "pt" and returns the ten Portuguese rows.
        /// </summary>
        public static IEnumerable<VatRate> GetVatRatesByCountry(string country) 
        { 
            if(country.ToLower() == "ao")
            {
                //Angola
                return Angola.GetAll();
            }
            else if (country.ToLower() == "pt")
            {
                // The Portuguese list is not filtered by CountryRegion. Rows for PT, PT-MA and
                // PT-AC come back together, so a caller that needs one region must filter on
                // CountryRegion.
                return Portuguese.GetAll();
            }
            else
            {
                // Every other country, including an empty string, gets Angola's list.
                return Angola.GetAll();
            }
        }

        public static class Angola
        {
            /// <summary>
            /// As an iterator, this builds nothing until enumerated, and each enumeration yields
            /// four new objects with Order 10, 20, 30 and 100. Order steps by ten, and Code holds
            /// the same number as text.
            /// </summary>
            public static IEnumerable<VatRate> GetAll()
            {
                // This fixed Id is the same as the one on the Portuguese "Normal" row.
                yield return new VatRate
                {
                    Id = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    Order = 10,
                    Code = "10",
                    Designation = "IVA (14%)",
                    Value = 14,
                    TaxType = "IVA",
                    TaxCode = "NOR",
                    CountryRegion = "AO",
                    Description = "IVA",
                    ExpirationDate = new DateTime(),
                };
                // Guid.NewGuid gives this row, and the 5% row below, a different Id on every
                // enumeration. Two enumerations therefore produce different Ids for the same rate,
                // and matching these rows by Id across calls finds nothing.
                yield return new VatRate
                {
                    Id = Guid.NewGuid(),
                    Order = 20,
                    Code = "20",
                    Designation = "IVA (7%)",
                    Value = 7,
                    TaxType = "IVA",
                    TaxCode = "NOR",
                    CountryRegion = "AO",
                    Description = "IVA",
                    ExpirationDate = new DateTime()
                };
                yield return new VatRate
                {
                    Id = Guid.NewGuid(),
                    Order = 30,
                    Code = "30",
                    Designation = "IVA (5%)",
                    Value = 5,
                    TaxType = "IVA",
                    TaxCode = "NOR",
                    CountryRegion = "AO",
                    Description = "IVA",
                    ExpirationDate = new DateTime()
                };
                // This zero-rate row has TaxCode ISE and is flagged IsDeleted. Its Id matches the
                // Portuguese "Isento" row. Here, as on every row, ExpirationDate is
                // default(DateTime), which equals DateTime.MinValue.
                yield return new VatRate
                {
                    Id =  new Guid("e74faad7-f5c9-4206-a662-f95820014195"),
                    Order = 100,
                    Code = "100",
                    Designation = "Isento",
                    Value = 0,
                    TaxType = "IVA",
                    TaxCode = "ISE",
                    CountryRegion = "AO",
                    Description = "Isenção",
                    IsDeleted = true,
                    ExpirationDate = new DateTime()
                };
            }
        }

        public static class Portuguese
        {
            /// <summary>
            /// Yields ten rows. Order 10 to 30 are mainland PT, 40 to 60 are Madeira (PT-MA), 70 to
            /// 90 are Açores (PT-AC), and 100 is the PT exemption. Within each region TaxCode runs
            /// NOR, INT, RED, so region and TaxCode together identify a rate.
            /// </summary>
            public static IEnumerable<VatRate> GetAll()
            {
                // This reuses the Id of the Angolan 14% row.
                yield return new VatRate
                {
                    //http://info.portaldasfinancas.gov.pt/pt/apoio_contribuinte/IVA/tabelas_IVA/Paginas/taxas_imposto.aspx
                    Id = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    Order = 10,
                    Code = "10",
                    Designation = "Normal",
                    Value = 23,
                    TaxType = "IVA",
                    TaxCode = "NOR",
                    CountryRegion = "PT",
                    Description = "Continente",
                    ExpirationDate = new DateTime()
                };
                // Unlike the Angolan list, every Portuguese row has a fixed Id, so repeated
                // enumerations give the same Ids.
                yield return new VatRate
                {
                    Id = new Guid("f73e3b41-4967-48c6-9f9a-260abf2146e1"),
                    Order = 20,
                    Code = "20",
                    Designation = "Intermédia",
                    Value = 13,
                    TaxType = "IVA",
                    TaxCode = "INT",
                    CountryRegion = "PT",
                    Description = "Continente",
                    ExpirationDate = new DateTime()
                };
                yield return new VatRate
                {
                    Id = new Guid("7e89eaed-ce56-4565-8eec-98f2e8d004a5"),
                    Order = 30,
                    Code = "30",
                    Designation = "Reduzido",
                    Value = 6,
                    TaxType = "IVA",
                    TaxCode = "RED",
                    CountryRegion = "PT",
                    Description = "Continente",
                    ExpirationDate = new DateTime()
                };
                yield return new VatRate
                {
                    Id = new Guid("ecd64d02-5249-4303-a35c-c662ffba4844"),
                    Order = 40,
                    Code = "40",
                    Designation = "Normal (R.A.Madeira)",
                    Value = 22,
                    TaxType = "IVA",
                    TaxCode = "NOR",
                    CountryRegion = "PT-MA",
                    Description = "Região Autónoma Madeira",
                    ExpirationDate = new DateTime()
                };
                // This intermediate Madeira rate is the only PT-MA row flagged IsDeleted; the
                // normal and reduced Madeira rows are not.
                yield return new VatRate
                {
                    Id = new Guid("f0281b91-83d7-482f-bfd8-e52461983136"),
                    Order = 50,
                    Code = "50",
                    Designation = "Intermédia (R.A.Madeira)", 
                    Value = 12,
                    TaxType = "IVA",
                    TaxCode = "INT",
                    CountryRegion = "PT-MA",
                    Description = "Região Autónoma Madeira",
                    IsDeleted = true,
                    ExpirationDate = new DateTime()
                };
                yield return new VatRate
                {
                    Id = new Guid("b57d85a5-843e-4b84-9660-9124006b9b05"),
                    Order = 60,
                    Code = "60",
                    Designation = "Reduzida (R.A.Madeira)",
                    Value = 5,
                    TaxType = "IVA",
                    TaxCode = "RED",
                    CountryRegion = "PT-MA",
                    Description = "Região Autónoma Madeira",
                    ExpirationDate = new DateTime()
                };
                // This row and the two Açores rows after it all carry IsDeleted = true, so every
                // PT-AC row is flagged.
                yield return new VatRate
                {
                    Id = new Guid("389661c1-05f6-4830-bc06-176e2fdb3dc2"),
                    Order = 70,
                    Code = "70",
                    Designation = "Normal (R.A.Açores)",
                    Value = 18,
                    TaxType = "IVA",
                    TaxCode = "NOR",
                    CountryRegion = "PT-AC",
                    Description = "Região Autánoma Açores",
                    IsDeleted = true,
                    ExpirationDate = new DateTime()
                };
                yield return new VatRate
                {
                    Id = new Guid("52c6ce3c-9246-4b8b-a143-b84733a074d4"),
                    Order = 80,
                    Code = "80",
                    Designation = "Intermédia (R.A.Açores)",
                    Value = 9,
                    TaxType = "IVA",
                    TaxCode = "INT",
                    CountryRegion = "PT-AC",
                    Description = "Região Autónoma Açores",
                    IsDeleted = true,
                    ExpirationDate = new DateTime()
                };
                yield return new VatRate
                {
                    Id = new Guid("e4478dea-9272-4090-a71a-df775b96c4b3"),
                    Order = 90,
                    Code = "90",
                    Designation = "Reduzida (R.A.Açores)", 
                    Value = 4,
                    TaxType = "IVA",
                    TaxCode = "RED",
                    CountryRegion = "PT-AC",
                    Description = "Região Autónoma Açores",
                    IsDeleted = true,
                    ExpirationDate = new DateTime()
                };
                // The literal 00 is the integer zero, the same as Value = 0 on the Angolan
                // exemption. This row shares its Id with that Angolan "Isento" row and, like it,
                // is flagged IsDeleted.
                yield return new VatRate
                {
                    Id =  new Guid("e74faad7-f5c9-4206-a662-f95820014195"),
                    Order = 100,
                    Code = "100",
                    Designation = "Isento",
                    Value = 00,
                    TaxType = "IVA",
                    TaxCode = "ISE",
                    CountryRegion = "PT",
                    Description = "Continente",
                    IsDeleted = true,
                    ExpirationDate = new DateTime()
                };
            }
        }
    }
}

/*
 * Supplies the built-in payment conditions for a language name. GetPaymentConditionsByLanguage
 * picks a per-language set, and Portuguese.GetAll yields nine PaymentCondition objects with
 * hard-coded Ids. The results are lazy iterators, so each enumeration builds new objects that
 * carry the same Ids and values.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.PaymentConditions;

public static class PaymentConditions
{
    public static IEnumerable<PaymentCondition> GetPaymentConditionsByLanguage(string language)
    {
        // The input is lowercased before matching, so "Portuguese" and "PORTUGUESE" both reach the
        // Portuguese set. Any other name gives an empty sequence instead of an exception, while a
        // null language throws on ToLower.
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => Enumerable.Empty<PaymentCondition>()
        };
    }

    public static class Portuguese
    {
        /// <summary>
        /// Entries are yielded in ascending Order, from 10 to 90 in steps of 10, and each Code is
        /// that Order written as text; for example, Order 30 gives Code "30".
        /// </summary>
        public static IEnumerable<PaymentCondition> GetAll()
        {
            // The Id is fixed rather than generated, so this condition has the same identifier on
            // every call and in every run.
            yield return new()
            {
                Id = new Guid("4261DAA6-C0BD-4AC9-949A-CAE0BE2DD472"),
                Order = 10,
                Code = "10",
                Designation = "Pronto Pagamento",
                Acronym = "PP"
            };

            yield return new()
            {
                Id = new Guid("989E65F9-EA5F-47C1-8505-1C0038E9A552"),
                Order = 20,
                Code = "20",
                Designation = "15 Dias",
                Acronym = "15"
            };

            yield return new()
            {
                Id = new Guid("198235E4-12E3-42AD-B6FB-2675B5BAEAC2"),
                Order = 30,
                Code = "30",
                Designation = "30 Dias",
                Acronym = "30"
            };

            yield return new()
            {
                Id = new Guid("3464045C-9776-48F8-83AD-9BB741526965"),
                Order = 40,
                Code = "40",
                Designation = "60 Dias",
                Acronym = "60"
            };

            yield return new()
            {
                Id = new Guid("BB487817-8819-4FDD-A3EA-B302F32A4CE9"),
                Order = 50,
                Code = "50",
                Designation = "90 Dias",
                Acronym = "90"
            };

            // From here on the entries are the Letra conditions, whose Acronyms start with L; the
            // five before them use PP or the day count.
            yield return new()
            {
                Id = new Guid("C07A5C41-37B2-4BF3-9469-5FAF1799A89F"),
                Order = 60,
                Code = "60",
                Designation = "Letra p/Desconto",
                Acronym = "LPD"
            };

            yield return new()
            {
                Id = new Guid("27C320AA-6C51-4A8E-94CD-C7E07A3B5D66"),
                Order = 70,
                Code = "70",
                Designation = "Letra 30 dias",
                Acronym = "L30"
            };

            yield return new()
            {
                Id = new Guid("10007044-2AD3-47A1-812C-D3F91203E50E"),
                Order = 80,
                Code = "80",
                Designation = "Letra 60 dias",
                Acronym = "L60"
            };

            yield return new()
            {
                Id = new Guid("CF94D207-E4C1-4F7B-913E-EAF3DF60BC88"),
                Order = 90,
                Code = "90",
                Designation = "Letra 90 dias",
                Acronym = "L90"
            };
        }
    }
}

/*
 * Supplies the built-in payment methods for a language name, following the same lookup shape as
 * the payment conditions. GetPaymentMethodsByLanguage maps the lowercased name to a set, and
 * Portuguese.GetAll yields sixteen PaymentMethod objects. Besides Id, Order, Code and Designation,
 * each entry carries a Token, a ResourceString key and a ButtonIcon path. The sequence is produced
 * lazily, so each enumeration creates fresh objects that hold the same fixed values.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.PaymentMethods;

public static class PaymentMethods
{
    public static IEnumerable<PaymentMethod> GetPaymentMethodsByLanguage(string language)
    {
        // Only "portuguese" is recognised, in any letter case. Every other name gives an empty
        // sequence, and a null argument throws from ToLower.
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => Enumerable.Empty<PaymentMethod>()
        };
    }

    public static class Portuguese
    {
        /// <summary>
        /// Yield order follows Order: thirteen entries run from 10 to 130 in steps of 10, then come
        /// 200, 300 and 400. Sorting by Order therefore keeps VISA, current account and customer
        /// card after the rest. Each Code is its Order as text; for example, Order 120 gives Code
        /// "120".
        /// </summary>
        public static IEnumerable<PaymentMethod> GetAll()
        {
            // ResourceString and ButtonIcon share a suffix. Here credit_card gives both
            // pos_button_label_payment_type_credit_card and
            // Icons/icon_pos_payment_type_credit_card.png, and every entry below follows the same
            // pairing. Keep the two names in step when adding an entry.
            yield return new()
            {
                Id = new Guid("FA7AE225-B0C3-4EBC-A1F2-AA8FFEF0C59D"),
                Order = 10,
                Code = "10",
                Token = "CREDIT_CARD",
                Designation = "Cartão de Crédito",
                Acronym = "CC",
                ResourceString = "pos_button_label_payment_type_credit_card",
                ButtonIcon = "Icons/icon_pos_payment_type_credit_card.png"
            };

            yield return new()
            {
                Id = new Guid("0EEA8170-9853-4E99-9324-EB7317E075B8"),
                Order = 20,
                Code = "20",
                Token = "DEBIT_CARD",
                Designation = "Cartão de Débito",
                Acronym = "CD",
                ResourceString = "pos_button_label_payment_type_debit_card",
                ButtonIcon = "Icons/icon_pos_payment_type_debit_card.png"
            };

            yield return new()
            {
                Id = new Guid("CD9A472A-B495-4D10-9E22-291085185D2A"),
                Order = 30,
                Code = "30",
                Token = "BANK_CHECK",
                Designation = "Cheque Bancário",
                Acronym = "CH",
                ResourceString = "pos_button_label_payment_type_bank_check",
                ButtonIcon = "Icons/icon_pos_payment_type_bank_check.png"
            };

            yield return new()
            {
                Id = new Guid("CA312C70-8E4B-4FF9-A549-25E0FE6D4F91"),
                Order = 40,
                Code = "40",
                Token = "BANK_CHECK_OR_OFFER_CARD",
                Designation = "Cheque ou Cartão Oferta",
                Acronym = "CO",
                ResourceString = "pos_button_label_payment_type_bank_check_or_offer_card",
                ButtonIcon = "Icons/icon_pos_payment_type_bank_check_or_offer_card.png"
            };

            yield return new()
            {
                Id = new Guid("B0A5B64D-979E-4128-8FFA-97C34B919859"),
                Order = 50,
                Code = "50",
                Token = "NETTING_OF_BALANCE",
                Designation = "Compensação de Saldos em Conta-Corrente",
                Acronym = "CS",
                ResourceString = "pos_button_label_payment_type_netting_of_balance",
                ButtonIcon = "Icons/icon_pos_payment_type_netting_of_balance.png"
            };

            yield return new()
            {
                Id = new Guid("178A2E72-60D8-429B-AE25-7558ED40F84E"),
                Order = 60,
                Code = "60",
                Token = "VIRTUAL_MONEY",
                Designation = "Dinheiro Eletrónico",
                Acronym = "DE",
                ResourceString = "pos_button_label_payment_type_virtual_money",
                ButtonIcon = "Icons/icon_pos_payment_type_virtual_money.png"
            };

            yield return new()
            {
                Id = new Guid("0271601B-6E29-47C4-8518-E6DB70472892"),
                Order = 70,
                Code = "70",
                Token = "COMERCIAL_PAPER",
                Designation = "Letra Comercial",
                Acronym = "LS",
                ResourceString = "pos_button_label_payment_type_comecial_paper",
                ButtonIcon = "Icons/icon_pos_payment_type_comecial_paper.png"
            };

            // Token and Designation do not translate each other here (CASH_MACHINE against
            // MultiBanco), so code that matches on Token does not depend on the Portuguese display
            // text.
            yield return new()
            {
                Id = new Guid("39DDD898-3BE3-4D74-BFD2-5163EBEB8F21"),
                Order = 80,
                Code = "80",
                Token = "CASH_MACHINE",
                Designation = "MultiBanco",
                Acronym = "MB",
                ResourceString = "pos_button_label_payment_type_cash_machine",
                ButtonIcon = "Icons/icon_pos_payment_type_cash_machine.png"
            };

            yield return new()
            {
                Id = new Guid("3DA1EA12-EA22-4527-AF34-DEA0DFD64504"),
                Order = 90,
                Code = "90",
                Token = "MONEY",
                Designation = "Numerário",
                Acronym = "NU",
                ResourceString = "pos_button_label_payment_type_money",
                ButtonIcon = "Icons/icon_pos_payment_type_money.png"
            };

            // OTHER sits at Order 100 and later entries keep counting up, so sorting by Order does
            // not place this catch-all last.
            yield return new()
            {
                Id = new Guid("194D38BD-A54A-42F0-BF60-254E9A62424B"),
                Order = 100,
                Code = "100",
                Token = "OTHER",
                Designation = "Outros Meios",
                Acronym = "OU",
                ResourceString = "pos_button_label_payment_type_other",
                ButtonIcon = "Icons/icon_pos_payment_type_other.png"
            };

            yield return new()
            {
                Id = new Guid("F999FC23-353A-409F-BE83-FC649823B238"),
                Order = 110,
                Code = "110",
                Token = "EXCHANGE_OF_PROPERTY",
                Designation = "Permuta de Bens",
                Acronym = "PR",
                ResourceString = "pos_button_label_payment_type_exchange_of_property",
                ButtonIcon = "Icons/icon_pos_payment_type_exchange_of_property.png"
            };

            // At 50 characters this Designation is the longest in either list, which matters for
            // any column or label sized to fit Designation.
            yield return new()
            {
                Id = new Guid("4EDEC9CA-21A9-4423-AE0C-798508C91899"),
                Order = 120,
                Code = "120",
                Token = "BANK_TRANSFER",
                Designation = "Transferência Bancária ou Débito Direto Autorizado",
                Acronym = "TB",
                ResourceString = "pos_button_label_payment_type_bank_transfer",
                ButtonIcon = "Icons/icon_pos_payment_type_bank_transfer.png"
            };

            yield return new()
            {
                Id = new Guid("2BF516C7-9AEB-432D-B321-6DB919586CEC"),
                Order = 130,
                Code = "130",
                Token = "TICKET_RESTAURANT",
                Designation = "Ticket Restaurante",
                Acronym = "TR",
                ResourceString = "pos_button_label_payment_type_ticket_restaurant",
                ButtonIcon = "Icons/icon_pos_payment_type_ticket_restaurant.png"
            };

            // Acronym CC repeats the credit card entry at Order 10, and CA appears on both current
            // account and customer card, so Acronym does not identify a method. Id, Code and Token
            // are distinct across all sixteen entries.
            yield return new()
            {
                Id = new Guid("536AD245-7459-4462-9BCA-1F29D3DF31EF"),
                Order = 200,
                Code = "200",
                Token = "VISA",
                Designation = "Pagamento via VISA",
                Acronym = "CC",
                ResourceString = "pos_button_label_payment_type_visa",
                ButtonIcon = "Icons/icon_pos_payment_type_visa.png"
            };

            yield return new()
            {
                Id = new Guid("6DB009FD-6729-4353-A4D0-D599C4C19297"),
                Order = 300,
                Code = "300",
                Token = "CURRENT_ACCOUNT",
                Designation = "Conta Corrente",
                Acronym = "CA",
                ResourceString = "pos_button_label_payment_type_current_account",
                ButtonIcon = "Icons/icon_pos_payment_type_current_account.png"
            };

            // Customer card has the largest Order and Code (400), so it comes last both in yield
            // order and when sorted by Order.
            yield return new()
            {
                Id = new Guid("18109FB6-8117-4816-98B8-51B0326582E3"),
                Order = 400,
                Code = "400",
                Token = "CUSTOMER_CARD",
                Designation = "Cartão Cliente",
                Acronym = "CA",
                ResourceString = "pos_button_label_payment_type_customer_card",
                ButtonIcon = "Icons/icon_pos_payment_type_customer_card.png"
            };
        }
    }
}

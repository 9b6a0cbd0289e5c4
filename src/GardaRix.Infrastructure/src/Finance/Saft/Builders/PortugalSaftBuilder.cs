/*
 * Writes the Portuguese sections of a SAF-T XML audit file: header, customers, products, tax
 * table, and the sales invoice, movement of goods, working document and payment sections. Every
 * method streams elements straight into the inherited _xmlWriter and reads company, software and
 * period data from the inherited fields _companyInformations, _softwareInformations, _startDate
 * and _endDate. Each document writer emits the document's own fields, then hands the Line elements
 * to a private helper that numbers lines from 1, then closes with DocumentTotals and any optional
 * Currency, Settlement or Payment blocks. Missing optional text mostly becomes the placeholder
 * "Desconhecido", and identifiers are cut to 30 characters.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Shared.Extensions;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using GardaRix.Shared.Features.Finance.Saft.Extensions;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Builders;

/// <summary>
/// Output is written strictly in call order, so moving any WriteElementString or WriteStartElement
/// call changes the element order in the file. Every WriteStartElement is closed by a matching
/// WriteEndElement in the same method, so a new nested block needs its own end call to keep the
/// nesting balanced.
/// </summary>
public sealed class PortugalSaftBuilder : SaftBuilder
{
    /// <summary>
    /// Only passes the helper to the base class; this class adds no state of its own.
    /// </summary>
    public PortugalSaftBuilder(ISaftEntitiesHelper saftEntitiesHelper) : base(saftEntitiesHelper) { }


    /// <summary>
    /// Writes one Customer element per entry with no wrapper element, so the caller must already
    /// have opened the parent element. An empty sequence writes nothing.
    /// </summary>
    protected override void WriteCustomers(IEnumerable<SaftCustomer> customers)
    {
        foreach (SaftCustomer customer in customers)
        {
            _xmlWriter.WriteStartElement("Customer");
            // Keeps at most the first 30 characters of the id and upper-cases it. Every document
            // writer below applies the same cut and ToUpper() to CustomerID, so a document's customer
            // reference matches the CustomerID written here.
            _xmlWriter.WriteElementString("CustomerID", customer.Id[..Math.Min(30, customer.Id.Length)].ToUpper());
            // AccountID is always the placeholder; no customer value is read for it.
            _xmlWriter.WriteElementString("AccountID", "Desconhecido");
            // Tax id and name have no fallback; a null value is written as an empty element.
            _xmlWriter.WriteElementString("CustomerTaxID", customer.FiscalNumber);
            _xmlWriter.WriteElementString("CompanyName", customer.Name);
            _xmlWriter.WriteStartElement("BillingAddress");
            // The address fields test IsNullOrWhiteSpace, so empty and blank strings also fall
            // back to the placeholder, not only null.
            _xmlWriter.WriteElementString("AddressDetail", string.IsNullOrWhiteSpace(customer.Address) ? "Desconhecido" : customer.Address);
            _xmlWriter.WriteElementString("City", string.IsNullOrWhiteSpace(customer.City) ? "Desconhecido" : customer.City);
            _xmlWriter.WriteElementString("PostalCode", string.IsNullOrWhiteSpace(customer.ZipCode) ? "Desconhecido" : customer.ZipCode);
            // The customer's own country; "PT" when it has none.
            _xmlWriter.WriteElementString("Country", string.IsNullOrWhiteSpace(customer.Country) ? "PT" : customer.Country);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Telephone", string.IsNullOrWhiteSpace(customer.Phone) ? "Desconhecido" : customer.Phone);
            _xmlWriter.WriteElementString("Fax", string.IsNullOrWhiteSpace(customer.Fax) ? "Desconhecido" : customer.Fax);
            _xmlWriter.WriteElementString("Email", string.IsNullOrWhiteSpace(customer.Email) ? "Desconhecido" : customer.Email);
            // Website is always the placeholder and SelfBillingIndicator always "0"; neither reads
            // anything from the customer.
            _xmlWriter.WriteElementString("Website", "Desconhecido");
            _xmlWriter.WriteElementString("SelfBillingIndicator", "0");
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Builds the Header element only from inherited fields; it takes no arguments and reads no
    /// document data.
    /// </summary>
    protected override void WriteHeader()
    {
        _xmlWriter.WriteStartElement("Header");
        _xmlWriter.WriteElementString("AuditFileVersion", _softwareInformations.SaftVersion);
        // CompanyID and TaxRegistrationNumber both carry the company's fiscal number, and
        // TaxAccountingBasis is fixed to "F".
        _xmlWriter.WriteElementString("CompanyID", _companyInformations.FiscalNumber);
        _xmlWriter.WriteElementString("TaxRegistrationNumber", _companyInformations.FiscalNumber);
        _xmlWriter.WriteElementString("TaxAccountingBasis", "F");
        _xmlWriter.WriteElementString("CompanyName", _companyInformations.Name);
        // Only null falls back here; an empty or blank BusinessName is written as it is, unlike
        // Telephone and Fax below.
        _xmlWriter.WriteElementString("BusinessName", _companyInformations.BusinessName ?? "Desconhecido");
        _xmlWriter.WriteStartElement("CompanyAddress");
        // The company address has no fallback; a null field becomes an empty element.
        _xmlWriter.WriteElementString("AddressDetail", _companyInformations.Address);
        _xmlWriter.WriteElementString("City", _companyInformations.City);
        _xmlWriter.WriteElementString("PostalCode", _companyInformations.PostalCode);
        _xmlWriter.WriteElementString("Country", _companyInformations.CountryCode2);
        _xmlWriter.WriteEndElement();
        // FiscalYear is the year of the exported period.
        _xmlWriter.WriteElementString("FiscalYear", _startDate.Year.ToString());
        // Both period bounds are formatted as yyyy-MM-dd, so any time part of _startDate or
        // _endDate does not appear in the file.
        _xmlWriter.WriteElementString("StartDate", _startDate.ToString("yyyy-MM-dd"));
        _xmlWriter.WriteElementString("EndDate", _endDate.ToString("yyyy-MM-dd"));
        // The header currency is fixed to "EUR", while the document writers compare each
        // document's currency with _companyInformations.CurrencyCode to decide whether to add a
        // Currency block.
        _xmlWriter.WriteElementString("CurrencyCode", "EUR");
        // DateTime.Now gives the local date of the machine at the moment of writing, not a date
        // taken from the exported data.
        _xmlWriter.WriteElementString("DateCreated", DateTime.Now.ToString("yyyy-MM-dd"));
        _xmlWriter.WriteElementString("TaxEntity", _companyInformations.TaxEntity);
        _xmlWriter.WriteElementString("ProductCompanyTaxID", _softwareInformations.ProductCompanyTaxID);
        _xmlWriter.WriteElementString("SoftwareCertificateNumber", _softwareInformations.CertificateNumber);
        _xmlWriter.WriteElementString("ProductID", _softwareInformations.ProductID);
        _xmlWriter.WriteElementString("ProductVersion", _softwareInformations.ProductVersion);
        // Telephone and Fax fall back to the placeholder when null or blank, while Email and
        // Website below are written as they are.
        _xmlWriter.WriteElementString("Telephone", string.IsNullOrWhiteSpace(_companyInformations.Phone) ? "Desconhecido" : _companyInformations.Phone);
        _xmlWriter.WriteElementString("Fax", string.IsNullOrWhiteSpace(_companyInformations.Fax) ? "Desconhecido" : _companyInformations.Fax);
        _xmlWriter.WriteElementString("Email", _companyInformations.Email);
        _xmlWriter.WriteElementString("Website", _companyInformations.Website);
        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// NumberOfMovementLines and TotalQuantityIssued are taken precomputed from movementOfGoods;
    /// they are not recounted from the movements written below.
    /// </summary>
    protected override void WriteMovementOfGoods(SaftMovementOfGoods movementOfGoods)
    {
        _xmlWriter.WriteStartElement("MovementOfGoods");
        _xmlWriter.WriteElementString("NumberOfMovementLines", movementOfGoods.NumberOfMovementLines.ToString());
        _xmlWriter.WriteElementString("TotalQuantityIssued", movementOfGoods.TotalQuantityIssued.ToSaftDecimalString());

        foreach (SaftMovementOfGood movement in movementOfGoods.Movements)
        {
            _xmlWriter.WriteStartElement("StockMovement");
            _xmlWriter.WriteElementString("DocumentNumber", movement.Number);
            // A null ATCUD is written as "0" rather than as an empty element; invoices, working
            // documents and payments follow the same rule.
            _xmlWriter.WriteElementString("ATCUD", movement.ATCUD ?? "0");
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("MovementStatus", movement.Status.Status);
            _xmlWriter.WriteElementString("MovementStatusDate", movement.Status.StatusDate.ToISO8601DateTime());
            // Reason is emitted only when it has visible text; otherwise the element is left out
            // entirely rather than written empty.
            if (!string.IsNullOrWhiteSpace(movement.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", movement.Status.Reason);
            }
            // The status SourceID is cut to its first 30 characters but keeps its case, unlike
            // CustomerID. It must not be null, because its Length is read for the cut.
            _xmlWriter.WriteElementString("SourceID", movement.Status.SourceID[..Math.Min(30, movement.Status.SourceID.Length)]);
            _xmlWriter.WriteElementString("SourceBilling", movement.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Hash", movement.Hash);
            _xmlWriter.WriteElementString("HashControl", movement.HashControl);
            _xmlWriter.WriteElementString("Period", movement.Period);
            // Period, MovementDate, MovementType and SystemEntryDate are strings on the entity and
            // are copied without any formatting.
            _xmlWriter.WriteElementString("MovementDate", movement.Date);
            _xmlWriter.WriteElementString("MovementType", movement.Type);
            _xmlWriter.WriteElementString("SystemEntryDate", movement.SystemEntryDate);
            _xmlWriter.WriteElementString("CustomerID", movement.CustomerID[..Math.Min(30, movement.CustomerID.Length)].ToUpper());
            _xmlWriter.WriteElementString("SourceID", movement.SourceID[..Math.Min(30, movement.SourceID.Length)]);
            // ShipTo and ShipFrom share one layout. Their optional parts fall back to the
            // placeholder on null only, so a blank string is written as it is, and Country has no
            // fallback.
            _xmlWriter.WriteStartElement("ShipTo");
            _xmlWriter.WriteElementString("DeliveryID", movement.ShipTo.DeliveryID ?? "Desconhecido");
            // A null DeliveryDate makes the null-conditional yield null, which WriteElementString
            // writes as an empty DeliveryDate element rather than omitting it.
            _xmlWriter.WriteElementString("DeliveryDate", movement.ShipTo.DeliveryDate?.ToISO8601DateOnly());
            _xmlWriter.WriteElementString("WarehouseID", movement.ShipTo.WarehouseID ?? "Desconhecido");
            _xmlWriter.WriteElementString("LocationID", movement.ShipTo.LocationID ?? "Desconhecido");
            _xmlWriter.WriteStartElement("Address");
            _xmlWriter.WriteElementString("AddressDetail", movement.ShipTo.AddressDetail ?? "Desconhecido");
            _xmlWriter.WriteElementString("City", movement.ShipTo.City ?? "Desconhecido");
            _xmlWriter.WriteElementString("PostalCode", movement.ShipTo.PostalCode ?? "Desconhecido");
            _xmlWriter.WriteElementString("Country", movement.ShipTo.Country);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteStartElement("ShipFrom");
            _xmlWriter.WriteElementString("DeliveryID", movement.ShipFrom.DeliveryID ?? "Desconhecido");
            _xmlWriter.WriteElementString("DeliveryDate", movement.ShipFrom.DeliveryDate?.ToISO8601DateOnly());
            _xmlWriter.WriteElementString("WarehouseID", movement.ShipFrom.WarehouseID ?? "Desconhecido");
            _xmlWriter.WriteElementString("LocationID", movement.ShipFrom.LocationID ?? "Desconhecido");
            _xmlWriter.WriteStartElement("Address");
            _xmlWriter.WriteElementString("AddressDetail", movement.ShipFrom.AddressDetail ?? "Desconhecido");
            _xmlWriter.WriteElementString("City", movement.ShipFrom.City ?? "Desconhecido");
            _xmlWriter.WriteElementString("PostalCode", movement.ShipFrom.PostalCode ?? "Desconhecido");
            _xmlWriter.WriteElementString("Country", movement.ShipFrom.Country);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
            // MovementEndTime is written before MovementStartTime; that call order is the element
            // order in the output.
            _xmlWriter.WriteElementString("MovementEndTime", movement.MovementEndTime.ToISO8601DateTime());
            _xmlWriter.WriteElementString("MovementStartTime", movement.MovementStartTime.ToISO8601DateTime());

            // Lines sit after the time elements and before DocumentTotals, so this call has to
            // stay between them.
            WriteMovementOfGoodsLines(movement);

            // These totals come from the movement entity; they are not summed from the Amount
            // values the line helper has just computed.
            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", movement.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", movement.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", movement.GrossTotal.ToSaftMoneyString());

            // Currency is added only when the movement's currency differs from the company's. In
            // that case ExchangeRate must be set, since Value on a null nullable throws
            // InvalidOperationException. CurrencyAmount repeats GrossTotal.
            if (_companyInformations.CurrencyCode != movement.CurrencyCode)
            {
                _xmlWriter.WriteStartElement("Currency");
                _xmlWriter.WriteElementString("CurrencyCode", movement.CurrencyCode);
                _xmlWriter.WriteElementString("CurrencyAmount", movement.GrossTotal.ToSaftMoneyString());
                _xmlWriter.WriteElementString("ExchangeRate", movement.ExchangeRate!.Value.ToSaftDecimalString());
                _xmlWriter.WriteEndElement();
            }

            // The first call closes DocumentTotals, which also holds Currency; the second closes
            // StockMovement.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Writes one movement's Line elements, numbered 1, 2, 3 in enumeration order; the counter
    /// restarts for every movement, so an empty Lines collection writes no Line at all.
    /// </summary>
    private void WriteMovementOfGoodsLines(SaftMovementOfGood movement)
    {
        int count = 0;
        foreach (SaftDocumentLine line in movement.Lines)
        {
            count++;
            _xmlWriter.WriteStartElement("Line");
            // Overwrites Amount on the line entity itself before writing, so the caller's object
            // is changed. For 3 units at 2.50 Amount becomes 7.50, and any earlier value is lost.
            line.Amount = line.Quantity * line.UnitPrice;
            _xmlWriter.WriteElementString("LineNumber", count.ToString());
            // OrderReferences is written only when the line has one, and then right after
            // LineNumber.
            if (line.OrderReference != null)
            {
                _xmlWriter.WriteStartElement("OrderReferences");
                _xmlWriter.WriteElementString("OriginatingON", line.OrderReference.OriginatingON);
                _xmlWriter.WriteElementString("OrderDate", line.OrderReference.OrderDate);
                _xmlWriter.WriteEndElement();
            }
            // ProductCode is upper-cased, as WriteProducts does with the product codes.
            _xmlWriter.WriteElementString("ProductCode", line.ProductCode.ToUpper());
            _xmlWriter.WriteElementString("ProductDescription", line.ProductDescription);
            _xmlWriter.WriteElementString("Quantity", line.Quantity.ToSaftDecimalString());
            _xmlWriter.WriteElementString("UnitOfMeasure", line.UnitOfMeasure);
            _xmlWriter.WriteElementString("UnitPrice", line.UnitPrice.ToSaftMoneyString());
            _xmlWriter.WriteElementString("Description", line.Description);
            // Movement lines always use CreditAmount; there is no DebitAmount choice as on invoice
            // lines.
            _xmlWriter.WriteElementString("CreditAmount", line.Amount.ToSaftMoneyString());
            _xmlWriter.WriteStartElement("Tax");
            _xmlWriter.WriteElementString("TaxType", line.Tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", line.Tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", line.Tax.Code);
            _xmlWriter.WriteElementString("TaxPercentage", line.Tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
            // Exemption data is written only when TaxExemptionCode is set. The reason must also
            // have at least 6 characters: a 6-character reason is written, while a 4-character one
            // is dropped and only the code appears.
            if (line.TaxExemptionCode != null)
            {
                if (!string.IsNullOrWhiteSpace(line.TaxExemptionReason) && line.TaxExemptionReason.Length >= 6)
                {
                    _xmlWriter.WriteElementString("TaxExemptionReason", line.TaxExemptionReason);
                }
                _xmlWriter.WriteElementString("TaxExemptionCode", line.TaxExemptionCode);
            }
            // SettlementAmount is written on every line, including when it is zero.
            _xmlWriter.WriteElementString("SettlementAmount", line.SettlementAmount.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// NumberOfEntries, TotalDebit and TotalCredit are taken as given from payments, not recomputed
    /// from the entries below.
    /// </summary>
    protected override void WritePayments(SaftPayments payments)
    {
        _xmlWriter.WriteStartElement("Payments");
        _xmlWriter.WriteElementString("NumberOfEntries", payments.NumberOfEntries.ToString());
        _xmlWriter.WriteElementString("TotalDebit", payments.TotalDebit.ToSaftMoneyString());
        _xmlWriter.WriteElementString("TotalCredit", payments.TotalCredit.ToSaftMoneyString());

        foreach (SaftPayment payment in payments.Payments)
        {
            _xmlWriter.WriteStartElement("Payment");
            _xmlWriter.WriteElementString("PaymentRefNo", payment.PaymentRefNo);
            _xmlWriter.WriteElementString("ATCUD", payment.Atcud ?? "0");
            // Period is the month number without padding: a March transaction writes "3", not
            // "03".
            _xmlWriter.WriteElementString("Period", payment.TransactionDate.Month.ToString());
            _xmlWriter.WriteElementString("TransactionDate", payment.TransactionDate.ToISO8601DateOnly());
            // PaymentType is always "RG", whatever the payment holds.
            _xmlWriter.WriteElementString("PaymentType", "RG");
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("PaymentStatus", payment.Status.Status);
            _xmlWriter.WriteElementString("PaymentStatusDate", payment.Status.StatusDate.ToISO8601DateTime());
            if (!string.IsNullOrWhiteSpace(payment.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", payment.Status.Reason);
            }
            _xmlWriter.WriteElementString("SourceID", payment.Status.SourceID[..Math.Min(30, payment.Status.SourceID.Length)]);
            // The element is named SourcePayment but is filled from the SourceBilling property of
            // the status object.
            _xmlWriter.WriteElementString("SourcePayment", payment.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteStartElement("PaymentMethod");
            _xmlWriter.WriteElementString("PaymentMechanism", payment.PaymentMechanism);
            _xmlWriter.WriteElementString("PaymentAmount", payment.PaymentAmount.ToSaftMoneyString());
            // PaymentDate is a string on the entity and is copied unformatted, whereas
            // TransactionDate above goes through ToISO8601DateOnly.
            _xmlWriter.WriteElementString("PaymentDate", payment.PaymentDate);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("SourceID", payment.SourceId[..Math.Min(30, payment.SourceId.Length)]);
            _xmlWriter.WriteElementString("SystemEntryDate", payment.SystemEntryDate);
            // Cut to 30 characters and upper-cased in the same way as the CustomerID that
            // WriteCustomers writes.
            _xmlWriter.WriteElementString("CustomerID", payment.CustomerId[..Math.Min(30, payment.CustomerId.Length)].ToUpper());

            // Payment lines go between CustomerID and DocumentTotals; payments get no Currency or
            // Settlement block.
            WritePaymentLines(payment);

            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", payment.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", payment.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", payment.GrossTotal.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Each payment line points at one settled document and its amount; numbering restarts at 1 for
    /// every payment.
    /// </summary>
    private void WritePaymentLines(SaftPayment payment)
    {
        int count = 0;
        foreach (SaftPaymentLine line in payment.Lines)
        {
            count++;
            _xmlWriter.WriteStartElement("Line");
            _xmlWriter.WriteElementString("LineNumber", count.ToString());
            _xmlWriter.WriteStartElement("SourceDocumentID");
            _xmlWriter.WriteElementString("OriginatingON", line.InvoiceNumber);
            _xmlWriter.WriteElementString("InvoiceDate", line.InvoiceDate);
            _xmlWriter.WriteEndElement();
            // CreditAmount is the payment line's NetTotal, written as stored.
            _xmlWriter.WriteElementString("CreditAmount", line.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes one Product element per entry with no wrapper element, so the caller must open the
    /// parent element; an empty sequence writes nothing.
    /// </summary>
    protected override void WriteProducts(IEnumerable<SaftProduct> products)
    {
        foreach (SaftProduct product in products)
        {
            _xmlWriter.WriteStartElement("Product");
            _xmlWriter.WriteElementString("ProductType", product.Type);
            _xmlWriter.WriteElementString("ProductCode", product.Code.ToUpper());
            _xmlWriter.WriteElementString("ProductGroup", product.Group);
            _xmlWriter.WriteElementString("ProductDescription", product.Description);
            // The fallback uses the raw code, not the upper-cased one: code "ab12" with no
            // NumberCode writes ProductCode "AB12" and ProductNumberCode "ab12".
            _xmlWriter.WriteElementString("ProductNumberCode", string.IsNullOrWhiteSpace(product.NumberCode) ? product.Code : product.NumberCode);
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// The section counters and totals are taken as given from salesInvoices and are not checked
    /// against the invoices written below.
    /// </summary>
    protected override void WriteSalesInvoices(SaftSalesInvoices salesInvoices)
    {
        _xmlWriter.WriteStartElement("SalesInvoices");
        _xmlWriter.WriteElementString("NumberOfEntries", salesInvoices.NumberOfEntries.ToString());
        _xmlWriter.WriteElementString("TotalDebit", salesInvoices.TotalDebit.ToSaftMoneyString());
        _xmlWriter.WriteElementString("TotalCredit", salesInvoices.TotalCredit.ToSaftMoneyString());

        foreach (SaftInvoice invoice in salesInvoices.Invoices)
        {
            _xmlWriter.WriteStartElement("Invoice");
            _xmlWriter.WriteElementString("InvoiceNo", invoice.Number);
            _xmlWriter.WriteElementString("ATCUD", invoice.ATCUD ?? "0");
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("InvoiceStatus", invoice.Status.Status);
            _xmlWriter.WriteElementString("InvoiceStatusDate", invoice.Status.StatusDate.ToISO8601DateTime());
            if (!string.IsNullOrWhiteSpace(invoice.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", invoice.Status.Reason);
            }
            _xmlWriter.WriteElementString("SourceID", invoice.Status.SourceID[..Math.Min(30, invoice.Status.SourceID.Length)]);
            _xmlWriter.WriteElementString("SourceBilling", invoice.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Hash", invoice.Hash);
            _xmlWriter.WriteElementString("HashControl", invoice.HashControl);
            _xmlWriter.WriteElementString("Period", invoice.Period);
            _xmlWriter.WriteElementString("InvoiceDate", invoice.Date);
            _xmlWriter.WriteElementString("InvoiceType", invoice.Type);
            // SpecialRegimes is always written, with its three indicators copied as strings.
            _xmlWriter.WriteStartElement("SpecialRegimes");
            _xmlWriter.WriteElementString("SelfBillingIndicator", invoice.SpecialRegimes.SelfBillingIndicator);
            _xmlWriter.WriteElementString("CashVATSchemeIndicator", invoice.SpecialRegimes.CashVATSchemeIndicator);
            _xmlWriter.WriteElementString("ThirdPartiesBillingIndicator", invoice.SpecialRegimes.ThirdPartiesBillingIndicator);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("SourceID", invoice.SourceID[..Math.Min(30, invoice.SourceID.Length)]);
            // EACCode appears only when it is set; null omits the element.
            if (invoice.EACCode != null)
            {
                _xmlWriter.WriteElementString("EACCode", invoice.EACCode);
            }
            _xmlWriter.WriteElementString("SystemEntryDate", invoice.SystemEntryDate);
            _xmlWriter.WriteElementString("CustomerID", invoice.CustomerID[..Math.Min(30, invoice.CustomerID.Length)].ToUpper());

            WriteSaleInvoiceLines(invoice);

            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", invoice.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", invoice.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", invoice.GrossTotal.ToSaftMoneyString());
            // Settlement is written only for a positive amount; zero or a negative value leaves
            // the element out.
            if (invoice.SettlementAmount > 0)
            {
                _xmlWriter.WriteStartElement("Settlement");
                _xmlWriter.WriteElementString("SettlementAmount", invoice.SettlementAmount.ToSaftMoneyString());
                _xmlWriter.WriteEndElement();
            }

            // Same rule as for movements: a currency different from the company's needs
            // ExchangeRate set, or Value throws.
            if (_companyInformations.CurrencyCode != invoice.CurrencyCode)
            {
                _xmlWriter.WriteStartElement("Currency");
                _xmlWriter.WriteElementString("CurrencyCode", invoice.CurrencyCode);
                _xmlWriter.WriteElementString("CurrencyAmount", invoice.GrossTotal.ToSaftMoneyString());
                _xmlWriter.WriteElementString("ExchangeRate", invoice.ExchangeRate!.Value.ToSaftDecimalString());
                _xmlWriter.WriteEndElement();
            }

            // Payment elements are written only when the amount handed over exceeds the change and
            // at least one mechanism exists. TotalDelivery 50 with TotalChange 10 gives 40, so
            // payments are written; 20 and 20 give 0, so none are.
            if (invoice.TotalDelivery - invoice.TotalChange > 0
                && invoice.PaymentMechanisms != null
                && invoice.PaymentMechanisms.Any())
            {
                // Each mechanism's own amount is written; the amounts are not checked against
                // GrossTotal or against delivery minus change.
                foreach (SaftPaymentMechanism paymentMechanism in invoice.PaymentMechanisms)
                {
                    _xmlWriter.WriteStartElement("Payment");
                    _xmlWriter.WriteElementString("PaymentMechanism", paymentMechanism.Code);
                    _xmlWriter.WriteElementString("PaymentAmount", paymentMechanism.Amount.ToSaftMoneyString());
                    _xmlWriter.WriteElementString("PaymentDate", paymentMechanism.Date.ToISO8601DateOnly());
                    _xmlWriter.WriteEndElement();
                }
            }

            // The first call closes DocumentTotals, which holds Settlement, Currency and Payment;
            // the second closes Invoice.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Writes one invoice's Line elements, numbered from 1 per invoice, and overwrites each line's
    /// Amount with Quantity times UnitPrice before writing it.
    /// </summary>
    private void WriteSaleInvoiceLines(SaftInvoice invoice)
    {
        int count = 0;
        foreach (SaftDocumentLine line in invoice.Lines)
        {
            count++;
            _xmlWriter.WriteStartElement("Line");
            line.Amount = line.Quantity * line.UnitPrice;
            _xmlWriter.WriteElementString("LineNumber", count.ToString());
            _xmlWriter.WriteElementString("ProductCode", line.ProductCode.ToUpper());
            _xmlWriter.WriteElementString("ProductDescription", line.ProductDescription);
            _xmlWriter.WriteElementString("Quantity", line.Quantity.ToSaftDecimalString());
            _xmlWriter.WriteElementString("UnitOfMeasure", line.UnitOfMeasure);
            _xmlWriter.WriteElementString("UnitPrice", line.UnitPrice.ToSaftMoneyString());
            // Every line takes the invoice's own Date as TaxPointDate.
            _xmlWriter.WriteElementString("TaxPointDate", invoice.Date);
            // References is written only when the line has one; a blank Reason becomes the
            // placeholder.
            if (line.Reference != null)
            {
                _xmlWriter.WriteStartElement("References");
                _xmlWriter.WriteElementString("Reference", line.Reference.Reference);
                _xmlWriter.WriteElementString("Reason", string.IsNullOrWhiteSpace(line.Reference.Reason) ? "Desconhecido" : line.Reference.Reason);
                _xmlWriter.WriteEndElement();
            }
            _xmlWriter.WriteElementString("Description", line.Description);
            // Lines of a document whose DocType is "NC" carry their amount under DebitAmount; any
            // other DocType, including null, uses CreditAmount. The test reads DocType, not the
            // Type written as InvoiceType.
            string typeAmount = invoice.DocType == "NC" ? "DebitAmount" : "CreditAmount";
            _xmlWriter.WriteElementString(typeAmount, line.Amount.ToSaftMoneyString());
            _xmlWriter.WriteStartElement("Tax");
            _xmlWriter.WriteElementString("TaxType", line.Tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", line.Tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", line.Tax.Code);
            _xmlWriter.WriteElementString("TaxPercentage", line.Tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
            // Same exemption rule as on movement lines: a reason shorter than 6 characters is
            // dropped while the code is still written.
            if (line.TaxExemptionCode != null)
            {
                if (!string.IsNullOrWhiteSpace(line.TaxExemptionReason) && line.TaxExemptionReason.Length >= 6)
                {
                    _xmlWriter.WriteElementString("TaxExemptionReason", line.TaxExemptionReason);
                }
                _xmlWriter.WriteElementString("TaxExemptionCode", line.TaxExemptionCode);
            }
            _xmlWriter.WriteElementString("SettlementAmount", line.SettlementAmount.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Always writes the TaxTable wrapper, so an empty sequence gives an empty TaxTable element.
    /// </summary>
    protected override void WriteTaxTable(IEnumerable<SaftTax> taxes)
    {
        _xmlWriter.WriteStartElement("TaxTable");
        foreach (SaftTax tax in taxes)
        {
            _xmlWriter.WriteStartElement("TaxTableEntry");
            _xmlWriter.WriteElementString("TaxType", tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", tax.Code);
            _xmlWriter.WriteElementString("Description", tax.Description);
            // TaxPercentage is formatted with the money formatter, as in the Tax blocks on
            // document lines.
            _xmlWriter.WriteElementString("TaxPercentage", tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// The section counters and totals are taken as given from workingDocuments.
    /// </summary>
    protected override void WriteWorkingDocuments(SaftWorkingDocuments workingDocuments)
    {
        _xmlWriter.WriteStartElement("WorkingDocuments");
        _xmlWriter.WriteElementString("NumberOfEntries", workingDocuments.NumberOfEntries.ToString());
        _xmlWriter.WriteElementString("TotalDebit", workingDocuments.TotalDebit.ToSaftMoneyString());
        _xmlWriter.WriteElementString("TotalCredit", workingDocuments.TotalCredit.ToSaftMoneyString());

        foreach (SaftWorkDocument document in workingDocuments.Documents)
        {
            _xmlWriter.WriteStartElement("WorkDocument");
            _xmlWriter.WriteElementString("DocumentNumber", document.Number);
            _xmlWriter.WriteElementString("ATCUD", document.ATCUD ?? "0");
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("WorkStatus", document.Status.Status);
            _xmlWriter.WriteElementString("WorkStatusDate", document.Status.StatusDate.ToISO8601DateTime());
            if (!string.IsNullOrWhiteSpace(document.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", document.Status.Reason);
            }
            _xmlWriter.WriteElementString("SourceID", document.Status.SourceID[..Math.Min(30, document.Status.SourceID.Length)]);
            _xmlWriter.WriteElementString("SourceBilling", document.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Hash", document.Hash);
            _xmlWriter.WriteElementString("HashControl", document.HashControl);
            _xmlWriter.WriteElementString("Period", document.Period);
            _xmlWriter.WriteElementString("WorkDate", document.Date);
            _xmlWriter.WriteElementString("WorkType", document.Type);
            _xmlWriter.WriteElementString("SourceID", document.SourceID[..Math.Min(30, document.SourceID.Length)]);
            _xmlWriter.WriteElementString("SystemEntryDate", document.SystemEntryDate);
            _xmlWriter.WriteElementString("CustomerID", document.CustomerID[..Math.Min(30, document.CustomerID.Length)].ToUpper());

            WriteWorkDocumentLines(document);

            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", document.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", document.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", document.GrossTotal.ToSaftMoneyString());
            // Same currency rule as for invoices: ExchangeRate must be set whenever the currency
            // differs from the company's.
            if (_companyInformations.CurrencyCode != document.CurrencyCode)
            {
                _xmlWriter.WriteStartElement("Currency");
                _xmlWriter.WriteElementString("CurrencyCode", document.CurrencyCode);
                _xmlWriter.WriteElementString("CurrencyAmount", document.GrossTotal.ToSaftMoneyString());
                _xmlWriter.WriteElementString("ExchangeRate", document.ExchangeRate!.Value.ToSaftDecimalString());
                _xmlWriter.WriteEndElement();
            }
            // The first call closes DocumentTotals, which holds Currency; the second closes
            // WorkDocument.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Writes the working-document lines. As on the other lines, OrderReferences comes right after
    /// LineNumber; unlike invoice lines, there is no References block.
    /// </summary>
    private void WriteWorkDocumentLines(SaftWorkDocument document)
    {
        // The line number restarts at 1 for every working document.
        int count = 0;
        foreach (SaftDocumentLine line in document.Lines)
        {
            count++;
            _xmlWriter.WriteStartElement("Line");
            // Overwrites Amount on the caller's line object, exactly as the other line helpers do.
            line.Amount = line.Quantity * line.UnitPrice;
            _xmlWriter.WriteElementString("LineNumber", count.ToString());
            if (line.OrderReference != null)
            {
                _xmlWriter.WriteStartElement("OrderReferences");
                _xmlWriter.WriteElementString("OriginatingON", line.OrderReference.OriginatingON);
                _xmlWriter.WriteElementString("OrderDate", line.OrderReference.OrderDate);
                _xmlWriter.WriteEndElement();
            }
            _xmlWriter.WriteElementString("ProductCode", line.ProductCode.ToUpper());
            _xmlWriter.WriteElementString("ProductDescription", line.ProductDescription);
            _xmlWriter.WriteElementString("Quantity", line.Quantity.ToSaftDecimalString());
            _xmlWriter.WriteElementString("UnitOfMeasure", line.UnitOfMeasure);
            _xmlWriter.WriteElementString("UnitPrice", line.UnitPrice.ToSaftMoneyString());
            // TaxPointDate is the working document's own Date for every line.
            _xmlWriter.WriteElementString("TaxPointDate", document.Date);
            _xmlWriter.WriteElementString("Description", line.Description);
            // Working document lines always use CreditAmount; there is no DocType check here.
            _xmlWriter.WriteElementString("CreditAmount", line.Amount.ToSaftMoneyString());
            _xmlWriter.WriteStartElement("Tax");
            _xmlWriter.WriteElementString("TaxType", line.Tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", line.Tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", line.Tax.Code);
            _xmlWriter.WriteElementString("TaxPercentage", line.Tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
            // Exemption reason and code follow the same rule as on the other line types: the
            // reason needs at least 6 characters, and the code is written whenever it is set.
            if (line.TaxExemptionCode != null)
            {
                if (!string.IsNullOrWhiteSpace(line.TaxExemptionReason) && line.TaxExemptionReason.Length >= 6)
                {
                    _xmlWriter.WriteElementString("TaxExemptionReason", line.TaxExemptionReason);
                }
                _xmlWriter.WriteElementString("TaxExemptionCode", line.TaxExemptionCode);
            }
            _xmlWriter.WriteElementString("SettlementAmount", line.SettlementAmount.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }
}

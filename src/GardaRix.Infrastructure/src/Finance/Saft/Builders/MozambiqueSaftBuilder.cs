/*
 * Builds the Mozambique variant of a SAF-T style XML audit file by overriding the section writers
 * of SaftBuilder. Each override writes one section through the inherited _xmlWriter and reads
 * company, software and period data from the inherited _companyInformations,
 * _softwareInformations, _startDate and _endDate. Every method closes each element it opens, so it
 * leaves the writer at the nesting depth it found. The sections share conventions: IDs are cut to
 * their first 30 characters, customer and product codes are upper-cased so that references match
 * their master entries, and missing text often becomes the placeholder Desconhecido. The line
 * writers number lines from 1 for each document, and the goods, work and invoice line writers
 * overwrite each line's Amount with Quantity times UnitPrice before writing it.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Shared.Extensions;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using GardaRix.Shared.Features.Finance.Saft.Extensions;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Builders;

/// <summary>
/// Declares no fields of its own; all state it uses comes from SaftBuilder.
/// </summary>
public sealed class MozambiqueSaftBuilder : SaftBuilder
{
    /// <summary>
    /// Passes the entities helper straight to the base constructor with no Mozambique-specific
    /// setup.
    /// </summary>
    public MozambiqueSaftBuilder(ISaftEntitiesHelper saftEntitiesHelper) : base(saftEntitiesHelper) { }

    /// <summary>
    /// Writes one Customer element per item with no wrapping element of its own, so any enclosing
    /// element comes from the caller; an empty sequence writes nothing.
    /// </summary>
    protected override void WriteCustomers(IEnumerable<SaftCustomer> customers)
    {
        foreach (SaftCustomer customer in customers)
        {
            _xmlWriter.WriteStartElement("Customer");

            // Substring(0, 30) keeps the first 30 characters and throws
            // ArgumentOutOfRangeException when Id is shorter, so every Id must have at least 30
            // characters. Every document section applies the same cut plus ToUpper to its
            // CustomerID, which keeps those references equal to this value.
            _xmlWriter.WriteElementString("CustomerID", customer.Id.Substring(0, 30).ToUpper());
            // AccountID is the placeholder for every customer; nothing on the customer is read for
            // it.
            _xmlWriter.WriteElementString("AccountID", "Desconhecido");
            // CustomerTaxID and CompanyName have no placeholder, so a null value gives an empty
            // element.
            _xmlWriter.WriteElementString("CustomerTaxID", customer.FiscalNumber);
            _xmlWriter.WriteElementString("CompanyName", customer.Name);
            _xmlWriter.WriteStartElement("BillingAddress");
            // The address fields test with IsNullOrWhiteSpace, so an empty or all-space value gets
            // the placeholder as well as null.
            _xmlWriter.WriteElementString("AddressDetail", string.IsNullOrWhiteSpace(customer.Address) ? "Desconhecido" : customer.Address);
            _xmlWriter.WriteElementString("City", string.IsNullOrWhiteSpace(customer.City) ? "Desconhecido" : customer.City);
            _xmlWriter.WriteElementString("PostalCode", string.IsNullOrWhiteSpace(customer.ZipCode) ? "Desconhecido" : customer.ZipCode);
            // The customer's own country; MZ when it has none.
            _xmlWriter.WriteElementString("Country", string.IsNullOrWhiteSpace(customer.Country) ? "MZ" : customer.Country);
            // Closes BillingAddress before the contact fields, which belong directly to Customer.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Telephone", string.IsNullOrWhiteSpace(customer.Phone) ? "Desconhecido" : customer.Phone);
            _xmlWriter.WriteElementString("Fax", string.IsNullOrWhiteSpace(customer.Fax) ? "Desconhecido" : customer.Fax);
            _xmlWriter.WriteElementString("Email", string.IsNullOrWhiteSpace(customer.Email) ? "Desconhecido" : customer.Email);
            // Website and SelfBillingIndicator are fixed values for every customer.
            _xmlWriter.WriteElementString("Website", "Desconhecido");
            _xmlWriter.WriteElementString("SelfBillingIndicator", "0");

            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes the Header from the inherited company and software settings and the export period.
    /// These must already be set, because nothing here checks them.
    /// </summary>
    protected override void WriteHeader()
    {
        _xmlWriter.WriteStartElement("Header");

        _xmlWriter.WriteElementString("AuditFileVersion", _softwareInformations.SaftVersion);
        // The company's fiscal number fills both CompanyID and TaxRegistrationNumber.
        _xmlWriter.WriteElementString("CompanyID", _companyInformations.FiscalNumber);
        _xmlWriter.WriteElementString("TaxRegistrationNumber", _companyInformations.FiscalNumber);
        // TaxAccountingBasis is the fixed code F for every company.
        _xmlWriter.WriteElementString("TaxAccountingBasis", "F");
        _xmlWriter.WriteElementString("CompanyName", _companyInformations.Name);
        // Only null falls back to the placeholder here, so an empty or blank BusinessName is
        // written as it is, unlike Telephone and Fax below.
        _xmlWriter.WriteElementString("BusinessName", _companyInformations.BusinessName ?? "Desconhecido");
        _xmlWriter.WriteStartElement("CompanyAddress");
        _xmlWriter.WriteElementString("AddressDetail", _companyInformations.Address);
        _xmlWriter.WriteElementString("City", _companyInformations.City);
        // Country comes from the company's two-letter code field.
        _xmlWriter.WriteElementString("Country", _companyInformations.CountryCode2);
        _xmlWriter.WriteEndElement();
        // FiscalYear is the year of the exported period.
        _xmlWriter.WriteElementString("FiscalYear", _startDate.Year.ToString());
        // FiscalYear above comes from _startDate alone, so a period that crosses a year end
        // reports the start year. The yyyy-MM-dd pattern zero-pads month and day and drops any
        // time of day.
        _xmlWriter.WriteElementString("StartDate", _startDate.ToString("yyyy-MM-dd"));
        _xmlWriter.WriteElementString("EndDate", _endDate.ToString("yyyy-MM-dd"));
        // CurrencyCode is fixed at MZN here. The per-document Currency blocks compare each
        // document against _companyInformations.CurrencyCode instead.
        _xmlWriter.WriteElementString("CurrencyCode", "MZN");
        // DateCreated comes from the local clock at writing time, so runs on different days differ
        // in this element even for the same period.
        _xmlWriter.WriteElementString("DateCreated", DateTime.Now.ToString("yyyy-MM-dd"));
        _xmlWriter.WriteElementString("TaxEntity", _companyInformations.TaxEntity);
        _xmlWriter.WriteElementString("ProductCompanyTaxID", _softwareInformations.ProductCompanyTaxID);
        // SoftwareValidationNumber is filled from CertificateNumber.
        _xmlWriter.WriteElementString("SoftwareValidationNumber", _softwareInformations.CertificateNumber);
        _xmlWriter.WriteElementString("ProductID", _softwareInformations.ProductID);
        _xmlWriter.WriteElementString("ProductVersion", _softwareInformations.ProductVersion);
        _xmlWriter.WriteElementString("Telephone", string.IsNullOrWhiteSpace(_companyInformations.Phone) ? "Desconhecido" : _companyInformations.Phone);
        _xmlWriter.WriteElementString("Fax", string.IsNullOrWhiteSpace(_companyInformations.Fax) ? "Desconhecido" : _companyInformations.Fax);
        // Email and Website have no placeholder, so null gives an empty element.
        _xmlWriter.WriteElementString("Email", _companyInformations.Email);
        _xmlWriter.WriteElementString("Website", _companyInformations.Website);

        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Writes the MovementOfGoods section. The count and total quantity are written as supplied and
    /// are not recomputed from Movements, so they agree with the movements only if the caller
    /// derived them from the same list.
    /// </summary>
    protected override void WriteMovementOfGoods(SaftMovementOfGoods movementOfGoods)
    {
        _xmlWriter.WriteStartElement("MovementOfGoods");
        _xmlWriter.WriteElementString("NumberOfMovementLines", movementOfGoods.NumberOfMovementLines.ToString());
        // The total quantity uses the decimal formatter, not the money formatter used for amounts.
        _xmlWriter.WriteElementString("TotalQuantityIssued", movementOfGoods.TotalQuantityIssued.ToSaftDecimalString());

        foreach (SaftMovementOfGood movement in movementOfGoods.Movements)
        {
            _xmlWriter.WriteStartElement("StockMovement");

            _xmlWriter.WriteElementString("DocumentNumber", movement.Number);
            // DocumentStatus groups the status fields. Reason is written only when it is
            // non-blank, so a blank reason leaves the element out rather than writing it empty.
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("MovementStatus", movement.Status.Status);
            _xmlWriter.WriteElementString("MovementStatusDate", movement.Status.StatusDate.ToISO8601DateTime());

            if (!string.IsNullOrWhiteSpace(movement.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", movement.Status.Reason);
            }

            // This SourceID has the same 30-character minimum as the other cut IDs.
            _xmlWriter.WriteElementString("SourceID", movement.Status.SourceID.Substring(0, 30));
            _xmlWriter.WriteElementString("SourceBilling", movement.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            // Hash, HashControl, Period, MovementDate, MovementType and SystemEntryDate are
            // already strings on the entity and are written unchanged.
            _xmlWriter.WriteElementString("Hash", movement.Hash);
            _xmlWriter.WriteElementString("HashControl", movement.HashControl);
            _xmlWriter.WriteElementString("Period", movement.Period);
            _xmlWriter.WriteElementString("MovementDate", movement.Date);
            _xmlWriter.WriteElementString("MovementType", movement.Type);
            _xmlWriter.WriteElementString("SystemEntryDate", movement.SystemEntryDate);
            // Uses the same cut and upper-casing as WriteCustomers, so this value matches the
            // written Customer element.
            _xmlWriter.WriteElementString("CustomerID", movement.CustomerID.Substring(0, 30).ToUpper());
            _xmlWriter.WriteElementString("SourceID", movement.SourceID.Substring(0, 30));
            _xmlWriter.WriteStartElement("ShipTo");
            // ShipTo and ShipFrom are written the same way: only null text gets the placeholder. A
            // null DeliveryDate still produces an empty DeliveryDate element, because the
            // null-conditional call yields null.
            _xmlWriter.WriteElementString("DeliveryID", movement.ShipTo.DeliveryID ?? "Desconhecido");
            _xmlWriter.WriteElementString("DeliveryDate", movement.ShipTo.DeliveryDate?.ToISO8601DateOnly());
            _xmlWriter.WriteElementString("WarehouseID", movement.ShipTo.WarehouseID);
            _xmlWriter.WriteElementString("LocationID", movement.ShipTo.LocationID);
            _xmlWriter.WriteStartElement("Address");
            _xmlWriter.WriteElementString("AddressDetail", movement.ShipTo.AddressDetail ?? "Desconhecido");
            _xmlWriter.WriteElementString("City", movement.ShipTo.City ?? "Desconhecido");
            _xmlWriter.WriteElementString("PostalCode", movement.ShipTo.PostalCode ?? "Desconhecido");
            // Country has no fallback here, unlike the customer address, which falls back to MZ.
            _xmlWriter.WriteElementString("Country", movement.ShipTo.Country);
            _xmlWriter.WriteEndElement();
            // The first end closes Address and the second closes ShipTo.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteStartElement("ShipFrom");
            _xmlWriter.WriteElementString("DeliveryID", movement.ShipFrom.DeliveryID ?? "Desconhecido");
            _xmlWriter.WriteElementString("DeliveryDate", movement.ShipFrom.DeliveryDate?.ToISO8601DateOnly());
            _xmlWriter.WriteElementString("WarehouseID", movement.ShipFrom.WarehouseID);
            _xmlWriter.WriteElementString("LocationID", movement.ShipFrom.LocationID);
            _xmlWriter.WriteStartElement("Address");
            _xmlWriter.WriteElementString("AddressDetail", movement.ShipFrom.AddressDetail ?? "Desconhecido");
            _xmlWriter.WriteElementString("City", movement.ShipFrom.City ?? "Desconhecido");
            _xmlWriter.WriteElementString("PostalCode", movement.ShipFrom.PostalCode ?? "Desconhecido");
            _xmlWriter.WriteElementString("Country", movement.ShipFrom.Country);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
            // MovementEndTime is written before MovementStartTime, and the element order in the
            // output follows these calls.
            _xmlWriter.WriteElementString("MovementEndTime", movement.MovementEndTime.ToISO8601DateTime());
            _xmlWriter.WriteElementString("MovementStartTime", movement.MovementStartTime.ToISO8601DateTime());

            // The lines must sit between the movement's own fields and DocumentTotals, so this
            // call has to stay at this point.
            WriteMovementOfGoodsLines(movement);

            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", movement.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", movement.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", movement.GrossTotal.ToSaftMoneyString());

            // The Currency block appears only when the movement's currency differs from the
            // company's. ExchangeRate is then read through .Value, so it must be set for any
            // foreign-currency movement. CurrencyAmount repeats GrossTotal: a movement with
            // GrossTotal 200 writes 200 in both elements.
            if (_companyInformations.CurrencyCode != movement.CurrencyCode)
            {
                _xmlWriter.WriteStartElement("Currency");
                _xmlWriter.WriteElementString("CurrencyCode", movement.CurrencyCode);
                _xmlWriter.WriteElementString("CurrencyAmount", movement.GrossTotal.ToSaftMoneyString());
                _xmlWriter.WriteElementString("ExchangeRate", movement.ExchangeRate.Value.ToSaftDecimalString());
                _xmlWriter.WriteEndElement();
            }

            // The first end closes DocumentTotals, which leaves the Currency block nested inside
            // it; the second end closes StockMovement.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }

        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Writes a movement's lines. The counter is local, so numbering restarts at 1 for each
    /// movement.
    /// </summary>
    private void WriteMovementOfGoodsLines(SaftMovementOfGood movement)
    {
        int lineNumber = 0;

        foreach (SaftDocumentLine line in movement.Lines)
        {
            lineNumber++;
            _xmlWriter.WriteStartElement("Line");
            // Replaces any Amount the line already had, changing the entity as a side effect. For
            // example, Quantity 4 and UnitPrice 2.5 give Amount 10, which is then written as
            // CreditAmount.
            line.Amount = line.Quantity * line.UnitPrice;

            _xmlWriter.WriteElementString("LineNumber", lineNumber.ToString());
            #region OrderReference
            // OrderReferences is written only when the line has one, and it comes right after
            // LineNumber.
            if (line.OrderReference is not null)
            {
                _xmlWriter.WriteStartElement("OrderReferences");

                _xmlWriter.WriteElementString("OriginatingON", line.OrderReference.OriginatingON);
                _xmlWriter.WriteElementString("OrderDate", line.OrderReference.OrderDate);

                _xmlWriter.WriteEndElement();
            }
            #endregion

            // Upper-cased to match the ProductCode written by WriteProducts; ToUpper follows the
            // current culture.
            _xmlWriter.WriteElementString("ProductCode", line.ProductCode.ToUpper());
            _xmlWriter.WriteElementString("ProductDescription", line.ProductDescription);
            _xmlWriter.WriteElementString("Quantity", line.Quantity.ToSaftDecimalString());
            _xmlWriter.WriteElementString("UnitOfMeasure", line.UnitOfMeasure);
            _xmlWriter.WriteElementString("UnitPrice", line.UnitPrice.ToSaftMoneyString());

            _xmlWriter.WriteElementString("Description", line.Description);
            // Movement lines always put the amount under CreditAmount.
            _xmlWriter.WriteElementString("CreditAmount", line.Amount.ToSaftMoneyString());
            _xmlWriter.WriteStartElement("Tax");
            _xmlWriter.WriteElementString("TaxType", line.Tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", line.Tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", line.Tax.Code);
            // TaxPercentage goes through the money formatter, while Quantity uses the decimal one.
            _xmlWriter.WriteElementString("TaxPercentage", line.Tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();

            #region Isenção de imposto
            // The exemption elements appear only when the code is non-null. The reason is written
            // with the code even when the reason is null, which gives an empty element.
            if (line.TaxExemptionCode is not null)
            {
                _xmlWriter.WriteElementString("TaxExemptionReason", line.TaxExemptionReason);
                _xmlWriter.WriteElementString("TaxExemptionCode", line.TaxExemptionCode);
            }
            #endregion

            // SettlementAmount is written on every line, zero included.
            _xmlWriter.WriteElementString("SettlementAmount", line.SettlementAmount.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes the Payments section. The entry count and debit and credit totals are written as
    /// supplied.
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
            // Period is the month number of TransactionDate rendered by int.ToString, so there is
            // no zero padding: a transaction in March gives 3.
            _xmlWriter.WriteElementString("Period", payment.TransactionDate.Month.ToString());
            _xmlWriter.WriteElementString("TransactionDate", payment.TransactionDate.ToISO8601DateOnly());
            _xmlWriter.WriteElementString("PaymentType", payment.PaymentType);
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("PaymentStatus", payment.Status.Status);
            _xmlWriter.WriteElementString("PaymentStatusDate", payment.Status.StatusDate.ToISO8601DateTime());

            if (!string.IsNullOrWhiteSpace(payment.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", payment.Status.Reason);
            }

            // The status SourceID, the payment SourceId and the CustomerId below all use the
            // 30-character cut, so each must be at least that long.
            _xmlWriter.WriteElementString("SourceID", payment.Status.SourceID.Substring(0, 30));
            // SourcePayment takes its value from the status's SourceBilling property.
            _xmlWriter.WriteElementString("SourcePayment", payment.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            // Each payment gets a single PaymentMethod built from its own mechanism, amount and
            // date; PaymentDate is already a string.
            _xmlWriter.WriteStartElement("PaymentMethod");
            _xmlWriter.WriteElementString("PaymentMechanism", payment.PaymentMechanism);
            _xmlWriter.WriteElementString("PaymentAmount", payment.PaymentAmount.ToSaftMoneyString());
            _xmlWriter.WriteElementString("PaymentDate", payment.PaymentDate);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("SourceID", payment.SourceId.Substring(0, 30));
            _xmlWriter.WriteElementString("SystemEntryDate", payment.SystemEntryDate);
            _xmlWriter.WriteElementString("CustomerID", payment.CustomerId.Substring(0, 30).ToUpper());
            // The payment lines follow CustomerID and come before DocumentTotals.
            WritePaymentLines(payment);
            // Payments get no Currency block, unlike movements, work documents and invoices.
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
    /// Numbers lines from 1 for each payment. Unlike the document line writers, it leaves the
    /// line's amounts untouched.
    /// </summary>
    private void WritePaymentLines(SaftPayment payment)
    {
        int lineNumber = 0;
        foreach (SaftPaymentLine line in payment.Lines)
        {
            lineNumber++;
            _xmlWriter.WriteStartElement("Line");
            _xmlWriter.WriteElementString("LineNumber", lineNumber.ToString());

            #region SourceDocumentId
            // SourceDocumentID wraps the number and date of the settled invoice.
            _xmlWriter.WriteStartElement("SourceDocumentID");
            _xmlWriter.WriteElementString("OriginatingON", line.InvoiceNumber);
            _xmlWriter.WriteElementString("InvoiceDate", line.InvoiceDate);
            _xmlWriter.WriteEndElement();
            #endregion

            // Each payment line credits the net part of what was paid on the settled document.
            // OriginatingON carries the invoice number.
            _xmlWriter.WriteElementString("CreditAmount", line.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes bare Product elements with no wrapper; an empty sequence writes nothing.
    /// </summary>
    protected override void WriteProducts(IEnumerable<SaftProduct> products)
    {
        foreach (SaftProduct product in products)
        {
            _xmlWriter.WriteStartElement("Product");

            _xmlWriter.WriteElementString("ProductType", product.Type);
            // Upper-cased so that it matches the upper-cased ProductCode on document lines.
            _xmlWriter.WriteElementString("ProductCode", product.Code.ToUpper());
            _xmlWriter.WriteElementString("ProductGroup", product.Group);
            _xmlWriter.WriteElementString("ProductDescription", product.Description);
            // A blank NumberCode falls back to the raw Code without upper-casing. For example,
            // Code ab12 with an empty NumberCode gives ProductCode AB12 but ProductNumberCode
            // ab12.
            _xmlWriter.WriteElementString("ProductNumberCode", string.IsNullOrWhiteSpace(product.NumberCode) ? product.Code : product.NumberCode);

            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes the SalesInvoices section. The count and totals are written as supplied, followed by
    /// one Invoice per entry.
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
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("InvoiceStatus", invoice.Status.Status);
            _xmlWriter.WriteElementString("InvoiceStatusDate", invoice.Status.StatusDate.ToISO8601DateTime());

            if (!string.IsNullOrWhiteSpace(invoice.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", invoice.Status.Reason);
            }

            _xmlWriter.WriteElementString("SourceID", invoice.Status.SourceID.Substring(0, 30));
            _xmlWriter.WriteElementString("SourceBilling", invoice.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Hash", invoice.Hash);
            _xmlWriter.WriteElementString("HashControl", invoice.HashControl);
            _xmlWriter.WriteElementString("Period", invoice.Period);
            _xmlWriter.WriteElementString("InvoiceDate", invoice.Date);
            _xmlWriter.WriteElementString("InvoiceType", invoice.Type);
            // SpecialRegimes copies the three indicator strings as given.
            _xmlWriter.WriteStartElement("SpecialRegimes");
            _xmlWriter.WriteElementString("SelfBillingIndicator", invoice.SpecialRegimes.SelfBillingIndicator);
            _xmlWriter.WriteElementString("CashVATSchemeIndicator", invoice.SpecialRegimes.CashVATSchemeIndicator);
            _xmlWriter.WriteElementString("ThirdPartiesBillingIndicator", invoice.SpecialRegimes.ThirdPartiesBillingIndicator);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("SourceID", invoice.SourceID.Substring(0, 30));

            // EACCode is left out only when it is null; an empty string still produces an empty
            // element.
            if (invoice.EACCode is not null)
            {
                _xmlWriter.WriteElementString("EACCode", invoice.EACCode);
            }

            _xmlWriter.WriteElementString("SystemEntryDate", invoice.SystemEntryDate);
            _xmlWriter.WriteElementString("CustomerID", invoice.CustomerID.Substring(0, 30).ToUpper());
            // The invoice lines follow CustomerID and come before DocumentTotals.
            WriteSaleInvoiceLines(invoice);
            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", invoice.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", invoice.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", invoice.GrossTotal.ToSaftMoneyString());

            // Settlement is written only for a positive amount; zero or a negative amount leaves
            // it out.
            if (invoice.SettlementAmount > 0)
            {
                _xmlWriter.WriteStartElement("Settlement");
                _xmlWriter.WriteElementString("SettlementAmount", invoice.SettlementAmount.ToSaftMoneyString());
                _xmlWriter.WriteEndElement();
            }

            if (_companyInformations.CurrencyCode != invoice.CurrencyCode)
            {
                _xmlWriter.WriteStartElement("Currency");
                _xmlWriter.WriteElementString("CurrencyCode", invoice.CurrencyCode);
                _xmlWriter.WriteElementString("CurrencyAmount", invoice.GrossTotal.ToSaftMoneyString());
                _xmlWriter.WriteElementString("ExchangeRate", invoice.ExchangeRate.Value.ToSaftDecimalString());
                _xmlWriter.WriteEndElement();
            }

            // Payment elements need tender minus change above zero and at least one mechanism. For
            // example, TotalDelivery 1000 and TotalChange 150 leave 850, so one Payment is written
            // per mechanism; 100 and 100 leave 0, so none is written. The amounts written are each
            // mechanism's own, not the 850.
            if (invoice.TotalDelivery - invoice.TotalChange > 0 && invoice.PaymentMechanisms is not null && invoice.PaymentMechanisms.Any())
            {
                foreach (var item in invoice.PaymentMechanisms)
                {
                    _xmlWriter.WriteStartElement("Payment");
                    _xmlWriter.WriteElementString("PaymentMechanism", item.Code);
                    _xmlWriter.WriteElementString("PaymentAmount", item.Amount.ToSaftMoneyString());
                    _xmlWriter.WriteElementString("PaymentDate", item.Date.ToISO8601DateOnly());
                    _xmlWriter.WriteEndElement();
                }
            }

            // The first end closes DocumentTotals, so Settlement, Currency and Payment all sit
            // inside it; the second end closes Invoice.
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }

        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Numbers invoice lines from 1 for each invoice and, like the other document line writers,
    /// overwrites Amount on each line.
    /// </summary>
    private void WriteSaleInvoiceLines(SaftInvoice invoice)
    {
        int lineNumber = 0;

        foreach (SaftDocumentLine line in invoice.Lines)
        {
            lineNumber++;
            _xmlWriter.WriteStartElement("Line");
            line.Amount = line.Quantity * line.UnitPrice;

            _xmlWriter.WriteElementString("LineNumber", lineNumber.ToString());
            _xmlWriter.WriteElementString("ProductCode", line.ProductCode.ToUpper());
            _xmlWriter.WriteElementString("ProductDescription", line.ProductDescription);
            _xmlWriter.WriteElementString("Quantity", line.Quantity.ToSaftDecimalString());
            _xmlWriter.WriteElementString("UnitOfMeasure", line.UnitOfMeasure);
            _xmlWriter.WriteElementString("UnitPrice", line.UnitPrice.ToSaftMoneyString());
            // TaxPointDate is the invoice's Date string on every line, not a per-line date.
            _xmlWriter.WriteElementString("TaxPointDate", invoice.Date);

            #region Referência
            // References comes after TaxPointDate here, unlike OrderReferences in the other line
            // writers. A blank Reason gets the placeholder, while a null Reference text is written
            // empty.
            if (line.Reference is not null)
            {
                _xmlWriter.WriteStartElement("References");
                _xmlWriter.WriteElementString("Reference", line.Reference.Reference);
                _xmlWriter.WriteElementString("Reason", string.IsNullOrWhiteSpace(line.Reference.Reason) ? "Desconhecido" : line.Reference.Reason);
                _xmlWriter.WriteEndElement();
            }
            #endregion

            _xmlWriter.WriteElementString("Description", line.Description);
            // Only a DocType exactly equal to NC (case-sensitive) puts the amount under
            // DebitAmount. Any other value, null included, uses CreditAmount, and the amount is
            // not negated in either case.
            string creditOrDebitElement = invoice.DocType == "NC" ? "DebitAmount" : "CreditAmount";
            _xmlWriter.WriteElementString(creditOrDebitElement, line.Amount.ToSaftMoneyString());
            _xmlWriter.WriteStartElement("Tax");
            _xmlWriter.WriteElementString("TaxType", line.Tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", line.Tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", line.Tax.Code);
            _xmlWriter.WriteElementString("TaxPercentage", line.Tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();

            #region Isenção de imposto
            if (line.TaxExemptionCode is not null)
            {
                _xmlWriter.WriteElementString("TaxExemptionReason", line.TaxExemptionReason);
                _xmlWriter.WriteElementString("TaxExemptionCode", line.TaxExemptionCode);
            }
            #endregion

            _xmlWriter.WriteElementString("SettlementAmount", line.SettlementAmount.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Wraps one TaxTableEntry per tax in TaxTable, so an empty sequence still writes an empty
    /// TaxTable element.
    /// </summary>
    protected override void WriteTaxTable(IEnumerable<SaftTax> taxes)
    {
        _xmlWriter.WriteStartElement("TaxTable");

        foreach (SaftTax tax in taxes)
        {
            _xmlWriter.WriteStartElement("TaxTableEntry");
            _xmlWriter.WriteElementString("TaxType", tax.Type);
            _xmlWriter.WriteElementString("TaxCode", tax.Code);
            _xmlWriter.WriteElementString("Description", tax.Description);
            // Uses the same money formatting for the percentage as the document lines, so the two
            // are written the same way.
            _xmlWriter.WriteElementString("TaxPercentage", tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }

        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Writes WorkingDocuments in the same layout as invoices, without SpecialRegimes, EACCode,
    /// Settlement and Payment elements. The count and totals are written as supplied.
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
            _xmlWriter.WriteStartElement("DocumentStatus");
            _xmlWriter.WriteElementString("WorkStatus", document.Status.Status);
            _xmlWriter.WriteElementString("WorkStatusDate", document.Status.StatusDate.ToISO8601DateTime());

            if (!string.IsNullOrWhiteSpace(document.Status.Reason))
            {
                _xmlWriter.WriteElementString("Reason", document.Status.Reason);
            }

            _xmlWriter.WriteElementString("SourceID", document.Status.SourceID.Substring(0, 30));
            _xmlWriter.WriteElementString("SourceBilling", document.Status.SourceBilling);
            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteElementString("Hash", document.Hash);
            _xmlWriter.WriteElementString("HashControl", document.HashControl);
            _xmlWriter.WriteElementString("Period", document.Period);
            _xmlWriter.WriteElementString("WorkDate", document.Date);
            _xmlWriter.WriteElementString("WorkType", document.Type);
            _xmlWriter.WriteElementString("SourceID", document.SourceID.Substring(0, 30));
            _xmlWriter.WriteElementString("SystemEntryDate", document.SystemEntryDate);
            // Uses the same ID rule as WriteCustomers, so this value matches the customer's entry.
            _xmlWriter.WriteElementString("CustomerID", document.CustomerID.Substring(0, 30).ToUpper());
            WriteWorkDocumentLines(document);
            _xmlWriter.WriteStartElement("DocumentTotals");
            _xmlWriter.WriteElementString("TaxPayable", document.TaxPayable.ToSaftMoneyString());
            _xmlWriter.WriteElementString("NetTotal", document.NetTotal.ToSaftMoneyString());
            _xmlWriter.WriteElementString("GrossTotal", document.GrossTotal.ToSaftMoneyString());

            // Follows the same currency rule as the other sections: the block appears only for a
            // currency other than the company's, and ExchangeRate is read through .Value.
            if (_companyInformations.CurrencyCode != document.CurrencyCode)
            {
                _xmlWriter.WriteStartElement("Currency");
                _xmlWriter.WriteElementString("CurrencyCode", document.CurrencyCode);
                _xmlWriter.WriteElementString("CurrencyAmount", document.GrossTotal.ToSaftMoneyString());
                _xmlWriter.WriteElementString("ExchangeRate", document.ExchangeRate.Value.ToSaftDecimalString());
                _xmlWriter.WriteEndElement();
            }

            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndElement();
        }

        _xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Numbers lines from 1 for each work document and overwrites each line's Amount with Quantity
    /// times UnitPrice before writing it.
    /// </summary>
    private void WriteWorkDocumentLines(SaftWorkDocument document)
    {
        int lineNumber = 0;

        foreach (SaftDocumentLine line in document.Lines)
        {
            lineNumber++;
            _xmlWriter.WriteStartElement("Line");
            line.Amount = line.Quantity * line.UnitPrice;

            _xmlWriter.WriteElementString("LineNumber", lineNumber.ToString());
            #region OrderReference
            if (line.OrderReference is not null)
            {
                _xmlWriter.WriteStartElement("OrderReferences");

                _xmlWriter.WriteElementString("OriginatingON", line.OrderReference.OriginatingON);
                _xmlWriter.WriteElementString("OrderDate", line.OrderReference.OrderDate);

                _xmlWriter.WriteEndElement();
            }
            #endregion

            _xmlWriter.WriteElementString("ProductCode", line.ProductCode.ToUpper());
            _xmlWriter.WriteElementString("ProductDescription", line.ProductDescription);
            _xmlWriter.WriteElementString("Quantity", line.Quantity.ToSaftDecimalString());
            _xmlWriter.WriteElementString("UnitOfMeasure", line.UnitOfMeasure);
            _xmlWriter.WriteElementString("UnitPrice", line.UnitPrice.ToSaftMoneyString());
            // TaxPointDate is the document's Date string on every line.
            _xmlWriter.WriteElementString("TaxPointDate", document.Date);

            _xmlWriter.WriteElementString("Description", line.Description);
            // Work document lines always use CreditAmount, whatever the document type.
            _xmlWriter.WriteElementString("CreditAmount", line.Amount.ToSaftMoneyString());
            _xmlWriter.WriteStartElement("Tax");
            _xmlWriter.WriteElementString("TaxType", line.Tax.Type);
            _xmlWriter.WriteElementString("TaxCountryRegion", line.Tax.CountryRegion);
            _xmlWriter.WriteElementString("TaxCode", line.Tax.Code);
            _xmlWriter.WriteElementString("TaxPercentage", line.Tax.Percentage.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();

            #region Isenção de imposto
            // Both exemption elements appear only when the code is non-null, as in the other line
            // writers.
            if (line.TaxExemptionCode is not null)
            {
                _xmlWriter.WriteElementString("TaxExemptionReason", line.TaxExemptionReason);
                _xmlWriter.WriteElementString("TaxExemptionCode", line.TaxExemptionCode);
            }
            #endregion

            // SettlementAmount is written on every line, zero included.
            _xmlWriter.WriteElementString("SettlementAmount", line.SettlementAmount.ToSaftMoneyString());
            _xmlWriter.WriteEndElement();
        }
    }
}

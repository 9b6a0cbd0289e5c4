/*
 * Writes the sections of a SAF-T XML audit file by overriding the section hooks of SaftBuilder,
 * each one emitting elements onto the inherited _xmlWriter, with the header currency fixed to
 * "AOA" and customer country defaulting to "AO". WriteHeader reads company, software and period
 * data from base fields, while the other overrides take their section's entities as arguments and
 * copy them into elements in a fixed order. WriteCustomers and WriteProducts emit bare Customer
 * and Product elements, so the writer must already be inside their container; the other sections
 * open and close their own wrapper. Each document type has a private helper that writes its lines
 * between the document's own fields and its DocumentTotals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Shared.Extensions;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using GardaRix.Shared.Features.Finance.Saft.Extensions;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Builders
{
    /// <summary>
    /// Holds no state of its own: every override writes through the _xmlWriter and reads the
    /// _companyInformations, _softwareInformations, _startDate and _endDate fields inherited from
    /// SaftBuilder. Each method leaves the writer at the same nesting depth it found it, because
    /// every WriteStartElement has a matching WriteEndElement in the same method.
    /// </summary>
    public sealed class AngolaSaftBuilder : SaftBuilder
    {
        /// <summary>
        /// Only forwards the entities helper to the base constructor; this class adds no setup of
        /// its own.
        /// </summary>
        public AngolaSaftBuilder(ISaftEntitiesHelper saftEntitiesHelper)
            : base(saftEntitiesHelper)
        { }

        /// <summary>
        /// Writes one Customer element per entry and no wrapper, so an empty sequence writes
        /// nothing and the caller must have the enclosing customers element open. Text fields in
        /// the billing address and contact block are replaced by the placeholder "Desconhecido"
        /// when null, empty or whitespace-only.
        /// </summary>
        protected override void WriteCustomers(IEnumerable<SaftCustomer> customers)
        {
            foreach (var customer in customers)
            {
                _xmlWriter.WriteStartElement("Customer");

                    // Keeps the first 30 characters of the id and upper-cases them with the
                    // current culture; an id of 40 characters becomes its first 30 in capitals. An
                    // id shorter than 30 characters makes Substring throw
                    // ArgumentOutOfRangeException, and a null id throws NullReferenceException.
                    // Every CustomerID written by the document sections goes through the same
                    // Substring(0, 30).ToUpper() step, so references match these master entries.
                    _xmlWriter.WriteElementString("CustomerID", customer.Id.Substring(0, 30).ToUpper());
                    // AccountID is the same fixed placeholder for every customer; no customer
                    // field feeds it.
                    _xmlWriter.WriteElementString("AccountID", "Desconhecido");
                    // Tax number and company name are written exactly as given, with no
                    // placeholder; a null value produces an empty element, since
                    // XmlWriter.WriteElementString writes no text for null.
                    _xmlWriter.WriteElementString("CustomerTaxID", customer.FiscalNumber);
                    _xmlWriter.WriteElementString("CompanyName", customer.Name);
                    // BillingAddress stays open through Country and is closed by the
                    // WriteEndElement after it, so the four address fields are its children.
                    _xmlWriter.WriteStartElement("BillingAddress");
                    // IsNullOrWhiteSpace treats "   " as missing, so a blank address becomes
                    // "Desconhecido" rather than an element of spaces.
                    _xmlWriter.WriteElementString(
                        "AddressDetail",
                        string.IsNullOrWhiteSpace(customer.Address) ? "Desconhecido" : customer.Address
                     );
                    _xmlWriter.WriteElementString(
                        "City",
                        string.IsNullOrWhiteSpace(customer.City) ? "Desconhecido" : customer.City
                    );
                    _xmlWriter.WriteElementString(
                        "PostalCode",
                        string.IsNullOrWhiteSpace(customer.ZipCode) ? "Desconhecido" : customer.ZipCode
                    );
                    // The customer's own country; "AO" when it has none.
                    _xmlWriter.WriteElementString("Country", string.IsNullOrWhiteSpace(customer.Country) ? "AO" : customer.Country);
                    // Closes BillingAddress; the contact fields that follow are direct children of
                    // Customer.
                    _xmlWriter.WriteEndElement();

                // Telephone, Fax and Email each fall back to "Desconhecido" under the same blank
                // test as the address fields.
                _xmlWriter.WriteElementString(
                    "Telephone",
                    string.IsNullOrWhiteSpace(customer.Phone) ? "Desconhecido" : customer.Phone
                );
                _xmlWriter.WriteElementString(
                    "Fax",
                    string.IsNullOrWhiteSpace(customer.Fax) ? "Desconhecido" : customer.Fax
                );
                _xmlWriter.WriteElementString(
                    "Email",
                    string.IsNullOrWhiteSpace(customer.Email) ? "Desconhecido" : customer.Email
                );
                // Website is always the placeholder, whatever the customer record holds.
                _xmlWriter.WriteElementString(
                    "Website",
                    "Desconhecido"
                );
                // Every customer is marked with SelfBillingIndicator "0"; no customer field
                // changes it.
                _xmlWriter.WriteElementString("SelfBillingIndicator", "0");

                // Closes Customer, balancing the start at the top of the loop so the next customer
                // is written as a sibling.
                _xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the single Header element from base-class fields only; it takes no argument, so
        /// _companyInformations, _softwareInformations, _startDate and _endDate must be set before
        /// it runs.
        /// </summary>
        protected override void WriteHeader()
        {
            _xmlWriter.WriteStartElement("Header");

            // AuditFileVersion comes from the software settings, not from a constant in this
            // class.
            _xmlWriter.WriteElementString(
                "AuditFileVersion",
                _softwareInformations.SaftVersion
            );
            // CompanyID and TaxRegistrationNumber are both filled from the same FiscalNumber, so
            // they always carry the same value.
            _xmlWriter.WriteElementString(
                "CompanyID",
                _companyInformations.FiscalNumber
            );
            _xmlWriter.WriteElementString(
                "TaxRegistrationNumber",
                _companyInformations.FiscalNumber
            );
            // TaxAccountingBasis is the fixed code "F" for every export from this builder.
            _xmlWriter.WriteElementString(
                "TaxAccountingBasis",
                "F"
            );
            _xmlWriter.WriteElementString(
                "CompanyName",
                _companyInformations.Name
            );
            // Here the fallback uses ??, so only a null BusinessName becomes "Desconhecido"; an
            // empty or blank name is written as is, unlike the IsNullOrWhiteSpace checks used for
            // phone and fax.
            _xmlWriter.WriteElementString(
                "BusinessName",
                _companyInformations.BusinessName ?? "Desconhecido"
            );
            // The company address fields have no fallbacks, and Country takes the two-letter
            // CountryCode2 rather than a free-text name.
            _xmlWriter.WriteStartElement("CompanyAddress");
                _xmlWriter.WriteElementString(
                    "AddressDetail",
                    _companyInformations.Address
                );
                _xmlWriter.WriteElementString(
                    "City",
                    _companyInformations.City
                );
                _xmlWriter.WriteElementString(
                    "Country",
                    _companyInformations.CountryCode2
                );
                // Closes CompanyAddress so FiscalYear and the fields after it are children of
                // Header again.
                _xmlWriter.WriteEndElement();
            // FiscalYear is the year of the exported period.
            _xmlWriter.WriteElementString(
                "FiscalYear",
                _startDate.Year.ToString()
            );
            // StartDate and EndDate use the "yyyy-MM-dd" pattern, four-digit year then two-digit
            // month and day. FiscalYear above reads only _startDate, so when the period crosses a
            // year boundary EndDate carries a later year than FiscalYear.
            _xmlWriter.WriteElementString(
                "StartDate",
                _startDate.ToString("yyyy-MM-dd")
            );
            _xmlWriter.WriteElementString(
                "EndDate",
                _endDate.ToString("yyyy-MM-dd")
            );
            // The header currency is the constant "AOA"; the Currency blocks in the document
            // sections instead compare against _companyInformations.CurrencyCode.
            _xmlWriter.WriteElementString(
                "CurrencyCode",
                "AOA"
            );
            // DateCreated is read from the local clock at the moment of writing, so two exports of
            // the same period on different days differ in this element.
            _xmlWriter.WriteElementString(
                "DateCreated",
                DateTime.Now.ToString("yyyy-MM-dd")
            );
            // TaxEntity is copied from the company settings without a fallback.
            _xmlWriter.WriteElementString(
                "TaxEntity",
                _companyInformations.TaxEntity
            );
            // ProductCompanyTaxID, SoftwareValidationNumber, ProductID and ProductVersion all come
            // from _softwareInformations; SoftwareValidationNumber takes the CertificateNumber
            // property.
            _xmlWriter.WriteElementString(
                "ProductCompanyTaxID",
                _softwareInformations.ProductCompanyTaxID
            );
            _xmlWriter.WriteElementString(
                "SoftwareValidationNumber",
                _softwareInformations.CertificateNumber
            );
            _xmlWriter.WriteElementString(
                "ProductID",
                _softwareInformations.ProductID
            );
            _xmlWriter.WriteElementString(
                "ProductVersion",
                _softwareInformations.ProductVersion
            );
            // Phone and Fax get the "Desconhecido" fallback when blank; Email and Website below
            // are written as given, so a null there yields an empty element.
            _xmlWriter.WriteElementString(
                "Telephone",
                string.IsNullOrWhiteSpace(_companyInformations.Phone) ? "Desconhecido" : _companyInformations.Phone
            );
            _xmlWriter.WriteElementString(
                "Fax",
                string.IsNullOrWhiteSpace(_companyInformations.Fax) ? "Desconhecido" : _companyInformations.Fax
            );
            _xmlWriter.WriteElementString(
                "Email",
                _companyInformations.Email
            );
            _xmlWriter.WriteElementString(
                "Website",
                _companyInformations.Website
            );

            // Closes Header, leaving the writer at the depth it had when the method began.
            _xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes the MovementOfGoods section with its own wrapper: the two summary values first,
        /// then one StockMovement per movement. An empty Movements list still writes the wrapper
        /// and the two summary elements.
        /// </summary>
        protected override void WriteMovementOfGoods(SaftMovementOfGoods movementOfGoods)
        {
            _xmlWriter.WriteStartElement("MovementOfGoods");
                // NumberOfMovementLines and TotalQuantityIssued are copied from the input object;
                // this method does not count or sum the movements it writes below.
                _xmlWriter.WriteElementString(
                    "NumberOfMovementLines",
                    movementOfGoods.NumberOfMovementLines.ToString()
                );
                _xmlWriter.WriteElementString(
                    "TotalQuantityIssued",
                    movementOfGoods.TotalQuantityIssued.ToSaftDecimalString()
                );
                // Each StockMovement holds its status block, hash and dates, ShipTo and ShipFrom,
                // the two times, its lines and then DocumentTotals, in that order.
                foreach (var movement in movementOfGoods.Movements)
                {
                    _xmlWriter.WriteStartElement("StockMovement");
                        _xmlWriter.WriteElementString(
                            "DocumentNumber",
                            movement.Number
                        );
                        // DocumentStatus stays open until the SourceBilling element, so status,
                        // date, optional reason and both source fields are its children.
                        _xmlWriter.WriteStartElement("DocumentStatus");
                        _xmlWriter.WriteElementString(
                            "MovementStatus",
                            movement.Status.Status
                        );
                        _xmlWriter.WriteElementString(
                            "MovementStatusDate",
                            movement.Status.StatusDate.ToISO8601DateTime()
                        );
                        // Reason is left out entirely when null, empty or whitespace, rather than
                        // written as an empty element.
                        if (!string.IsNullOrWhiteSpace(movement.Status.Reason))
                        {
                            _xmlWriter.WriteElementString(
                                "Reason",
                                movement.Status.Reason
                            );
                        }
                        // SourceID keeps its first 30 characters but, unlike CustomerID, is not
                        // upper-cased; a source id shorter than 30 characters throws
                        // ArgumentOutOfRangeException.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            movement.Status.SourceID.Substring(0, 30)
                        );
                        _xmlWriter.WriteElementString(
                            "SourceBilling",
                            movement.Status.SourceBilling
                        );
                        // Closes DocumentStatus; Hash and the fields after it belong directly to
                        // StockMovement.
                        _xmlWriter.WriteEndElement();
                        // Hash, HashControl, Period, MovementDate, MovementType and
                        // SystemEntryDate are already strings on the movement and are written
                        // without reformatting.
                        _xmlWriter.WriteElementString(
                            "Hash",
                            movement.Hash
                        );
                        _xmlWriter.WriteElementString(
                            "HashControl",
                            movement.HashControl
                        );
                        _xmlWriter.WriteElementString(
                            "Period",
                            movement.Period
                        );
                        _xmlWriter.WriteElementString(
                            "MovementDate",
                            movement.Date
                        );
                        _xmlWriter.WriteElementString(
                            "MovementType",
                            movement.Type
                        );
                        _xmlWriter.WriteElementString(
                            "SystemEntryDate",
                            movement.SystemEntryDate
                        );
                        // Same 30-character, upper-cased transform as in WriteCustomers, so the
                        // reference matches the customer's CustomerID entry.
                        _xmlWriter.WriteElementString(
                            "CustomerID",
                            movement.CustomerID.Substring(0, 30).ToUpper()
                        );
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            movement.SourceID.Substring(0, 30)
                        );
                        // ShipTo's DeliveryID and address text fields fall back to "Desconhecido"
                        // only when null (??), so an empty string passes through; WarehouseID,
                        // LocationID and Country have no fallback.
                        _xmlWriter.WriteStartElement("ShipTo");
                            _xmlWriter.WriteElementString(
                                "DeliveryID",
                                movement.ShipTo.DeliveryID ?? "Desconhecido"
                            );
                            // DeliveryDate is nullable: with no date, the ?. yields null and the
                            // writer emits an empty DeliveryDate element.
                            _xmlWriter.WriteElementString(
                                "DeliveryDate",
                                movement.ShipTo.DeliveryDate?.ToISO8601DateOnly()
                            );
                            _xmlWriter.WriteElementString(
                                "WarehouseID",
                                movement.ShipTo.WarehouseID
                            );
                            _xmlWriter.WriteElementString(
                                "LocationID",
                                movement.ShipTo.LocationID
                            );
                            // Address nests inside ShipTo; the two WriteEndElement calls after
                            // Country close Address first and then ShipTo.
                            _xmlWriter.WriteStartElement("Address");
                                _xmlWriter.WriteElementString(
                                    "AddressDetail",
                                    movement.ShipTo.AddressDetail ?? "Desconhecido"
                                );
                                _xmlWriter.WriteElementString(
                                    "City",
                                    movement.ShipTo.City ?? "Desconhecido"
                                );
                                _xmlWriter.WriteElementString(
                                    "PostalCode",
                                    movement.ShipTo.PostalCode ?? "Desconhecido"
                                );
                                _xmlWriter.WriteElementString(
                                    "Country",
                                    movement.ShipTo.Country
                                );
                                _xmlWriter.WriteEndElement();
                            _xmlWriter.WriteEndElement();
                        // ShipFrom repeats the ShipTo rules field for field, reading from
                        // movement.ShipFrom.
                        _xmlWriter.WriteStartElement("ShipFrom");
                            _xmlWriter.WriteElementString(
                                "DeliveryID",
                                movement.ShipFrom.DeliveryID ?? "Desconhecido"
                            );
                            _xmlWriter.WriteElementString(
                                "DeliveryDate",
                                movement.ShipFrom.DeliveryDate?.ToISO8601DateOnly()
                            );
                            _xmlWriter.WriteElementString(
                                "WarehouseID",
                                movement.ShipFrom.WarehouseID
                            );
                            _xmlWriter.WriteElementString(
                                "LocationID",
                                movement.ShipFrom.LocationID
                            );
                            _xmlWriter.WriteStartElement("Address");
                                _xmlWriter.WriteElementString(
                                    "AddressDetail",
                                    movement.ShipFrom.AddressDetail ?? "Desconhecido"
                                );
                                _xmlWriter.WriteElementString(
                                    "City",
                                    movement.ShipFrom.City ?? "Desconhecido"
                                );
                                _xmlWriter.WriteElementString(
                                    "PostalCode",
                                    movement.ShipFrom.PostalCode ?? "Desconhecido"
                                );
                                _xmlWriter.WriteElementString(
                                    "Country",
                                    movement.ShipFrom.Country
                                );
                                _xmlWriter.WriteEndElement();
                            _xmlWriter.WriteEndElement();
                        // Both times are written as ISO 8601 date-times, end time before start
                        // time in the element order.
                        _xmlWriter.WriteElementString(
                            "MovementEndTime",
                            movement.MovementEndTime.ToISO8601DateTime()
                        );
                        _xmlWriter.WriteElementString(
                            "MovementStartTime",
                            movement.MovementStartTime.ToISO8601DateTime()
                        );
                        // Lines are written between the movement's own fields and DocumentTotals;
                        // the helper also overwrites each line's Amount as it goes.
                        WriteMovementOfGoodsLines(movement);
                        // DocumentTotals values come from the movement as stored and are not
                        // recomputed from the lines just written.
                        _xmlWriter.WriteStartElement("DocumentTotals");
                            _xmlWriter.WriteElementString(
                                "TaxPayable",
                                movement.TaxPayable.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "NetTotal",
                                movement.NetTotal.ToSaftMoneyString()
                            );
                             _xmlWriter.WriteElementString(
                                    "GrossTotal",
                                    movement.GrossTotal.ToSaftMoneyString()
                                );
                            // The Currency block appears only when the movement's currency differs
                            // from the company's. CurrencyAmount repeats GrossTotal, and
                            // ExchangeRate.Value throws InvalidOperationException if the rate is
                            // null, so a foreign-currency movement must carry a rate.
                            if (_companyInformations.CurrencyCode != movement.CurrencyCode)
                            {
                                _xmlWriter.WriteStartElement("Currency");
                                    _xmlWriter.WriteElementString(
                                        "CurrencyCode",
                                        movement.CurrencyCode
                                    );
                                    _xmlWriter.WriteElementString(
                                        "CurrencyAmount",
                                        movement.GrossTotal.ToSaftMoneyString()
                                    );
                                    _xmlWriter.WriteElementString(
                                        "ExchangeRate",
                                        movement.ExchangeRate.Value.ToSaftDecimalString()
                                    );
                                _xmlWriter.WriteEndElement();
                            }
                        // These three calls close DocumentTotals, then StockMovement, and after
                        // the loop the MovementOfGoods wrapper.
                        _xmlWriter.WriteEndElement();
                    _xmlWriter.WriteEndElement();
                }
            _xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one Line per movement line, numbered from 1, and sets each line object's Amount
        /// as a side effect before using it as CreditAmount.
        /// </summary>
        private void WriteMovementOfGoodsLines(SaftMovementOfGood movement)
        {
            // The counter starts at 0 and is incremented before writing, so the first line is
            // numbered 1 and numbering restarts for each movement.
            int line = 0;
            foreach (var lineMovement in movement.Lines)
            {
                line++;
                _xmlWriter.WriteStartElement("Line");
                    // Amount is recomputed here and any stored value is discarded; a line with
                    // Quantity 3 and UnitPrice 150.50 gets Amount 451.50, written below as
                    // CreditAmount.
                    lineMovement.Amount = lineMovement.Quantity * lineMovement.UnitPrice;
                    _xmlWriter.WriteElementString(
                        "LineNumber",
                        line.ToString()
                    );

                    // OrderReferences is written only when the line has an order reference; its
                    // OrderDate is a string copied as is.
                    if(lineMovement.OrderReference != null)
                    {
                        _xmlWriter.WriteStartElement("OrderReferences");
                            _xmlWriter.WriteElementString(
                                "OriginatingON",
                                lineMovement.OrderReference.OriginatingON
                            );
                            _xmlWriter.WriteElementString(
                                "OrderDate",
                                lineMovement.OrderReference.OrderDate
                            );
                        _xmlWriter.WriteEndElement();
                    }

                    // ProductCode is upper-cased so it matches the ProductCode written for the
                    // product entry in WriteProducts.
                    _xmlWriter.WriteElementString(
                        "ProductCode",
                        lineMovement.ProductCode.ToUpper()
                    );
                    _xmlWriter.WriteElementString(
                        "ProductDescription",
                        lineMovement.ProductDescription
                    );
                    _xmlWriter.WriteElementString(
                        "Quantity",
                        lineMovement.Quantity.ToSaftDecimalString()
                    );
                    _xmlWriter.WriteElementString(
                        "UnitOfMeasure",
                        lineMovement.UnitOfMeasure
                    );
                    // UnitPrice goes through the money formatter while Quantity above uses the
                    // decimal formatter.
                    _xmlWriter.WriteElementString(
                        "UnitPrice",
                        lineMovement.UnitPrice.ToSaftMoneyString()
                    );
                    _xmlWriter.WriteElementString(
                        "Description",
                        lineMovement.Description
                    );
                    // Movement lines always write CreditAmount; only sales invoice lines switch to
                    // DebitAmount.
                    _xmlWriter.WriteElementString(
                        "CreditAmount",
                        lineMovement.Amount.ToSaftMoneyString()
                    );
                    // The Tax block is always written; TaxPercentage is formatted with
                    // ToSaftMoneyString, the same call used for amounts.
                    _xmlWriter.WriteStartElement("Tax");
                        _xmlWriter.WriteElementString(
                            "TaxType",
                            lineMovement.Tax.Type
                        );
                        _xmlWriter.WriteElementString(
                            "TaxCountryRegion",
                            lineMovement.Tax.CountryRegion
                        );
                        _xmlWriter.WriteElementString(
                            "TaxCode",
                            lineMovement.Tax.Code
                        );
                        _xmlWriter.WriteElementString(
                            "TaxPercentage",
                            lineMovement.Tax.Percentage.ToSaftMoneyString()
                        );
                        _xmlWriter.WriteEndElement();
                    // Exemption data is written only when TaxExemptionCode is non-null. Within
                    // that, the reason is added only when it is non-blank and at least 6
                    // characters: a 6-character reason is written, a 5-character one is dropped
                    // while the code is still written.
                    if (lineMovement.TaxExemptionCode != null)
                    {
                        if (!string.IsNullOrWhiteSpace(lineMovement.TaxExemptionReason) && lineMovement.TaxExemptionReason.Length >= 6)
                        {
                            _xmlWriter.WriteElementString(
                                "TaxExemptionReason",
                                lineMovement.TaxExemptionReason
                            );
                        }
                        _xmlWriter.WriteElementString(
                            "TaxExemptionCode",
                            lineMovement.TaxExemptionCode
                        );
                    }
                    // SettlementAmount is written on every line, even when zero.
                    _xmlWriter.WriteElementString(
                        "SettlementAmount",
                        lineMovement.SettlementAmount.ToSaftMoneyString()
                    );
                _xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the Payments section with its own wrapper: entry count and debit and credit
        /// totals as supplied, then one Payment element per payment. An empty Payments list still
        /// writes the wrapper and the three summary elements.
        /// </summary>
        protected override void WritePayments(SaftPayments payments)
        {
            _xmlWriter.WriteStartElement("Payments");
                _xmlWriter.WriteElementString(
                    "NumberOfEntries",
                    payments.NumberOfEntries.ToString()
                );
                _xmlWriter.WriteElementString(
                    "TotalDebit",
                    payments.TotalDebit.ToSaftMoneyString()
                );
                _xmlWriter.WriteElementString(
                    "TotalCredit",
                    payments.TotalCredit.ToSaftMoneyString()
                );
                // Each Payment holds its reference, period, date, type, status block,
                // PaymentMethod, source and customer fields, its lines and then DocumentTotals.
                foreach (var payment in payments.Payments)
                {
                    _xmlWriter.WriteStartElement("Payment");
                        _xmlWriter.WriteElementString(
                            "PaymentRefNo",
                            payment.PaymentRefNo
                        );
                        // Period is derived from the transaction month without padding: March
                        // gives "3" and November gives "11". The other sections write a Period
                        // string stored on the document instead.
                        _xmlWriter.WriteElementString(
                            "Period",
                            payment.TransactionDate.Month.ToString()
                        );
                        // TransactionDate is written date-only, while the status date below
                        // carries a full ISO 8601 date-time.
                        _xmlWriter.WriteElementString(
                            "TransactionDate",
                            payment.TransactionDate.ToISO8601DateOnly()
                        );
                        _xmlWriter.WriteElementString(
                            "PaymentType",
                            payment.PaymentType
                        );
                        // The status block reuses the shape of the other sections, with the source
                        // written under the name SourcePayment from the SourceBilling property.
                        _xmlWriter.WriteStartElement("DocumentStatus");
                        _xmlWriter.WriteElementString(
                            "PaymentStatus",
                            payment.Status.Status
                        );
                        _xmlWriter.WriteElementString(
                            "PaymentStatusDate",
                            payment.Status.StatusDate.ToISO8601DateTime()
                        );
                        // Reason is skipped when blank, as in the other status blocks.
                        if (!string.IsNullOrWhiteSpace(payment.Status.Reason))
                        {
                            _xmlWriter.WriteElementString(
                                "Reason",
                                payment.Status.Reason
                            );
                        }
                        // Status SourceID is truncated to 30 characters without upper-casing and
                        // needs at least 30 characters.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            payment.Status.SourceID.Substring(0, 30)
                        );
                        _xmlWriter.WriteElementString(
                            "SourcePayment",
                            payment.Status.SourceBilling
                        );
                        _xmlWriter.WriteEndElement();
                        // Exactly one PaymentMethod is written per payment; PaymentDate is a
                        // stored string, not a formatted date.
                        _xmlWriter.WriteStartElement("PaymentMethod");
                            _xmlWriter.WriteElementString(
                                "PaymentMechanism",
                                payment.PaymentMechanism
                            );
                            _xmlWriter.WriteElementString(
                                "PaymentAmount",
                                payment.PaymentAmount.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "PaymentDate",
                                payment.PaymentDate
                            );
                        _xmlWriter.WriteEndElement();
                        // The payment's SourceId and CustomerId get the same 30-character
                        // truncation, and only the customer id is upper-cased to match
                        // WriteCustomers.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            payment.SourceId.Substring(0, 30)
                        );
                        _xmlWriter.WriteElementString(
                            "SystemEntryDate",
                            payment.SystemEntryDate
                        );
                        _xmlWriter.WriteElementString(
                            "CustomerID",
                            payment.CustomerId.Substring(0, 30).ToUpper()
                        );
                        // Lines come before DocumentTotals; payments have no Currency or
                        // Settlement block in their totals.
                        WritePaymentLines(payment);
                        _xmlWriter.WriteStartElement("DocumentTotals");
                            _xmlWriter.WriteElementString(
                                "TaxPayable",
                                payment.TaxPayable.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "NetTotal",
                                payment.NetTotal.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "GrossTotal",
                                payment.GrossTotal.ToSaftMoneyString()
                            );
                        _xmlWriter.WriteEndElement();
                    _xmlWriter.WriteEndElement();
                }
            _xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one Line per paid invoice, each pairing a SourceDocumentID with a CreditAmount;
        /// no tax block is written on payment lines.
        /// </summary>
        private void WritePaymentLines(SaftPayment payment)
        {
            // Numbering restarts at 1 for each payment. Each line references one invoice and
            // credits the net part of what was paid on it.
            int line = 0;
            foreach (var lineMovement in payment.Lines)
            {
                line++;
                _xmlWriter.WriteStartElement("Line");
                    _xmlWriter.WriteElementString(
                        "LineNumber",
                        line.ToString()
                    );
                    // SourceDocumentID carries the invoice number in OriginatingON and the invoice
                    // date as its stored string.
                    _xmlWriter.WriteStartElement("SourceDocumentID");
                        _xmlWriter.WriteElementString(
                            "OriginatingON",
                            lineMovement.InvoiceNumber
                        );
                        _xmlWriter.WriteElementString(
                            "InvoiceDate",
                            lineMovement.InvoiceDate
                        );
                    _xmlWriter.WriteEndElement();
                    _xmlWriter.WriteElementString(
                        "CreditAmount",
                        lineMovement.NetTotal.ToSaftMoneyString()
                    );
                _xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one Product element per product with no wrapper, so an empty sequence writes
        /// nothing and the caller must have the container open.
        /// </summary>
        protected override void WriteProducts(IEnumerable<SaftProduct> products)
        {
            foreach (var product in products)
            {
                _xmlWriter.WriteStartElement("Product");
                    _xmlWriter.WriteElementString(
                        "ProductType",
                        product.Type
                    );
                    // Code is upper-cased so document lines, which upper-case their ProductCode
                    // too, refer to the same value.
                    _xmlWriter.WriteElementString(
                        "ProductCode",
                        product.Code.ToUpper()
                    );
                    _xmlWriter.WriteElementString(
                        "ProductGroup",
                        product.Group
                    );
                    _xmlWriter.WriteElementString(
                        "ProductDescription",
                        product.Description
                    );
                    // A blank NumberCode falls back to the raw, not upper-cased Code: a product
                    // with Code "abc1" and no number code gets ProductCode "ABC1" and
                    // ProductNumberCode "abc1".
                    _xmlWriter.WriteElementString(
                        "ProductNumberCode",
                        string.IsNullOrWhiteSpace(product.NumberCode) ? product.Code : product.NumberCode
                    );
                _xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the SalesInvoices section with its own wrapper: entry count and debit and credit
        /// totals as supplied, then one Invoice per invoice. Within each Invoice, DocumentTotals
        /// also holds optional Settlement, Currency and Payment children.
        /// </summary>
        protected override void WriteSalesInvoices(SaftSalesInvoices salesInvoices)
        {
            _xmlWriter.WriteStartElement("SalesInvoices");
                _xmlWriter.WriteElementString(
                    "NumberOfEntries",
                    salesInvoices.NumberOfEntries.ToString()
                );
                _xmlWriter.WriteElementString(
                    "TotalDebit",
                    salesInvoices.TotalDebit.ToSaftMoneyString()
                );
                _xmlWriter.WriteElementString(
                    "TotalCredit",
                    salesInvoices.TotalCredit.ToSaftMoneyString()
                );
                // Each Invoice holds number, status block, hash fields, period, date, type,
                // SpecialRegimes, source, optional EACCode, entry date, customer, lines and
                // DocumentTotals, in that order.
                foreach (var invoice in salesInvoices.Invoices)
                {
                    _xmlWriter.WriteStartElement("Invoice");
                        _xmlWriter.WriteElementString(
                            "InvoiceNo",
                            invoice.Number
                        );
                        // DocumentStatus stays open until SourceBilling; Reason is skipped when
                        // blank.
                        _xmlWriter.WriteStartElement("DocumentStatus");
                        _xmlWriter.WriteElementString(
                            "InvoiceStatus",
                            invoice.Status.Status
                        );
                        _xmlWriter.WriteElementString(
                            "InvoiceStatusDate",
                            invoice.Status.StatusDate.ToISO8601DateTime()
                        );
                        if (!string.IsNullOrWhiteSpace(invoice.Status.Reason))
                        {
                            _xmlWriter.WriteElementString(
                                "Reason",
                                invoice.Status.Reason
                            );
                        }
                        // Status SourceID is truncated to 30 characters without upper-casing; a
                        // shorter value throws ArgumentOutOfRangeException.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            invoice.Status.SourceID.Substring(0, 30)
                        );
                        _xmlWriter.WriteElementString(
                            "SourceBilling",
                            invoice.Status.SourceBilling
                        );
                        _xmlWriter.WriteEndElement();
                        _xmlWriter.WriteElementString(
                            "Hash",
                            invoice.Hash
                        );
                        _xmlWriter.WriteElementString(
                            "HashControl",
                            invoice.HashControl
                        );
                        _xmlWriter.WriteElementString(
                            "Period",
                            invoice.Period
                        );
                        _xmlWriter.WriteElementString(
                            "InvoiceDate",
                            invoice.Date
                        );
                        _xmlWriter.WriteElementString(
                            "InvoiceType",
                            invoice.Type
                        );
                        // All three regime indicators are always written, copied as strings from
                        // invoice.SpecialRegimes with no default.
                        _xmlWriter.WriteStartElement("SpecialRegimes");
                        _xmlWriter.WriteElementString(
                            "SelfBillingIndicator",
                            invoice.SpecialRegimes.SelfBillingIndicator
                        );
                        _xmlWriter.WriteElementString(
                            "CashVATSchemeIndicator",
                            invoice.SpecialRegimes.CashVATSchemeIndicator
                        );
                        _xmlWriter.WriteElementString(
                            "ThirdPartiesBillingIndicator",
                            invoice.SpecialRegimes.ThirdPartiesBillingIndicator
                        );
                        _xmlWriter.WriteEndElement();
                        // The invoice SourceID is truncated to 30 characters, separate from the
                        // status block's SourceID.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            invoice.SourceID.Substring(0, 30)
                        );
                        // EACCode is omitted only when null; an empty string still produces an
                        // empty EACCode element.
                        if (invoice.EACCode != null)
                        {
                            _xmlWriter.WriteElementString(
                                "EACCode",
                                invoice.EACCode
                            );
                        }
                        _xmlWriter.WriteElementString(
                            "SystemEntryDate",
                            invoice.SystemEntryDate
                        );
                        // CustomerID is truncated and upper-cased the same way as in
                        // WriteCustomers.
                        _xmlWriter.WriteElementString(
                            "CustomerID",
                            invoice.CustomerID.Substring(0, 30).ToUpper()
                        );
                        // Lines are written before the totals and have their Amount overwritten by
                        // the helper.
                        WriteSaleInvoiceLines(invoice);
                        // DocumentTotals stays open until the WriteEndElement after the payment
                        // loop, so Settlement, Currency and Payment elements below are all its
                        // children.
                        _xmlWriter.WriteStartElement("DocumentTotals");
                            _xmlWriter.WriteElementString(
                                "TaxPayable",
                                invoice.TaxPayable.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "NetTotal",
                                invoice.NetTotal.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "GrossTotal",
                                invoice.GrossTotal.ToSaftMoneyString()
                            );
                            // Settlement is written only for a positive amount; zero or a negative
                            // amount leaves it out.
                            if (invoice.SettlementAmount > 0)
                            {
                                _xmlWriter.WriteStartElement("Settlement");
                                _xmlWriter.WriteElementString(
                                    "SettlementAmount",
                                    invoice.SettlementAmount.ToSaftMoneyString()
                               );
                                _xmlWriter.WriteEndElement();
                            }
                            // Currency appears only when the invoice currency differs from the
                            // company's; CurrencyAmount repeats GrossTotal, and ExchangeRate.Value
                            // throws InvalidOperationException when the rate is null.
                            if (_companyInformations.CurrencyCode != invoice.CurrencyCode)
                            {
                                _xmlWriter.WriteStartElement("Currency");
                                    _xmlWriter.WriteElementString(
                                        "CurrencyCode",
                                        invoice.CurrencyCode
                                    );
                                    _xmlWriter.WriteElementString(
                                        "CurrencyAmount",
                                        invoice.GrossTotal.ToSaftMoneyString()
                                    );
                                    _xmlWriter.WriteElementString(
                                        "ExchangeRate",
                                        invoice.ExchangeRate.Value.ToSaftDecimalString()
                                    );
                                _xmlWriter.WriteEndElement();
                            }
                        // Payment elements are written only when the amount handed over minus
                        // change is positive and at least one mechanism exists. Delivery 120 with
                        // change 20 gives 100, so each mechanism is written; delivery 100 with
                        // change 100 gives 0, so none are.
                        if (invoice.TotalDelivery - invoice.TotalChange > 0 && invoice.PaymentMechanisms != null && invoice.PaymentMechanisms.Any())
                        {
                            // One Payment element per mechanism, with its code, amount and
                            // date-only PaymentDate; the amounts are not checked against the
                            // invoice total.
                            foreach (var payMechanism in invoice.PaymentMechanisms)
                            {
                                _xmlWriter.WriteStartElement("Payment");
                                    _xmlWriter.WriteElementString(
                                        "PaymentMechanism",
                                        payMechanism.Code
                                    );
                                    _xmlWriter.WriteElementString(
                                        "PaymentAmount",
                                        payMechanism.Amount.ToSaftMoneyString()
                                    );
                                    _xmlWriter.WriteElementString(
                                        "PaymentDate",
                                        payMechanism.Date.ToISO8601DateOnly()
                                    );
                                _xmlWriter.WriteEndElement();
                            }
                        }
                        // Closes DocumentTotals and then Invoice; the final call after the loop
                        // closes SalesInvoices.
                        _xmlWriter.WriteEndElement();
                    _xmlWriter.WriteEndElement();
                }
            _xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one Line per invoice line, numbered from 1 per invoice, and sets each line's
        /// Amount to Quantity times UnitPrice before writing it.
        /// </summary>
        private void WriteSaleInvoiceLines(SaftInvoice invoice)
        {
            int line = 0;
            foreach (var lineinvoice in invoice.Lines)
            {
                line++;
                _xmlWriter.WriteStartElement("Line");
                    // Any stored Amount is replaced: Quantity 2 at UnitPrice 10.00 becomes 20.00,
                    // which is then written as the debit or credit amount.
                    lineinvoice.Amount = lineinvoice.Quantity * lineinvoice.UnitPrice;
                    _xmlWriter.WriteElementString(
                        "LineNumber",
                        line.ToString()
                    );
                    _xmlWriter.WriteElementString(
                        "ProductCode",
                        lineinvoice.ProductCode.ToUpper()
                    );
                    _xmlWriter.WriteElementString(
                        "ProductDescription",
                        lineinvoice.ProductDescription
                    );
                    _xmlWriter.WriteElementString(
                        "Quantity",
                        lineinvoice.Quantity.ToSaftDecimalString()
                    );
                    _xmlWriter.WriteElementString(
                        "UnitOfMeasure",
                        lineinvoice.UnitOfMeasure
                    );
                    _xmlWriter.WriteElementString(
                        "UnitPrice",
                        lineinvoice.UnitPrice.ToSaftMoneyString()
                    );
                    // TaxPointDate is the invoice's own Date string for every line, not a per-line
                    // date.
                    _xmlWriter.WriteElementString(
                        "TaxPointDate",
                        invoice.Date
                    );
                    // References is written only when the line has a reference; a blank reason
                    // becomes "Desconhecido", while the reference text itself has no fallback.
                    if (lineinvoice.Reference != null)
                    {
                        _xmlWriter.WriteStartElement("References");
                        _xmlWriter.WriteElementString(
                            "Reference",
                            lineinvoice.Reference.Reference
                        );
                        _xmlWriter.WriteElementString(
                            "Reason",
                            string.IsNullOrWhiteSpace(lineinvoice.Reference.Reason) ? "Desconhecido" : lineinvoice.Reference.Reason
                        );
                        _xmlWriter.WriteEndElement();
                    }
                    _xmlWriter.WriteElementString(
                        "Description",
                        lineinvoice.Description
                    );
                    // The element name is chosen from DocType, not from the Type written as
                    // InvoiceType: "NC" gives DebitAmount, any other value, including null, gives
                    // CreditAmount.
                    var elementType = invoice.DocType == "NC" ? "DebitAmount" : "CreditAmount";
                    _xmlWriter.WriteElementString(
                        elementType,
                        lineinvoice.Amount.ToSaftMoneyString()
                    );
                    _xmlWriter.WriteStartElement("Tax");
                        _xmlWriter.WriteElementString(
                            "TaxType",
                            lineinvoice.Tax.Type
                        );
                        _xmlWriter.WriteElementString(
                            "TaxCountryRegion",
                            lineinvoice.Tax.CountryRegion
                        );
                        _xmlWriter.WriteElementString(
                            "TaxCode",
                            lineinvoice.Tax.Code
                        );
                        // TaxPercentage uses the money formatter, as in the other line writers and
                        // the tax table.
                        _xmlWriter.WriteElementString(
                            "TaxPercentage",
                            lineinvoice.Tax.Percentage.ToSaftMoneyString()
                        );
                        _xmlWriter.WriteEndElement();
                    // Same exemption rule as movement lines: the code alone decides whether
                    // anything is written, and the reason also needs at least 6 non-blank
                    // characters.
                    if (lineinvoice.TaxExemptionCode != null)
                    {
                        if (!string.IsNullOrWhiteSpace(lineinvoice.TaxExemptionReason) && lineinvoice.TaxExemptionReason.Length >= 6)
                        {
                            _xmlWriter.WriteElementString(
                                "TaxExemptionReason",
                                lineinvoice.TaxExemptionReason
                            );
                        }
                        _xmlWriter.WriteElementString(
                            "TaxExemptionCode",
                            lineinvoice.TaxExemptionCode
                        );
                    }
                    // SettlementAmount is written on every invoice line, zero included.
                    _xmlWriter.WriteElementString(
                        "SettlementAmount",
                        lineinvoice.SettlementAmount.ToSaftMoneyString()
                    );
                _xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the TaxTable wrapper and one TaxTableEntry per tax; with no taxes an empty
        /// TaxTable element is still written.
        /// </summary>
        protected override void WriteTaxTable(IEnumerable<SaftTax> taxes)
        {
            _xmlWriter.WriteStartElement("TaxTable");
            foreach (var tax in taxes)
            { 
                _xmlWriter.WriteStartElement("TaxTableEntry");
                    _xmlWriter.WriteElementString(
                        "TaxType",
                        tax.Type
                    );
                    _xmlWriter.WriteElementString(
                        "TaxCode",
                        tax.Code
                    );
                    _xmlWriter.WriteElementString(
                        "Description",
                        tax.Description
                    );
                    // Percentage is formatted with ToSaftMoneyString, the same call the line Tax
                    // blocks use, so both show the rate the same way.
                    _xmlWriter.WriteElementString(
                        "TaxPercentage",
                        tax.Percentage.ToSaftMoneyString()
                    );
                _xmlWriter.WriteEndElement();
            }
            _xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes the WorkingDocuments section with its own wrapper: count and totals as supplied,
        /// then one WorkDocument per document. An empty list still writes the wrapper and the three
        /// summary elements.
        /// </summary>
        protected override void WriteWorkingDocuments(SaftWorkingDocuments workingDocuments)
        {
            _xmlWriter.WriteStartElement("WorkingDocuments");
                _xmlWriter.WriteElementString(
                    "NumberOfEntries",
                    workingDocuments.NumberOfEntries.ToString()
                );
                _xmlWriter.WriteElementString(
                    "TotalDebit",
                    workingDocuments.TotalDebit.ToSaftMoneyString()
                );
                _xmlWriter.WriteElementString(
                    "TotalCredit",
                    workingDocuments.TotalCredit.ToSaftMoneyString()
                );
                // Each WorkDocument follows the invoice layout minus SpecialRegimes, EACCode,
                // Settlement and Payment elements.
                foreach (var document in workingDocuments.Documents)
                {
                    _xmlWriter.WriteStartElement("WorkDocument");
                        _xmlWriter.WriteElementString(
                            "DocumentNumber",
                            document.Number
                        );
                        // DocumentStatus writes WorkStatus and WorkStatusDate, skips Reason when
                        // blank, and closes after SourceBilling.
                        _xmlWriter.WriteStartElement("DocumentStatus");
                        _xmlWriter.WriteElementString(
                            "WorkStatus",
                            document.Status.Status
                        );
                        _xmlWriter.WriteElementString(
                            "WorkStatusDate",
                            document.Status.StatusDate.ToISO8601DateTime()
                        );
                        if (!string.IsNullOrWhiteSpace(document.Status.Reason))
                        {
                            _xmlWriter.WriteElementString(
                                "Reason",
                                document.Status.Reason
                            );
                        }
                        // Status SourceID keeps its first 30 characters without upper-casing; a
                        // shorter value throws ArgumentOutOfRangeException.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            document.Status.SourceID.Substring(0, 30)
                        );
                        _xmlWriter.WriteElementString(
                            "SourceBilling",
                            document.Status.SourceBilling
                        );
                        _xmlWriter.WriteEndElement();
                        _xmlWriter.WriteElementString(
                            "Hash",
                            document.Hash
                        );
                        _xmlWriter.WriteElementString(
                            "HashControl",
                            document.HashControl
                        );
                        _xmlWriter.WriteElementString(
                            "Period",
                            document.Period
                        );
                        _xmlWriter.WriteElementString(
                            "WorkDate",
                            document.Date
                        );
                        _xmlWriter.WriteElementString(
                            "WorkType",
                            document.Type
                        );
                        // The document's own SourceID is truncated to 30 characters like the
                        // status one.
                        _xmlWriter.WriteElementString(
                            "SourceID",
                            document.SourceID.Substring(0, 30)
                        );
                        _xmlWriter.WriteElementString(
                            "SystemEntryDate",
                            document.SystemEntryDate
                        );
                        // CustomerID uses the WriteCustomers transform so it matches a customer
                        // entry.
                        _xmlWriter.WriteElementString(
                            "CustomerID",
                            document.CustomerID.Substring(0, 30).ToUpper()
                        );
                        // Lines come before DocumentTotals and have their Amount overwritten by
                        // the helper.
                        WriteWorkDocumentLines(document);
                        _xmlWriter.WriteStartElement("DocumentTotals");
                            _xmlWriter.WriteElementString(
                                "TaxPayable",
                                document.TaxPayable.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "NetTotal",
                                document.NetTotal.ToSaftMoneyString()
                            );
                            _xmlWriter.WriteElementString(
                                "GrossTotal",
                                document.GrossTotal.ToSaftMoneyString()
                            );
                            // Currency is written only when the document currency differs from the
                            // company's; ExchangeRate.Value needs a non-null rate or throws
                            // InvalidOperationException.
                            if (_companyInformations.CurrencyCode != document.CurrencyCode)
                            {
                                _xmlWriter.WriteStartElement("Currency");
                                    _xmlWriter.WriteElementString(
                                        "CurrencyCode",
                                        document.CurrencyCode
                                    );
                                    _xmlWriter.WriteElementString(
                                        "CurrencyAmount",
                                        document.GrossTotal.ToSaftMoneyString()
                                    );
                                    _xmlWriter.WriteElementString(
                                        "ExchangeRate",
                                        document.ExchangeRate.Value.ToSaftDecimalString()
                                    );
                                _xmlWriter.WriteEndElement();
                            }
                        // Closes DocumentTotals and then WorkDocument; the call after the loop
                        // closes WorkingDocuments.
                        _xmlWriter.WriteEndElement();
                    _xmlWriter.WriteEndElement();
                }
            _xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one Line per work-document line, numbered from 1 per document, with Amount
        /// recomputed as Quantity times UnitPrice and written as CreditAmount.
        /// </summary>
        private void WriteWorkDocumentLines(SaftWorkDocument document)
        {
            int line = 0;
            foreach (var linedocument in document.Lines)
            {
                line++;
                _xmlWriter.WriteStartElement("Line");
                    // Replaces any stored Amount on the line object: Quantity 4 at UnitPrice 2.50
                    // gives 10.00.
                    linedocument.Amount = linedocument.Quantity * linedocument.UnitPrice;
                    _xmlWriter.WriteElementString(
                        "LineNumber",
                        line.ToString()
                    );
                    // OrderReferences is written only when the line has an order reference, as in
                    // movement lines.
                    if(linedocument.OrderReference != null)
                    {
                        _xmlWriter.WriteStartElement("OrderReferences");
                            _xmlWriter.WriteElementString(
                                "OriginatingON",
                                linedocument.OrderReference.OriginatingON
                            );
                            _xmlWriter.WriteElementString(
                                "OrderDate",
                                linedocument.OrderReference.OrderDate
                            );
                        _xmlWriter.WriteEndElement();
                    }
                    _xmlWriter.WriteElementString(
                        "ProductCode",
                        linedocument.ProductCode.ToUpper()
                    );
                    _xmlWriter.WriteElementString(
                        "ProductDescription",
                        linedocument.ProductDescription
                    );
                    _xmlWriter.WriteElementString(
                        "Quantity",
                        linedocument.Quantity.ToSaftDecimalString()
                    );
                    _xmlWriter.WriteElementString(
                        "UnitOfMeasure",
                        linedocument.UnitOfMeasure
                    );
                    _xmlWriter.WriteElementString(
                        "UnitPrice",
                        linedocument.UnitPrice.ToSaftMoneyString()
                    );
                    // TaxPointDate takes the document's Date string for every line.
                    _xmlWriter.WriteElementString(
                        "TaxPointDate",
                        document.Date
                    );
                    _xmlWriter.WriteElementString(
                        "Description",
                        linedocument.Description
                    );
                    // Work-document lines always write CreditAmount; there is no DocType switch
                    // here.
                    _xmlWriter.WriteElementString(
                        "CreditAmount",
                        linedocument.Amount.ToSaftMoneyString()
                    );
                    _xmlWriter.WriteStartElement("Tax");
                        _xmlWriter.WriteElementString(
                            "TaxType",
                            linedocument.Tax.Type
                        );
                        _xmlWriter.WriteElementString(
                            "TaxCountryRegion",
                            linedocument.Tax.CountryRegion
                        );
                        _xmlWriter.WriteElementString(
                            "TaxCode",
                            linedocument.Tax.Code
                        );
                        _xmlWriter.WriteElementString(
                            "TaxPercentage",
                            linedocument.Tax.Percentage.ToSaftMoneyString()
                        );
                        _xmlWriter.WriteEndElement();
                    // Exemption code is written whenever non-null; the reason also needs at least
                    // 6 non-blank characters, otherwise only the code appears.
                    if (linedocument.TaxExemptionCode != null)
                    {
                        if (!string.IsNullOrWhiteSpace(linedocument.TaxExemptionReason) && linedocument.TaxExemptionReason.Length >= 6)
                        {
                            _xmlWriter.WriteElementString(
                                "TaxExemptionReason",
                                linedocument.TaxExemptionReason
                            );
                        }
                        _xmlWriter.WriteElementString(
                            "TaxExemptionCode",
                            linedocument.TaxExemptionCode
                        );
                    }
                    // SettlementAmount is written on every line, even when zero.
                    _xmlWriter.WriteElementString(
                        "SettlementAmount",
                        linedocument.SettlementAmount.ToSaftMoneyString()
                    );
                _xmlWriter.WriteEndElement();
            }
        }
    }
}

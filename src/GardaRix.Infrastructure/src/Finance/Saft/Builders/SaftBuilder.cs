/*
 * Builds a SAF-T audit file as UTF-8 XML bytes for a date range. BuildAsync stores the range and
 * loads company, software and every section's data through the helper. It then opens one XmlWriter
 * and calls the abstract Write methods in a fixed order, wrapping them in the AuditFile,
 * MasterFiles and SourceDocuments elements. Subclasses write only the inner elements: they read
 * the protected fields and write through _xmlWriter, which is usable only while BuildAsync's
 * writer block runs.
 */
using System.Text;
using System.Xml;
using GardaRix.Application.Features.Finance.Saft;
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Domain.Results;
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Builders;

/// <summary>
/// Gathers the sections of the audit file through ISaftEntitiesHelper and writes the AuditFile in
/// the SAF-T order (Header, MasterFiles, SourceDocuments). Each country's builder writes the
/// elements of each section.
/// </summary>
public abstract class SaftBuilder(ISaftEntitiesHelper saftEntitiesHelper) : ISaftBuilder
{
    private readonly ISaftEntitiesHelper _saftEntitiesHelper = saftEntitiesHelper;

    /// <summary>
    /// BuildAsync sets these before any Write call, so the Write methods can read the period,
    /// company and software data without taking them as parameters.
    /// </summary>
    protected XmlWriter _xmlWriter = null!;
    protected SaftCompanyInformations _companyInformations = null!;
    protected SaftSoftwareInformations _softwareInformations = null!;
    protected DateTime _startDate;
    protected DateTime _endDate;

    public async Task<Result<byte[]>> BuildAsync(DateTime start, DateTime end, CancellationToken ct)
    {
        _startDate = start;
        _endDate = end;

        // All data is loaded before any XML is written, so an exception or cancellation from the
        // helper ends the build before any output exists.
        _companyInformations = await _saftEntitiesHelper.GetCompanyInformationsAsync(ct);
        _softwareInformations = await _saftEntitiesHelper.GetSoftwareInformationsAsync(ct);
        IEnumerable<SaftCustomer> customers = await _saftEntitiesHelper.GetSaftCustomers(start, end, ct);
        IEnumerable<SaftProduct> products = await _saftEntitiesHelper.GetProductsAsync(start, end, ct);
        IEnumerable<SaftTax> taxes = await _saftEntitiesHelper.GetTaxesAsync(ct);
        SaftSalesInvoices salesInvoices = await _saftEntitiesHelper.GetSalesInvoicesAsync(start, end, ct);
        SaftMovementOfGoods movementOfGoods = await _saftEntitiesHelper.GetMovementOfGoodsAsync(start, end, ct);
        SaftWorkingDocuments workingDocuments = await _saftEntitiesHelper.GetWorkingDocumentsAsync(start, end, ct);
        SaftPayments payments = await _saftEntitiesHelper.GetPaymentsAsync(start, end, ct);

        // The namespace names the tax authority's schema, e.g. urn:OECD:StandardAuditFile-Tax:PT_1.04_01.
        string auditFileNamespace = $"urn:OECD:StandardAuditFile-Tax:{_companyInformations.CountryCode2?.ToUpperInvariant()}_{_softwareInformations.SaftVersion}";

        using MemoryStream stream = new();
        // UTF8Encoding(false) writes no byte-order mark, so the bytes start directly with the XML
        // declaration.
        XmlWriterSettings settings = new()
        {
            Indent = true,
            Encoding = new UTF8Encoding(false)
        };

        // Disposing the writer at the end of this block flushes its buffer into the stream;
        // ToArray has to come after the block, or the bytes could be incomplete.
        using (_xmlWriter = XmlWriter.Create(stream, settings))
        {
            _xmlWriter.WriteStartDocument();
            _xmlWriter.WriteStartElement("AuditFile", auditFileNamespace);

            WriteHeader();

            // Child elements opened without a namespace take the default namespace declared on
            // AuditFile.
            _xmlWriter.WriteStartElement("MasterFiles");
            WriteCustomers(customers);
            WriteProducts(products);
            WriteTaxTable(taxes);
            _xmlWriter.WriteEndElement();

            _xmlWriter.WriteStartElement("SourceDocuments");
            WriteSalesInvoices(salesInvoices);
            WriteMovementOfGoods(movementOfGoods);
            WriteWorkingDocuments(workingDocuments);
            WritePayments(payments);
            _xmlWriter.WriteEndElement();

            _xmlWriter.WriteEndElement();
            _xmlWriter.WriteEndDocument();
        }

        // The byte array converts implicitly to the Result<byte[]> return type.
        return stream.ToArray();
    }

    protected abstract void WriteHeader();

    protected abstract void WriteCustomers(IEnumerable<SaftCustomer> customers);

    protected abstract void WriteProducts(IEnumerable<SaftProduct> products);

    protected abstract void WriteTaxTable(IEnumerable<SaftTax> taxes);

    protected abstract void WriteSalesInvoices(SaftSalesInvoices salesInvoices);

    protected abstract void WriteMovementOfGoods(SaftMovementOfGoods movementOfGoods);

    protected abstract void WriteWorkingDocuments(SaftWorkingDocuments workingDocuments);

    protected abstract void WritePayments(SaftPayments payments);
}

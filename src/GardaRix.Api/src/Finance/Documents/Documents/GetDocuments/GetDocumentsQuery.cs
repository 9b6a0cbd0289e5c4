/*
 * Carries the filters for the paginated document listing and extends the shared pagination query
 * for Document. Every filter is nullable, so a request may leave any of them out.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocuments {
    public record GetDocumentsQuery : PaginationQuery<Document> {

        [FromQuery]
        public string[]? Types { get; set; }

        [FromQuery]
        public Guid? CustomerId { get; set; }

        [FromQuery]
        public Guid? PaymentMethodId { get; set; }

        [FromQuery]
        public Guid? PaymentConditionId { get; set; }

        [FromQuery]
        public DocumentPaymentStatusFilter? PaymentStatus { get; set; }
    }
}

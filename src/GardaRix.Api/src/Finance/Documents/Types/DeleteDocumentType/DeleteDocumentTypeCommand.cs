/*
 * Delete request for a document type, reusing DeleteEntityCommand's shape.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.Documents.Types.DeleteDocumentType;

public record DeleteDocumentTypeCommand : DeleteEntityCommand;

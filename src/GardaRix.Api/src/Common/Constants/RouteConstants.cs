/*
 * Keeps article route templates and their OpenAPI tag in one place; the {id:guid} constraint lets
 * the ById route match only ids that parse as a Guid.
 */
namespace GardaRix.Api.Features.Common.Constants;

/// <summary>
/// Routes and OpenAPI tags shared by endpoints.
/// </summary>
public static class RouteConstants
{
    public static class Articles
    {
        public const string Tag = "Articles";

        public static class StockMovements
        {
            public const string ById = "articles/stocks/movements/{id:guid}";
        }

        public static class Uniques
        {
            public const string Exchange = "articles/uniques/exchange";
        }
    }
}

/*
 * Maps the parent and child links between articles, indexed by parent and child together, with a
 * parent's links deleted along with it.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class ArticleCompositionConfiguration : IEntityTypeConfiguration<ArticleComposition>
{
    public void Configure(EntityTypeBuilder<ArticleComposition> builder)
    {
        builder.HasKey(x => x.Id);
        // The index is not unique, so the schema itself lets the same parent and child pair appear
        // more than once.
        builder.HasIndex(x => new { x.ParentId, x.ChildId });

        // The children go with their parent; a child article in use stays.
        builder.HasOne(x => x.Parent).WithMany().HasForeignKey(x => x.ParentId).OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(x => x.Child).WithMany().HasForeignKey(x => x.ChildId).OnDelete(DeleteBehavior.Restrict);
    }
}

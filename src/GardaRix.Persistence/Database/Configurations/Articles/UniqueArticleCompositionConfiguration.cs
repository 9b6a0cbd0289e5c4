/*
 * Maps a second kind of parent and child article link, indexed by parent only. Links are deleted
 * along with their parent, and an article used as a child cannot be deleted.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class UniqueArticleCompositionConfiguration : IEntityTypeConfiguration<UniqueArticleComposition>
{
    public void Configure(EntityTypeBuilder<UniqueArticleComposition> builder)
    {
        builder.HasKey(x => x.Id);
        builder.HasIndex(x => x.ParentId);

        builder.HasOne(x => x.Parent).WithMany().HasForeignKey(x => x.ParentId).OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(x => x.Child).WithMany().HasForeignKey(x => x.ChildId).OnDelete(DeleteBehavior.Restrict);
    }
}

/*
 * Builds this context's model through ModelConfiguration, passing its runtime type so its DbSet
 * properties can be found.
 */
using Microsoft.EntityFrameworkCore;

namespace Entities;

public partial class AppDbContext
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        ModelConfiguration.Configure(modelBuilder, GetType());
    }
}

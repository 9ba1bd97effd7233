using Entities;
using Microsoft.EntityFrameworkCore;

namespace Models;

public partial class AppDbContext
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        ModelConfiguration.Configure(modelBuilder, GetType());
    }
}

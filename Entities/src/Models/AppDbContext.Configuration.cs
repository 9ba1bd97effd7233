/*
 * Adds the warehouse sets and delegates all model building to ModelConfiguration.
 */
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace Models;

public partial class AppDbContext
{
    public virtual DbSet<StoreWarehouse> StoreWarehouses { get; set; }

    public virtual DbSet<WarehouseType> WarehouseTypes { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // GetType() gives the runtime type, so a derived context passes its own type.
        ModelConfiguration.Configure(modelBuilder, GetType());
    }
}

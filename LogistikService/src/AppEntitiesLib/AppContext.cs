/*
 * Entity Framework 6 context that maps the Kolli, KolliItem and Order entities to database tables.
 * Callers set the static ConnectionString once and then call Create for each unit of work.
 * OnModelCreating gives the decimal weight, volume and quantity columns precision 28 and scale 6.
 */
using AppEntitiesLib.EntityModel;
using log4net;
using System;
using System.Data.Entity;

namespace AppEntitiesLib
{
    public class AppContext : DbContext
    {
      
        /// <summary>
        /// Must be set before Create is called, and every context that Create makes shares it.
        /// </summary>
        public static string ConnectionString { get; set; }

        public AppContext(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }
        
        public static AppContext Create()
        {
            return new AppContext(ConnectionString);
        }

        public DbSet<Kolli> Kolli { get; set; }
        public DbSet<KolliItem> KolliItems { get; set; }
        public DbSet<Order> Orders { get; set; }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Kolli>()
                .Property(m => m.GrossWeight)
                .HasPrecision(28, 6);
            modelBuilder.Entity<Kolli>()
                .Property(m => m.GrossVolume)
                .HasPrecision(28, 6);
            modelBuilder.Entity<Kolli>()
                .Property(m => m.NetWeight)
                .HasPrecision(28, 6);
            modelBuilder.Entity<Kolli>()
                .Property(m => m.NetVolume)
                .HasPrecision(28, 6);
            modelBuilder.Entity<KolliItem>()
                .Property(m => m.Quantity)
                .HasPrecision(28, 6);
        }
    }
}

/*
 * Entity Framework Core context that stores cashiers in a SQLite file in the app data directory.
 * The model keys cashiers by Id and indexes Number for lookups, and it seeds one admin cashier
 * with Id 1. EnsureCreated writes that row when it creates the database.
 */
using Microsoft.EntityFrameworkCore;
using PrepaidKiosk.Data.Models;
using Xamarin.Essentials;

namespace PrepaidKiosk.Data.Contexts
{
    public class DataContext : DbContext
    {
        public DbSet<Cashier> Cashiers { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);

            optionsBuilder.UseSqlite($"Filename={FileSystem.AppDataDirectory}/prepaid-database.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Entity<Cashier>().HasKey(k => k.Id);
            modelBuilder.Entity<Cashier>().HasIndex(b => b.Number);

            modelBuilder.Entity<Cashier>().HasData(
                new Cashier
                {
                    Id = 1,
                    Number = "1234",
                    IsAdmin = true
                }
            );
        }
    }
}

/*
 * Provides async cashier storage over one long-lived DataContext, so every call shares a single
 * change tracker. EnsureDatabaseIsCreated should run before the other methods on a fresh install.
 */
using Microsoft.EntityFrameworkCore;
using PrepaidKiosk.Data.Contexts;
using PrepaidKiosk.Data.Interfaces;
using PrepaidKiosk.Data.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrepaidKiosk.Data
{
    public class DataFactory : IDataFactory
    {
        private readonly DataContext _context = new DataContext();

        public void EnsureDatabaseIsCreated()
        {
            _context.Database.EnsureCreated();
        }

        #region Cashier

        public async Task AddCashierAsync(Cashier cashier)
        {
            // Upsert by Id: an unknown Id is inserted, while an existing row has every property
            // copied from the argument and is marked Modified before saving.
            var current = await _context.Cashiers.FirstOrDefaultAsync(x => x.Id == cashier.Id);
            if (current == null) await _context.Cashiers.AddAsync(cashier);
            else
            {
                _context.Cashiers.Attach(current);
                _context.Entry(current).CurrentValues.SetValues(cashier);
                _context.Entry(current).State = EntityState.Modified;
            }

            await _context.SaveChangesAsync();
        }

        public async Task DeleteCashierAsync(int id)
        {
            var entity = await _context.Cashiers.FirstOrDefaultAsync(x => x.Id == id);

            if (entity != null)
            {
                _context.Remove(entity);
                await _context.SaveChangesAsync();
            }
        }

        public async Task<List<Cashier>> GetAllCashiersAsync()
        {
            return await _context.Cashiers.ToListAsync();
        }

        public async Task<Cashier> GetCashierAsync(string number)
        {
            // Matches Number case-insensitively; the index on Number is not unique, so when
            // numbers repeat the first row found is returned.
            return await _context.Cashiers.FirstOrDefaultAsync(x => x.Number.ToLower() == number.ToLower());
        }

        #endregion
    }
}

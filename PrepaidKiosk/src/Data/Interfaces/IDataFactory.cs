/*
 * Cashier storage: ensures the database exists, then asynchronously adds, deletes by int id, lists
 * all, or finds one by number string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PrepaidKiosk.Data.Models;

namespace PrepaidKiosk.Data.Interfaces
{
    public interface IDataFactory
    {
        void EnsureDatabaseIsCreated();

        Task AddCashierAsync(Cashier cashier);

        Task DeleteCashierAsync(int id);

        Task<List<Cashier>> GetAllCashiersAsync();

        Task<Cashier> GetCashierAsync(string number);
    }
}

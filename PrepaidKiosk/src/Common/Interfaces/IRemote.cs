/*
 * Asynchronous remote order calls: fetch one order, execute one, or list orders, each with an
 * optional cashier that defaults to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PrepaidKiosk.Common.Model.Network;

namespace PrepaidKiosk.Common.Interfaces
{
    public interface IRemote
    {
        Task<ResponseOrder> GetOrder(string orderNumber, string cashier = null);

        Task<ResponseExecute> ExecuteRemoteOrder(string orderNumber, string cashier = null);

        Task<IEnumerable<ResponseOrder>> GetOrderList(string cashier = null);
    }
}

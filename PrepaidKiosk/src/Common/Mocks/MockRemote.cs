/*
 * Implements IRemote with fixed data so the kiosk can run without the order service. Each call
 * waits MockDelay milliseconds and then builds its result inside Task.Run, so callers see a
 * network-like pause. ExecuteRemoteOrder reports an OK status with a fixed ticket text. GetOrder
 * returns one fixed order whatever arguments it gets. GetOrderList is not supported.
 */
using System;
using System.Collections.Generic;
using System.Net;
using PrepaidKiosk.Common.Interfaces;
using System.Threading.Tasks;
using PrepaidKiosk.Common.Model.Network;

namespace PrepaidKiosk.Common.Mocks
{
	public class MockRemote : IRemote
	{
	    /// <summary>
	    /// Two seconds, since Task.Delay takes milliseconds.
	    /// </summary>
	    private const int MockDelay = 2000;

        public async Task<ResponseExecute> ExecuteRemoteOrder(string orderNumber, string cashier = null)
        {
            // The delay is awaited before the result is built, so every call takes at least two
            // seconds.
            await Task.Delay(MockDelay);

            return await Task.Run(() =>
            {
                // Status must be set to OK here, because ResponseBase defaults it to
                // InternalServerError.
                return new ResponseExecute()
                {
                    Status = (int)HttpStatusCode.OK,
                    Ticket =
                        @"^ALRIREN TEST MERCHANT DBA  (T & B)^100 MAIN ST^MID:834^(305) 555-0100^--------------------------^^Product : 10-17-007^Amount  : $10.00^Tax     : $0.00^Fee     : $0.00^Total   : $10.00^Date    : 9/19/2018 11:14^--------------------------^^1- Dial / Marque^^MIAMI     :(305)555-0101^FT LAUDERD:(954)555-0102^PALM BEACH:(561)555-0103^BOCA RATON:(561)555-0104^TAMPA     :(813)555-0105^^^2- Enter PIN:^111111-222222-333333^^^DOMESTIC CALLS DIAL:^   1 + Area Code + Phone #^INTERNATIONAL CALLS DIAL:^   011 + Country Code +^   Area Code + Phone #^^^Control Number: 21710/1234567890    ^^Cust. Serv. : 1800-555-0199       ^^Expires on: 07/13/19  ^--------------------------^^^*IMPORTANT: DO NOT GIVE ^ PINs OVER THE PHONE*^^^^^^^^"

                };
            });
        }

        public async Task<ResponseOrder> GetOrder(string orderNumber, string cashier = null)
        {
            await Task.Delay(MockDelay);

            return await Task.Run(() =>
            {
                // orderNumber and cashier are ignored. OrderDate and Account keep their defaults,
                // so Details reads "Order: 12345 Account: ".
                return new ResponseOrder()
                {
                    OrderId = 12345,
                    Amount = 10.00M,
                    Fee = 0.00M,
                    Tax = 0.00M,
                    ProductName = "Sample Product Name",
                    TotalAmount = 10.00M,
                    ProductMainCode = "305675"
                };
            });
        }

        public Task<IEnumerable<ResponseOrder>> GetOrderList(string cashier = null)
        {
            // Callers asking for the pending list get NotSupportedException from this class rather
            // than an empty list.
            throw new NotSupportedException();
        }
    }
}

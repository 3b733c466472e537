/*
 * Calls the order service with JSON over HTTP. Each public method builds a URL from BaseAddress,
 * sends a RequestOrder body through the generic Request helper, and throws if the resulting status
 * is not OK. Request creates a WebClientTimeout and wires completion handlers that deserialize the
 * reply and set status and message on one shared Response<T>. It then awaits the GET or POST.
 * Exceptions thrown by the awaited call are caught inside Request and become an
 * InternalServerError status, so callers only see the exceptions their own status checks throw.
 */
using Newtonsoft.Json;
using PrepaidKiosk.Common.Constants;
using PrepaidKiosk.Common.Extensions;
using PrepaidKiosk.Common.Interfaces;
using PrepaidKiosk.Common.Model;
using PrepaidKiosk.Common.Model.Network;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PrepaidKiosk.Common.Network
{
    public class Remote : IRemote
    {
        /// <summary>
        /// Read on every access, so setting ORDERS_API_URL at run time affects later requests.
        /// Without it, the fixed default host is used.
        /// </summary>
        private static string BaseAddress => Environment.GetEnvironmentVariable("ORDERS_API_URL") ?? "https://orders-api.example";

        /// <summary>
        /// T is the payload type read from the reply and TR the body type. The body is sent only
        /// for POST; a GET ignores it.
        /// </summary>
        private static async Task<Response<T>> Request<T, TR>(string address, TR body, RequestType request = RequestType.Post)
            where T : class, new()
        {
            // Begins as InternalServerError with "Unknown Error". The completion handlers
            // overwrite it, and the strings returned by the awaited calls are not used.
            var response = new Response<T>();

            try
            {
                // A sixty-second limit for both the response wait and each read or write, because
                // WebClientTimeout multiplies by 1000.
                using (var client = new WebClientTimeout(60))
                {
                    client.Headers.Add(HttpRequestHeader.ContentType, "application/json");

                    // Handles GET replies. A transport error keeps a failure status with that
                    // error's message.
                    client.DownloadStringCompleted += (sender, e) =>
                    {
                        if (e.Error != null)
                        {
							response.Status = (int)HttpStatusCode.InternalServerError;
                            response.ErrorMessage = e.Error.Message;
                            return;
                        }

                        response.Details = JsonConvert.DeserializeObject<T>(e.Result);

						// Checked in order. If ResponseCode is present, ResponseDescription
						// becomes the message. Otherwise, a payload without Status supplies its
						// own ErrorMessage, which may be null. Otherwise the message stays
						// "Unknown Error" although the status is OK.
						if (response.Details.PropertyValue("ResponseCode") != null)
						{
							response.Status = (int)HttpStatusCode.OK;
                            response.ErrorMessage = response.Details.PropertyValue("ResponseDescription").ToString();
						}
						else if (response.Details.PropertyValue(nameof(Response<T>.Status)) == null)
						{
							response.Status = (int)HttpStatusCode.OK;
                            response.ErrorMessage = response.Details.PropertyValue(nameof(Response<T>.ErrorMessage))?.ToString();
						}
                        else
                        {
                            response.Status = (int)HttpStatusCode.OK;
                        }
                    };

                    // Same handling as the GET handler, applied to POST replies; the two must be
                    // kept in step.
                    client.UploadStringCompleted += (sender, e) =>
                    {
                        if (e.Error != null)
                        {
                            response.Status = (int)HttpStatusCode.InternalServerError;
                            response.ErrorMessage = e.Error.Message;
                            return;
                        }

                        response.Details = JsonConvert.DeserializeObject<T>(e.Result);

                        if (response.Details.PropertyValue("ResponseCode") != null)
                        {
                            response.Status = (int)HttpStatusCode.OK;
                            response.ErrorMessage = response.Details.PropertyValue("ResponseDescription").ToString();
                        }
                        else if (response.Details.PropertyValue(nameof(Response<T>.Status)) == null)
                        {
                            response.Status = (int)HttpStatusCode.OK;
                            response.ErrorMessage = response.Details.PropertyValue(nameof(Response<T>.ErrorMessage))?.ToString();
                        }
                        else
                        {
                            response.Status = (int)HttpStatusCode.OK;
                        }
                    };

                    // Only RequestType.Get downloads; every other RequestType posts the serialized
                    // body.
                    if (request == RequestType.Get)
                    {
                        await client.DownloadStringTaskAsync(new Uri(address));
                    }
                    else
                    {
                        await client.UploadStringTaskAsync(new Uri(address), WebRequestMethods.Http.Post,
                            JsonConvert.SerializeObject(body));
                    }
                }
            }
            catch (WebException e)
            {
	            // Timeouts and HTTP error status codes reach here as WebException, and their
	            // message replaces the default.
	            response.Status = (int)HttpStatusCode.InternalServerError;
                response.ErrorMessage = e.Message;
            }
            catch (Exception e)
            {
	            // Any other failure is reported the same way instead of escaping to the caller,
	            // such as a malformed address rejected by new Uri.
	            response.Status = (int)HttpStatusCode.InternalServerError;
                response.ErrorMessage = e.Message;
            }

            // A Status of OK here means a reply arrived and was parsed. Every failure path leaves
            // InternalServerError.
            return response;
        }

        /// <summary>
        /// The order number goes in the path, and cashier is not sent; the posted RequestOrder
        /// carries only serial number and system type. Any failure, whatever its message, becomes
        /// "Could not find order".
        /// </summary>
        public async Task<ResponseOrder> GetOrder(string orderNumber, string cashier = null)
        {
            var response =
                await Request<ResponseOrder, RequestOrder>($"{BaseAddress}/api/v2/orders/pending/{orderNumber}", new RequestOrder());

	        if (response.Status != (int)HttpStatusCode.OK)
	        {
		        throw new Exception("Could not find order");
	        }

            return response.Details;
        }

        /// <summary>
        /// Unlike GetOrder, this sends the cashier in the body through RequestExecute and rethrows
        /// the reply's own ErrorMessage. It uses the unversioned path, while GetOrder uses v2.
        /// </summary>
        public async Task<ResponseExecute> ExecuteRemoteOrder(string orderNumber, string cashier = null)
        {
            var response =
                await Request<ResponseExecute, RequestOrder>($"{BaseAddress}/api/orders/executeorder", new RequestExecute(orderNumber, cashier));
	        
	        if (response.Status != (int)HttpStatusCode.OK)
	        {
		        throw new Exception(response.ErrorMessage);
	        }

            return response.Details;
        }

        /// <summary>
        /// Deserializes the reply into a List&lt;ResponseOrder&gt;. cashier is ignored here as
        /// well.
        /// </summary>
        public async Task<IEnumerable<ResponseOrder>> GetOrderList(string cashier = null)
        {
            var response =
                await Request<List<ResponseOrder>, RequestOrder>($"{BaseAddress}/api/v2/orders/pending", new RequestOrder());
	        
	        if (response.Status != (int)HttpStatusCode.OK)
	        {
		        throw new Exception(response.ErrorMessage);
	        }

            return response.Details;
        }
    }
}

/*
 * An Exception subclass that carries only a message and adds nothing else.
 */
using System;

namespace PrepaidKiosk.Common.Exceptions
{
    public class ApiException : Exception
    {
        public ApiException(string message) : base(message)
        {
        }
    }
}

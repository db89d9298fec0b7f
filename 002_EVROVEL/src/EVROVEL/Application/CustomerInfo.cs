using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    public static class CustomerInfo
    {
        /// <summary>
        /// Builds the local customer data from the client's customer info: this client keeps no customer
        /// store of its own, so there is nothing to build and the message is empty.
        /// </summary>
        public static void ProcessFromClient(CLIENT_CUSTOMERINFO customer, out string message)
        {
            message = string.Empty;
        }
    }
}

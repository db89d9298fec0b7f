using System;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    public static class CustomerInfo
    {
        /// <summary>
        /// Builds the local customer data from the client's customer info.
        /// </summary>
        public static void ProcessFromClient(CLIENT_CUSTOMERINFO customer, out string message)
        {
            throw new NotImplementedException("[11] The account and customer calls of LoginInterfaceHelper and NewLoginInterfaceHelper (002)");
        }
    }
}

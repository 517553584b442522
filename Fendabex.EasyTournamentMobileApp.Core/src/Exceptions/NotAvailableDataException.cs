using System;

namespace Fendabex.EasyTournamentMobileApp.Core.Exceptions
{
    /// <summary>
    /// This exception has to be thrown when there is an exception while retrieving data.
    /// </summary>
    public class NotAvailableDataException : Exception
    {
        /// <summary>
        /// The message should describe which data could not be retrieved.
        /// </summary>
        public NotAvailableDataException(string message)
            : base(message)
        {
        }
    }
}

/*
 * Timestamped message; DateUtc is DateTime.MinValue when never assigned.
 */
using System;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    public class Notification
    {
        public DateTime DateUtc { get; set; }

        public string Message { get; set; }
    }
}

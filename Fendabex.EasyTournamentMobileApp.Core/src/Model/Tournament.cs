/*
 * One event listed in a TournamentGroup, with dates, circuit, draw type and format counts.
 */
using System;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;

    public class Tournament
    {
        public int Id { get; set; }

        /// <summary>
        /// A free string, separate from the typed Circuit enum below.
        /// </summary>
        public string CircuitId { get; set; }

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string LiveScoreLink { get; set; }

        public TournamentType Type { get; set; }

        public TournamentCircuit Circuit { get; set; }

        public string Prize { get; set; }

        /// <summary>
        /// Rounds and Sets default to zero when unset.
        /// </summary>
        public int Rounds { get; set; }

        public int Sets { get; set; }
    }
}

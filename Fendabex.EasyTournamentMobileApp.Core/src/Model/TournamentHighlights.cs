/*
 * Defines Placement, a standing in one draw with next-match scheduling, and Match, one entry of
 * that draw's result history.
 */
using System.Collections.Generic;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;

    public class Placement
    {
        public string DrawType { get; set; }

        public string Opponent { get; set; }

        public string OpponentId { get; set; }

        public string Teammate { get; set; }

        public string TeammateId { get; set; }

        /// <summary>
        /// HasLost and the Match flags default to false.
        /// </summary>
        public bool HasLost { get; set; }

        public string Round { get; set; }

        public string Court { get; set; }

        /// <summary>
        /// An unset WhenWillPlay defaults to Ignore, the zero value.
        /// </summary>
        public WhenWillPlay WhenWillPlay { get; set; }  

        public string Score { get; set; }  

        public List<Match> Matches { get; set; }
    }

    public class Match
    {
        public string OpponentId { get; set; }

        public string OpponentName { get; set; }

        public bool Finished { get; set; }

        public bool Won { get; set; }

        public string Result { get; set; }

        public string Round { get; set; }

        /// <summary>
        /// Unlike the string Round, RoundIndex is an int and defaults to zero.
        /// </summary>
        public int RoundIndex { get; set; }
    }
}

/*
 * Outcome codes with explicit integers for wins, walkovers and retirements per player.
 */
namespace Fendabex.EasyTournamentMobileApp.Core.Model.Enum
{
    public enum MatchWinner
    {
        /// <summary>
        /// Zero, the default for an unset field, means InProgress.
        /// </summary>
        InProgress = 0,

        Player1 = 1,

        Player2 = 2,

        Scheduled = 3,

        Player1WalkOver = 4,

        Player2WalkOver = 5,

        Player1Retired = 6,

        Player2Retired = 7
    }
}

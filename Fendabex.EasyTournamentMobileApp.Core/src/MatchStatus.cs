/*
 * Match states, each pinned to an explicit integer from zero to five.
 */
namespace Fendabex.EasyTournamentMobileApp.Core
{
    public enum MatchStatus
    {
        ToBePlayed = 0,

        Starting = 1,

        Warmup = 2,

        Playing = 3,

        Suspended = 4,

        Finished = 5

    }
}

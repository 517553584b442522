/*
 * Next-play timing; zero, the default, is Ignore, distinct from Unknown.
 */
namespace Fendabex.EasyTournamentMobileApp.Core
{
    public enum WhenWillPlay
    {
        Ignore = 0,

        Now = 1,

        Today = 2,

        Tomorrow = 3,

        Unknown = 4
    }
}

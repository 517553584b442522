/*
 * Declares an empty public class with no members or base type.
 */
using Android.Runtime;

namespace Fendabex.EasyTournamentMobileApp.Android
{
    public class HomeFragment
    {
    }
}

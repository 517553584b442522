/*
 * Names kinds of tournament information, plus a None value.
 */
using System;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Enum
{
    public enum InfoType
    {
        HowToReach,
        Location,
        Courts,
        Accomodation,
        UsefulNumbers,
        None
    }
}

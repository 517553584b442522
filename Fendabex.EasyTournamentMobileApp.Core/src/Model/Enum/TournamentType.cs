/*
 * Draw kinds; an unset value defaults to zero, SingleQualification.
 */
namespace Fendabex.EasyTournamentMobileApp.Core.Model.Enum
{
    public enum TournamentType
    {
        SingleQualification = 0,

        Single = 1,

        Double = 2,

        DoubleQualification = 3
    }
}

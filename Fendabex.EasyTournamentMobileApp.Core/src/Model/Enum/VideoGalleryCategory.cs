/*
 * Video gallery groups; an unset value defaults to Highlights, zero.
 */
namespace Fendabex.EasyTournamentMobileApp.Core.Model.Enum
{
    public enum VideoGalleryCategory
    {
        Highlights = 0,

        Interviews = 1,

        More = 2,
    }
}

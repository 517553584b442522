/*
 * Id and Name pair listed in TournamentGroup.Languages.
 */
namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    public class Language
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    /// <summary>
    /// A match in a court's live schedule; nothing reads its fields yet.
    /// </summary>
    public class HighlightMatch
    {
    }
}

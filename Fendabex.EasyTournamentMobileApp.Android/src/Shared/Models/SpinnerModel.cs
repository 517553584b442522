namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Models
{
    /// <summary>
    /// One entry of a drop-down: the text shown and the id it stands for.
    /// </summary>
    public class SpinnerModel
    {
        public string text { get; set; }

        public int id { get; set; }
    }
}

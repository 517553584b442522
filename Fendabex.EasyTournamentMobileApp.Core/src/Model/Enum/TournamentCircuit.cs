namespace Fendabex.EasyTournamentMobileApp.Core.Model.Enum
{
    /// <summary>
    /// Circuits supported:
    /// - ATP
    /// - WTA
    /// </summary>
    public enum TournamentCircuit
    {
        /// <summary>
        /// Numeric values may be stored, so keep them unchanged.
        /// </summary>
        ATP = 0,

        WTA = 1,
    }
}

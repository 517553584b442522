using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared
{
    /// <summary>
    /// The app's shared state: the configuration from Assets/config.xml, the services of the
    /// current tournament group and what was fetched at start (group, menu, players).
    /// </summary>
    public sealed class AppGlobal
    {
        private static volatile AppGlobal instance;
        private static object syncRoot = new object();

        private AppGlobal()
        {
        }

        public static AppGlobal Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new AppGlobal();
                        }
                    }
                }

                return instance;
            }
        }

        public bool isConfigLoaded { get; set; }

        public int tournamentId { get; set; }

        public string deviceLanguageName { get; set; }

        public string menuName { get; set; }

        public Downloader currentTournamentServices { get; set; }

        public TournamentGroup currentTournamentInfo { get; set; }

        public List<Menu> menu { get; set; }

        public List<Player> players { get; set; }

        /// <summary>
        /// Reads the tournament group id, the default language and the menu name.
        /// </summary>
        public void LoadConfig(StreamReader reader)
        {
            using (reader)
            {
                var config = XDocument.Load(reader).Root;
                tournamentId = (int)config.Element("tournamentGroupId");
                deviceLanguageName = (string)config.Element("defaultLanguage");
                menuName = (string)config.Element("menuName");
                isConfigLoaded = true;
            }
        }

        /// <summary>
        /// First name and last name, as on a player's page.
        /// </summary>
        public string GetPlayerName(string playerId)
        {
            var player = FindPlayer(playerId);
            return player == null ? string.Empty : string.Format("{0} {1}", player.FirstName, player.LastName);
        }

        /// <summary>
        /// Last name and initial, as in the lists.
        /// </summary>
        public string GetPlayerNameForList(string playerId)
        {
            var player = FindPlayer(playerId);
            if (player == null)
                return string.Empty;
            return string.IsNullOrEmpty(player.FirstName) ? player.LastName : string.Format("{0} {1}.", player.LastName, player.FirstName.Substring(0, 1));
        }

        private Player FindPlayer(string playerId)
        {
            return players == null ? null : players.FirstOrDefault(p => p.Id == playerId);
        }

        public bool ThereIsATPTournament()
        {
            return HasCircuit(TournamentCircuit.ATP);
        }

        public bool ThereIsWTATournament()
        {
            return HasCircuit(TournamentCircuit.WTA);
        }

        private bool HasCircuit(TournamentCircuit circuit)
        {
            return currentTournamentInfo != null && currentTournamentInfo.Tournaments != null
                && currentTournamentInfo.Tournaments.Any(t => t.Circuit == circuit);
        }

        public Bitmap GetImageFromStream(StreamReader reader)
        {
            using (reader)
            {
                return BitmapFactory.DecodeStream(reader.BaseStream);
            }
        }

        /// <summary>
        /// The round chooser has seven buttons, the last for the final: a draw's rounds end on the
        /// seventh button, so the first round of a five-round draw is on the third. Rounds before
        /// the first button share it.
        /// </summary>
        public int GetIndexImage(int tournamentId, int round)
        {
            int index = round + 7 - GetRounds(tournamentId);
            return index < 1 ? 1 : index;
        }

        public bool IsFirstRound(int tournamentId, int round)
        {
            return round == 1;
        }

        /// <summary>
        /// Final, semifinal and quarterfinal by name, the earlier rounds by number.
        /// </summary>
        public string GetRoundName(int tournamentId, int round, Context context)
        {
            switch (GetRounds(tournamentId) - round)
            {
                case 0:
                    return context.GetString(Resource.String.finalmatch);
                case 1:
                    return context.GetString(Resource.String.semifinal);
                case 2:
                    return context.GetString(Resource.String.quarterfinal);
                default:
                    return string.Format("{0} {1}", context.GetString(Resource.String.round), round);
            }
        }

        private int GetRounds(int tournamentId)
        {
            return currentTournamentInfo.Tournaments.First(t => t.Id == tournamentId).Rounds;
        }
    }
}

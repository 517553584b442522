/*
 * Runs at launch: loads the bundled config, fetches the tournament group, picks a language
 * matching the device locale, then loads the menu and player list into shared global state before
 * opening the main activity. Each fetch runs only if the previous one returned data, and any
 * exception still opens the main activity with whatever was stored so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Core;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Services;

namespace Fendabex.EasyTournamentMobileApp.Android {
    /// <summary>
    /// NoHistory drops the splash from the back stack, so leaving the main activity does not return
    /// here.
    /// </summary>
    [Activity(MainLauncher = true, 
              Theme = "@style/Theme.SplashPort", 
              ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait,
              NoHistory = true)]
    public class SplashActivity : Activity {
	    protected override void OnCreate(Bundle bundle) {
		    base.OnCreate(bundle);

		    LoadConfig();
	    }

        /// <summary>
        /// async void, so OnCreate does not wait for it; failures must be caught inside, since an
        /// exception escaping an async void method would crash the app.
        /// </summary>
        private async void LoadConfig() {

            var global = AppGlobal.Instance;

			try
			{
				global.LoadConfig(new System.IO.StreamReader(Assets.Open("config.xml")));

				// If the config reports not loaded, no activity is started from here.
				if (global.isConfigLoaded)
				{
					global.currentTournamentServices = new Downloader(global.tournamentId, global.deviceLanguageName);
					var currentTournamentInfo =
						await global.currentTournamentServices.GetTournamentGroupAsync();
					global.currentTournamentInfo = currentTournamentInfo;
					// if currentTournamentInfo not null GetTournamentGroup is OK
					if (currentTournamentInfo != null)
					{
						//get the language currently selected
						var currentLanguage = global.currentTournamentServices.Language;

						//switch to the device language, if elegible.
						var preferredLanguage = global.currentTournamentInfo.Languages.Where(l => l.Id == string.Format ("{0}-{1}", this.Resources.Configuration.Locale.Language, this.Resources.Configuration.Locale.Country)).FirstOrDefault();
						// devicelanguage+country
						if (preferredLanguage != null) {
							// An exact language-country match wins, so locale language it with
							// country IT selects the id "it-IT".
							currentLanguage = preferredLanguage.Id;
						} else {
							// Otherwise takes the first id whose first two letters, lowercased,
							// equal the locale language; an id shorter than two characters throws
							// and lands in the catch.
							preferredLanguage = global.currentTournamentInfo.Languages.Where(l => l.Id.Substring(0,2).ToLower() == this.Resources.Configuration.Locale.Language).FirstOrDefault();
							if (preferredLanguage != null) {
								currentLanguage = preferredLanguage.Id;
							} 
						}
						//Set the new language in the wrapper class
						global.currentTournamentServices.Language = currentLanguage;

						// With no match the config's language stays; either way it is stored in
						// the downloader and globally so later requests use it.
						global.deviceLanguageName = currentLanguage;

						var menu = await global.currentTournamentServices.GetMenuAsync(global.menuName);
						global.menu = menu;
						if (menu != null)
						{
							var players =
									await global.currentTournamentServices.GetPlayersAsync();
							if (players != null)
							{
								// Players are stored only when the download returned a list; the
								// main activity opens either way.
								global.players = players;
								StartActivity(typeof(MainActivity));
							}
							else
							{
								StartActivity(typeof(MainActivity));
							}
						}
						else
						{
							StartActivity(typeof(MainActivity));
						}
					}
					else
					{
						StartActivity(typeof(MainActivity));
					}
				}
			}
			catch (Exception)
			{
				// A config that fails to load, or a group that cannot be fetched, opens the main
				// activity with no menu, whose list then shows the fixed error messages.
				StartActivity(typeof(MainActivity));
			}
        }

	    async Task<IList<Menu>> GetMenuItems ()
	    {
		    var global = AppGlobal.Instance;

		    // Returns null instead of fetching when the config is not loaded.
		    if (global.isConfigLoaded) {
				return await global.currentTournamentServices.GetMenuAsync(global.menuName);
			}
		    return null;
	    }

	    async Task<IList<Player>> GetPlayersItems ()
	    {
		    var global = AppGlobal.Instance;

		    if (global.isConfigLoaded) {
			    return await global.currentTournamentServices.GetPlayersAsync ();
		    }
		    return null;
	    }

	    async Task<TournamentGroup> GetTournamentGroup()
	    {
		    var global = AppGlobal.Instance;
			
			// Reloads the config and replaces the shared downloader, built with the current global
			// language name, before fetching.
			global.LoadConfig(new System.IO.StreamReader(Assets.Open("config.xml")));

		    if (global.isConfigLoaded) {

				global.currentTournamentServices = new Downloader(global.tournamentId, global.deviceLanguageName);

			    return await global.currentTournamentServices.GetTournamentGroupAsync ();
		    }
		    return null;
	    }

        protected bool IsOnlyPortrait()
        {
            // Reads the portrait_only boolean resource for the current configuration.
            return Resources.GetBoolean(Resource.Boolean.portrait_only);
        }
    }
}

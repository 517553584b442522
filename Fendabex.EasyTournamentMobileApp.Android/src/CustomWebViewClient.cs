/*
 * Handles every link a web view tries to open: a URL containing "app_link:" opens the matching
 * player's detail screen through the main activity, and any other URL is loaded into the same
 * view.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Util;
using Android.Webkit;
using Fendabex.EasyTournamentMobileApp.Android.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;

namespace Fendabex.EasyTournamentMobileApp.Android
{
    public class CustomWebViewClient : WebViewClient
    {
        MainActivity mainAct;

        public CustomWebViewClient(MainActivity MainAct) {
            this.mainAct = MainAct;
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
			if (url.Contains("app_link:"))
			{
				// For "app_link:123" the id is "123"; an unmatched id opens nothing but still
				// consumes the link.
				var id = url.Substring(url.LastIndexOf(':')+1).Trim();
				var playerInfo =
					AppGlobal.Instance.players.Where(c => c.Id == id).FirstOrDefault();

				if (playerInfo != null) {
					if (mainAct != null)
						mainAct.SwitchContent(new PlayerDetailFragment(AppGlobal.Instance.GetPlayerNameForList(playerInfo.Id), playerInfo));
				}
				return true;
			}
			else
			{
				view.LoadUrl(url);
			}
            return true;
        }
    }
}

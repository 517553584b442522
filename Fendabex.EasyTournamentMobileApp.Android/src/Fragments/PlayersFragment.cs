/*
 * Shows the tournament's players split by circuit (ATP/WTA) and by singles or doubles. The page
 * layout depends on which circuits the global config holds and on whether the device is a tablet.
 * OnCreateView inflates the layout and binds the ListView fields, then calls LoadATP/LoadWTA,
 * which go through LoadPlayers. LoadPlayers filters AppGlobal.Instance.players, keeps each
 * filtered list in a field and attaches a PlayersAdapter built from that same list. The item-click
 * handlers read a player from that list at the clicked position and switch to a
 * PlayerDetailFragment. On phones the ATP/WTA header layouts act as tabs that reload the same two
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    /// <summary>
    /// Each players* list must stay paired with the adapter of its ListView, because the click
    /// handlers look players up by adapter position in these lists.
    /// </summary>
    public class PlayersFragment : CommonFragment
    {
        /// <summary>
        /// On phones and on the simple page, LoadPlayers writes to the "Men" fields whatever
        /// circuit it loads, so these fields hold the circuit currently shown.
        /// </summary>
        private IList<Player> playersMenSingles;
        private IList<Player> playersWomenSingles;
        private IList<Player> playersMenDoubles;
        private IList<Player> playersWomenDoubles;
        /// <summary>
        /// Set by the first item click and reset in OnCreateView. A tap therefore opens at most one
        /// detail page, even when several ItemClick handlers are attached to the same list.
        /// </summary>
        private bool justOpenedDetail;
        /// <summary>
        /// On the simple page the Women fields point to the same two ListViews as the Man fields,
        /// so either circuit's load fills the same views.
        /// </summary>
        private ListView listViewManSingle;
        private ListView listViewWomenSingle;
        private ListView listViewManDouble;
        private ListView listViewWomenDouble;
        private ScrollView playersScroller;
        /// <summary>
        /// Root view, also used by the tab handlers and LoadPlayers. It stays null when the device
        /// is offline or the config is not loaded, and that null is what OnCreateView returns.
        /// </summary>
        private View v;

        /// <summary>
        /// Stores the title in AppCache so that the parameterless constructor can reuse it when the
        /// fragment is created again.
        /// </summary>
        public PlayersFragment(string fragmentTitle)
            : base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        /// <summary>
        /// Used when Android recreates the fragment without arguments; it takes the title stored by
        /// the last titled construction.
        /// </summary>
        public PlayersFragment()
            : base(AppCache.Current.lastTitle)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is ignored; the view returned below is built here.
            base.OnCreateView(inflater, container, savedInstanceState);

            // Cleared so that a failed or skipped build returns null rather than a view left over
            // from an earlier call.
            v = null;
            MainAct.FindViewById<RelativeLayout>(Resource.Id.layoutTitle).Visibility = ViewStates.Visible;
            // Lets item clicks open a detail page again after returning from one.
            justOpenedDetail = false;

            if (MainAct.IsDeviceOnline())
            {
                try
                {
                    AppGlobal global = AppGlobal.Instance;

                    // When the config is not loaded nothing is inflated, and the method returns
                    // null.
                    if (global.isConfigLoaded)
                    {
                        // Hidden again at the end of the lambda and once more in the finally
                        // block.
                        this.ShowLoading(false);

                        // OnCreateView runs on the UI thread, where RunOnUiThread runs the action
                        // at once. So v is assigned before the return below.
                        MainAct.RunOnUiThread(() =>
                        {

                            // search the ATP and WTA tournaments
                            if (global.ThereIsATPTournament()
                                && global.ThereIsWTATournament())
                            {
                                v = inflater.Inflate(Resource.Layout.playersPage, container, false);

                                // A tablet layout shows all four lists together, so both circuits
                                // are loaded into their own views.
                                if (this.isTablet)
                                {
                                    listViewManSingle = v.FindViewById<ListView>(Resource.Id.listViewManSingle);
                                    listViewManDouble = v.FindViewById<ListView>(Resource.Id.listViewManDouble);
                                    listViewWomenSingle = v.FindViewById<ListView>(Resource.Id.listViewWomenSingle);
                                    listViewWomenDouble = v.FindViewById<ListView>(Resource.Id.listViewWomenDouble);

                                    this.LoadATP();
                                    this.LoadWTA();
                                }
                                else
                                {
                                    // A phone layout has only two lists (singles and doubles),
                                    // shared by both circuits and switched through the ATP/WTA
                                    // header tabs.
                                    listViewManSingle = v.FindViewById<ListView>(Resource.Id.listViewPlayers);
                                    listViewManDouble = v.FindViewById<ListView>(Resource.Id.listViewPlayers2);

                                    this.LoadPlayersCategories();

                                    // ATP starts as the selected tab (red) and is the circuit
                                    // loaded first.
                                    v.FindViewById<RelativeLayout>(Resource.Id.layoutATP).SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
                                    v.FindViewById<RelativeLayout>(Resource.Id.layoutWTA).SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
                                    this.LoadATP();
                                }
                            }
                            else
                            {
                                // With one circuit or none, the simple layout with two lists is
                                // used.
                                v = inflater.Inflate(Resource.Layout.simpleplayersPage, container, false);

                                // init both list views
                                listViewManSingle = v.FindViewById<ListView>(Resource.Id.listViewPlayers);
                                listViewManDouble = v.FindViewById<ListView>(Resource.Id.listViewPlayers2);
                                // These Women fields reuse the same two views as the Man fields,
                                // so the tablet WTA branch of LoadPlayers also fills this layout.
                                listViewWomenSingle = v.FindViewById<ListView>(Resource.Id.listViewPlayers);
                                listViewWomenDouble = v.FindViewById<ListView>(Resource.Id.listViewPlayers2);

                                if (global.ThereIsATPTournament())
                                {
                                    this.LoadATP();
                                }
                                else if (global.ThereIsWTATournament())
                                {
                                    this.LoadWTA();
                                }
                                else
                                {
                                    // With neither circuit present, the simple layout is dropped
                                    // and the full page is built in the same way as the
                                    // two-circuit case.
                                    v = inflater.Inflate(Resource.Layout.playersPage, container, false);
                                    if (this.isTablet)
                                    {
                                        listViewManSingle = v.FindViewById<ListView>(Resource.Id.listViewManSingle);
                                        listViewManDouble = v.FindViewById<ListView>(Resource.Id.listViewManDouble);
                                        listViewWomenSingle = v.FindViewById<ListView>(Resource.Id.listViewWomenSingle);
                                        listViewWomenDouble = v.FindViewById<ListView>(Resource.Id.listViewWomenDouble);

                                        this.LoadATP();
                                        this.LoadWTA();
                                    }
                                    else
                                    {
                                        listViewManSingle = v.FindViewById<ListView>(Resource.Id.listViewPlayers);
                                        listViewManDouble = v.FindViewById<ListView>(Resource.Id.listViewPlayers2);

                                        this.LoadPlayersCategories();

                                        v.FindViewById<RelativeLayout>(Resource.Id.layoutATP).SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
                                        v.FindViewById<RelativeLayout>(Resource.Id.layoutWTA).SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
                                        this.LoadATP();
                                    }
                                }
                            }

                            this.HideLoading();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Covers failures raised while inflating or binding. The loads themselves
                    // catch and report their own errors.
                    AppDialog.ToastError(MainAct, ex);
                }
                finally
                {
                    // Runs even after an exception, so the loading indicator does not stay on
                    // screen.
                    this.HideLoading();
                }
            }
            else
            {
                AppDialog.ToastMessage(MainAct, this.Resources.GetString(Resource.String.msgNoInternetAccess));
            }

            // Null when offline or when the config is not loaded.
            return v;
        }

        /// <summary>
        /// Makes the ATP/WTA header layouts act as tabs. It needs v to be the full players page,
        /// which holds both layouts.
        /// </summary>
        private void LoadPlayersCategories()
        {
            var layoutAtp = v.FindViewById<RelativeLayout>(Resource.Id.layoutATP);
            layoutAtp.Click += this.layoutAtp_Click;


            var layoutWta = v.FindViewById<RelativeLayout>(Resource.Id.layoutWTA);
            layoutWta.Click += layoutWta_Click;
        }

        /// <summary>
        /// Switches the phone lists to WTA. It scrolls to the top first, so the new list is not
        /// shown at the old offset, then swaps the tab colours.
        /// </summary>
        private void layoutWta_Click(object sender, EventArgs e)
        {
            // The layout may have no scrollView, hence the null check.
            this.playersScroller = v.FindViewById<ScrollView>(Resource.Id.scrollView);
            if (this.playersScroller != null)
            {
                this.playersScroller.FullScroll(FocusSearchDirection.Up);
            }

            v.FindViewById<RelativeLayout>(Resource.Id.layoutATP).SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
            v.FindViewById<RelativeLayout>(Resource.Id.layoutWTA).SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));

            LoadWTA();
        }

        /// <summary>
        /// Mirrors layoutWta_Click for the ATP tab.
        /// </summary>
        private void layoutAtp_Click(object sender, EventArgs e)
        {
            this.playersScroller = v.FindViewById<ScrollView>(Resource.Id.scrollView);
            if (this.playersScroller != null)
            {
                this.playersScroller.FullScroll(FocusSearchDirection.Up);
            }

            v.FindViewById<RelativeLayout>(Resource.Id.layoutATP).SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
            v.FindViewById<RelativeLayout>(Resource.Id.layoutWTA).SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));

            LoadATP();
        }

        /// <summary>
        /// Shows a load error as a toast instead of letting it escape to the caller.
        /// </summary>
        private void LoadATP()
        {
            try
            {
                this.LoadPlayers(TournamentCircuit.ATP);
            }
            catch (Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
            }
        }

        private void LoadWTA()
        {
            try
            {
                this.LoadPlayers(TournamentCircuit.WTA);
            }
            catch (Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
            }
        }

        /// <summary>
        /// The four handlers differ only in the list they read. e.Position indexes the list that
        /// was passed to that view's adapter.
        /// </summary>
        private void listViewWomenDouble_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!this.justOpenedDetail)
            {
                this.justOpenedDetail = true;

                Player player = this.playersWomenDoubles[e.Position];

                // The detail page is titled with the name AppGlobal returns for the player's Id
                // and also receives the Player itself.
                PlayerDetailFragment playerDetailFragment = new PlayerDetailFragment(
                    AppGlobal.Instance.GetPlayerName(player.Id),
                    player);
                MainAct.SwitchContent(playerDetailFragment);
            }
        }

        private void listViewWomenSingle_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!this.justOpenedDetail)
            {
                this.justOpenedDetail = true;

                Player player = this.playersWomenSingles[e.Position];

                PlayerDetailFragment playerDetailFragment = new PlayerDetailFragment(
                    AppGlobal.Instance.GetPlayerName(player.Id),
                    player);
                MainAct.SwitchContent(playerDetailFragment);
            }
        }

        private void listViewManDouble_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!this.justOpenedDetail)
            {
                this.justOpenedDetail = true;

                Player player = this.playersMenDoubles[e.Position];

                PlayerDetailFragment playerDetailFragment = new PlayerDetailFragment(
                    AppGlobal.Instance.GetPlayerName(player.Id),
                    player);
                MainAct.SwitchContent(playerDetailFragment);
            }
        }

        private void listViewManSingle_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!this.justOpenedDetail)
            {
                this.justOpenedDetail = true;

                Player player = this.playersMenSingles[e.Position];

                PlayerDetailFragment playerDetailFragment = new PlayerDetailFragment(
                    AppGlobal.Instance.GetPlayerName(player.Id),
                    player);
                MainAct.SwitchContent(playerDetailFragment);
            }
        }

        /// <summary>
        /// Filters global.players by circuit and tournament type, then binds the results to list
        /// views picked by device type. Nothing happens when the config is not loaded or players is
        /// null.
        /// </summary>
        private void LoadPlayers(TournamentCircuit circuit)
        {
            try
            {
                AppGlobal global = AppGlobal.Instance;

                if (global.isConfigLoaded)
                {
                    if (null != global.players)
                    {
                        // tablet view
                        if (this.isTablet)
                        {
                            if (circuit == TournamentCircuit.ATP)
                            {
                                // get the atp players (single)
                                var playersSingle = global.players.Where(c => c.Circuit == circuit && c.TournamentType == TournamentType.Single).ToList();

                                // get the atp player (doubles)
                                var playersDoubles = global.players.Where(c => c.Circuit == circuit && c.TournamentType == TournamentType.Double).ToList();

                                // If the circuit has no Single or Double entries, every player of
                                // that circuit goes into the singles list. For example, 3 ATP
                                // players with another type become 3 singles rows and 0 doubles
                                // rows.
                                if (!playersSingle.Any() && !playersDoubles.Any())
                                {
                                    playersSingle = global.players.Where(c => c.Circuit == circuit).ToList();
                                }

                                this.playersMenSingles = playersSingle;
                                this.playersMenDoubles = playersDoubles;

                                // The margin dimension is passed to each adapter.
                                // SetHeightBasedOnChildren(false) sizes the list to its rows, so
                                // several lists can sit in one page.
                                this.listViewManSingle.Adapter = new PlayersAdapter(v.Context, playersSingle, (int)this.Resources.GetDimension(Resource.Dimension.margin));
                                this.listViewManSingle.SetHeightBasedOnChildren(false);
                                // A handler is added on every load, so reloading a circuit
                                // attaches one more handler. justOpenedDetail keeps a tap from
                                // opening more than one detail page.
                                this.listViewManSingle.ItemClick += this.listViewManSingle_ItemClick;

                                this.listViewManDouble.Adapter = new PlayersAdapter(v.Context, playersDoubles, (int)this.Resources.GetDimension(Resource.Dimension.margin));
                                this.listViewManDouble.SetHeightBasedOnChildren(false);
                                this.listViewManDouble.ItemClick += this.listViewManDouble_ItemClick;
                            }

                            if (circuit == TournamentCircuit.WTA)
                            {
                                var playersSingle = global.players.Where(c => c.Circuit == circuit && c.TournamentType == TournamentType.Single).ToList();
                                var playersDoubles = global.players.Where(c => c.Circuit == circuit && c.TournamentType == TournamentType.Double).ToList();

                                if (!playersSingle.Any() && !playersDoubles.Any())
                                {
                                    playersSingle = global.players.Where(c => c.Circuit == circuit).ToList();
                                }

                                this.playersWomenSingles = playersSingle;
                                this.playersWomenDoubles = playersDoubles;

                                this.listViewWomenSingle.Adapter = new PlayersAdapter(v.Context, playersSingle, (int)this.Resources.GetDimension(Resource.Dimension.margin));
                                this.listViewWomenSingle.SetHeightBasedOnChildren(false);
                                this.listViewWomenSingle.ItemClick += this.listViewWomenSingle_ItemClick;

                                this.listViewWomenDouble.Adapter = new PlayersAdapter(v.Context, playersDoubles, (int)this.Resources.GetDimension(Resource.Dimension.margin));
                                this.listViewWomenDouble.SetHeightBasedOnChildren(false);
                                this.listViewWomenDouble.ItemClick += this.listViewWomenDouble_ItemClick;
                            }
                        }
                        // phone view
                        else
                        {
                            // The phone branch ignores the circuit when choosing fields: the WTA
                            // lists also go into the Man fields and views.
                            var playersSingle = global.players.Where(c => c.Circuit == circuit && c.TournamentType == TournamentType.Single).ToList();
                            var playersDoubles = global.players.Where(c => c.Circuit == circuit && c.TournamentType == TournamentType.Double).ToList();

                            if (!playersSingle.Any() && !playersDoubles.Any())
                            {
                                playersSingle = global.players.Where(c => c.Circuit == circuit).ToList();
                            }

                            this.playersMenSingles = playersSingle;
                            this.playersMenDoubles = playersDoubles;

                            this.listViewManSingle.Adapter = new PlayersAdapter(v.Context, playersSingle, (int)this.Resources.GetDimension(Resource.Dimension.margin));
                            this.listViewManSingle.SetHeightBasedOnChildren(false);
                            this.listViewManSingle.ItemClick += this.listViewManSingle_ItemClick;

                            this.listViewManDouble.Adapter = new PlayersAdapter(v.Context, playersDoubles, (int)this.Resources.GetDimension(Resource.Dimension.margin));
                            this.listViewManDouble.SetHeightBasedOnChildren(false);
                            this.listViewManDouble.ItemClick += this.listViewManDouble_ItemClick;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a toast. Lists already bound before the failure keep their
                // adapters.
                AppDialog.ToastError(MainAct, ex);
            }
        }
    }
}

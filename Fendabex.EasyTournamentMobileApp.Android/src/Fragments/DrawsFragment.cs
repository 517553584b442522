/*
 * Shows the draw for one tournament round in a web view. A spinner picks the tournament, up to
 * seven image buttons pick the round, and each round's HTML is fetched once from the draws host
 * and kept in DrawsHtml. OnCreateView either opens a requested draw type and round through
 * LoadRoundForTournament, or restores the last selected tournament and lets spinner_ItemSelected
 * fetch its rounds. GetDrawItems fills the dictionary, LoadChooserDraw shows and wires the round
 * buttons, and a button click goes through LoadDraws to ShowDraw. Across recreation the HTML
 * travels through AppCache.Current.draws and the selections through the saved bundle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Models;
using Fendabex.EasyTournamentMobileApp.Core.Model;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class DrawsFragment : CommonFragment
	{
		private View v;

		/// <summary>
		/// Storing the title in AppCache.Current.lastTitle lets the parameterless constructor,
		/// which Android uses to recreate the fragment, reuse it. The draw type and round index
		/// arrive only here, so a recreated fragment takes the normal restore path.
		/// </summary>
		public DrawsFragment(string fragmentTitle, string drawType = null, int roundIndex = -1) : base(fragmentTitle)
		{
			AppCache.Current.lastTitle = fragmentTitle;
			this.externalDrawType = drawType;
			this.externalRoundIndex = roundIndex;
		}

		public DrawsFragment() : base(AppCache.Current.lastTitle)
		{
		}

		private Spinner dropDownTournaments;
		private ImageView round1;
		private ImageView round2;
		private ImageView round3;
		private ImageView round4;
		private ImageView round5;
		private ImageView round6;
		private ImageView round7;
		private TextView roundSelectedText;
		private global::Android.Webkit.WebView webView;
	
		private IList<string> dropDownTournamentsNameList;
		private IList<Tournament> dropDownTournamentsList;
		/// <summary>
		/// Round choices for the tournament on screen, with ids 1 to its Rounds count; each
		/// LoadChooserDraw call rebuilds it.
		/// </summary>
		private IList<SpinnerModel> rounds;
		/// <summary>
		/// Position in both the spinner and dropDownTournamentsList; LoadSpinnerTournaments builds
		/// the two lists in the same order, so one index serves both.
		/// </summary>
		private int dropDownTournamentsIndex = 0;
		/// <summary>
		/// Id of the round last shown by LoadDraws, saved in the bundle. Zero means not set, and
		/// OnCreateView then defaults the pair to 1 and 2.
		/// </summary>
		private int selectedRound1 = 0;
		private int selectedRound2 = 0;

		/// <summary>
		/// Gates for spinner_ItemSelected: while either is true, a selection event does not reload.
		/// The external-round path leaves both true, so the first two events are skipped; the other
		/// path sets both false, so every event reloads.
		/// </summary>
		private bool firstSelected = true;
		private bool secondSelected = true;
		private bool isFirstLoaded = false;
		private string externalDrawType;
		private int externalRoundIndex;

		/// <summary>
		/// HTML per fetched round, keyed "{tournamentId}:{roundId}", where roundId counts from the
		/// end. In a 4-round tournament, GetDrawItems stores server round r under roundId 5 - r.
		/// </summary>
		public Dictionary<string, string> DrawsHtml = new Dictionary<string, string>();

		public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Runs first so the restored tournament index, round ids and cached HTML are in place
			// before the view is built below.
			RestoreSavedInstanceState(savedInstanceState);

			base.OnCreateView(inflater, container, savedInstanceState);

			v = inflater.Inflate(Resource.Layout.DrawsFragment, container, false);

			// Show GooglePlay Layout
			this.MainAct.FindViewById<global::Android.Widget.RelativeLayout>(Resource.Id.googlePlayAdsLayout).Visibility = ViewStates.Visible;

			// Offline, only a toast is shown, and the inflated layout is returned with nothing
			// loaded.
			if (this.MainAct.IsDeviceOnline())
			{
				if (v != null)
				{
					try
					{
						this.dropDownTournaments = v.FindViewById<Spinner>(Resource.Id.dropDownTournaments);

						if (this.dropDownTournaments != null)
						{
							this.roundSelectedText = v.FindViewById<TextView>(Resource.Id.rounds_chooser_text);
							this.webView = v.FindViewById<global::Android.Webkit.WebView>(Resource.Id.draw_webview);
							this.webView.Settings.JavaScriptEnabled = true;

							var customWebViewClient = new CustomWebViewClient(this.MainAct);
							this.webView.SetWebViewClient(customWebViewClient);

							// Both are zero only when no state was restored; a restored bundle
							// supplies its own values.
							if (selectedRound1 == 0 && selectedRound2 == 0)
							{
								selectedRound1 = 1;
								selectedRound2 = 2;
							}

							var selectedRounds = new List<int>();

							// LoadRoundForTournament looks the tournament up in the spinner's
							// list, so that list is loaded first. It is async void, so the view is
							// returned before its fetch finishes.
							if (!string.IsNullOrEmpty(externalDrawType) && externalRoundIndex > -1)
							{
								LoadSpinnerTournaments();

								LoadRoundForTournament(externalDrawType, externalRoundIndex);
							}
							else
							{
								// Clearing both gates lets every spinner selection event, the
								// initial one included, fetch and rewire the selected tournament.
								firstSelected = false;
								secondSelected = false;
								LoadSpinnerTournaments();
								// A restored tournament stays selected; a new page starts at the first.
								this.dropDownTournaments.SetSelection(dropDownTournamentsIndex);

								selectedRounds.Add(selectedRound1);
								selectedRounds.Add(selectedRound2);

								// Shows and wires the round buttons without fetching;
								// spinner_ItemSelected fetches any missing HTML and wires them
								// again.
								LoadChooserDraw(dropDownTournamentsList[dropDownTournamentsIndex].Rounds,
									dropDownTournamentsList[dropDownTournamentsIndex].Id);
							}
						}
					}
					catch (Exception ex)
					{
						// Failures while building end here as a toast, for example an empty
						// tournament list making index 0 out of range. The inflated view is still
						// returned.
						AppDialog.ToastError(MainAct, ex);
					}
				}
			}
			else
			{
				AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.NoInternet));
			}
			return v;
		}

		/// <summary>
		/// Load the draw for a given round in the navigation drawer
		/// </summary>
		public async void LoadRoundForTournament(string type, int roundIndex)
		{
			try
			{
				Flush();

				// Takes the first tournament whose draw type code equals type. With no match,
				// tournament is null, the Id access below throws, and the catch shows a toast.
				var tournament = dropDownTournamentsList.Where(c => c.DrawTypeCode() == type).FirstOrDefault();
				var tournamentIndex = dropDownTournamentsList.IndexOf(tournament);

				this.dropDownTournamentsIndex = tournamentIndex;

				// GetDrawItems writes the round-1 key in its last iteration, so the key is present
				// only when every round of this tournament was fetched.
				var drawKey = String.Format("{0}:1", tournament.Id);
				if (!this.DrawsHtml.ContainsKey(drawKey))
				{
					await this.GetDrawItems(tournament.Id);
				}

				this.LoadChooserDraw(tournament.Rounds, tournament.Id);

				this.dropDownTournaments.SetSelection(tournamentIndex);

				// Chooser ids count the other way from roundIndex. With 5 rounds, roundIndex 1
				// gives id 5 and roundIndex 5 gives id 1. Id 5 is the key GetDrawItems stored for
				// server round r=1, so roundIndex is the server's round number.
				var orderedRoundIndex = this.dropDownTournamentsList[tournamentIndex].Rounds - roundIndex + 1;
				var model = this.rounds.Where(c => c.id == orderedRoundIndex).FirstOrDefault();

				this.dropDownTournamentsIndex = tournamentIndex;

				// GetIndexImage picks which of the seven buttons stands for this round, as in
				// LoadChooserDraw; values outside 2 to 7 fall to round1. LoadDraws highlights that
				// button and shows the cached HTML for model.id.
				switch (AppGlobal.Instance.GetIndexImage(tournament.Id, orderedRoundIndex))
				{
					case 7:
						this.LoadDraws(tournament.Id, model, this.round7, this.isTablet ? this.round6 : null);
						break;

					case 6:
						this.round6.Visibility = ViewStates.Visible;
						this.LoadDraws(tournament.Id, model, this.round6, this.isTablet ? this.round5 : null);
						break;

					case 5:
						this.round5.Visibility = ViewStates.Visible;
						this.LoadDraws(tournament.Id, model, this.round5, this.isTablet ? this.round4 : null);
						break;

					case 4:
						if (AppGlobal.Instance.IsFirstRound(tournament.Id, model.id))
						{
							LoadDraws(tournament.Id,
								model,
								this.round4,
								this.isTablet ? this.round5 : null);
						}
						else
						{
							LoadDraws(tournament.Id, 
								model, 
								this.round4,
								this.isTablet ? this.round3 : null);
						}

						break;

					case 3:
						if (AppGlobal.Instance.IsFirstRound(tournament.Id, model.id))
						{
							LoadDraws(tournament.Id,
								model,
								this.round3,
								this.isTablet ? this.round4 : null);
						}
						else
						{
							LoadDraws(tournament.Id,
								model,
								this.round3,
								this.isTablet ? this.round2 : null);
						}
						break;
					case 2:
						if (AppGlobal.Instance.IsFirstRound(tournament.Id, model.id))
						{
							LoadDraws(tournament.Id,
								model,
								this.round2,
								this.isTablet ? this.round3 : null);
						}
						else
						{
							LoadDraws(tournament.Id,
								model,
								this.round2,
								this.isTablet ? this.round1 : null);
						}
						break;
					default:
						LoadDraws(tournament.Id,
								model,
								this.round1,
								this.isTablet ? this.round2 : null);
						break;
				}
			}
			catch(Exception ex)
			{
				AppDialog.ToastError(MainAct, ex);
			}
		}

		/// <summary>
		/// Fetches every round of tournament id with one request each and adds each page to
		/// DrawsHtml. The tournament comes from AppGlobal's current info, so an unknown id throws a
		/// null reference to the caller.
		/// </summary>
		public async Task GetDrawItems(int id)
		{
			var global = AppGlobal.Instance;
			var tournament = global.currentTournamentInfo.Tournaments.Where(c => c.Id == id).FirstOrDefault();

			for (int i = 1; i < tournament.Rounds + 1; i++)
			{
				var url = "http://ws1.draws-host.example/Club/screen/";
				var type = tournament.DrawTypeCode();

				using var httpClient = new HttpClient();

				// Reverses the numbering: with Rounds = 4, request r=1 is stored under roundId 4,
				// and r=4 under roundId 1.
				int roundIndex = tournament.Rounds - i + 1;

				// The path carries the current tournament-info id, while t and r select the draw
				// type and the server round.
				var requestUri = String.Format("{0}draw/{1}?t={2}&r={3}&app=mob", url, AppGlobal.Instance.currentTournamentInfo.Id, type, i);
				string htmlString;

				try
				{
					htmlString = await httpClient.GetStringAsync(requestUri);
				}
				catch (Exception ex)
				{
					// Nothing is cached, so the draw is fetched again when it is next selected.
					AppDialog.ToastError(MainAct, ex);
					// Breaking also skips the later requests, including roundId 1, which callers
					// test before fetching, so the whole set is requested again next time.
					break;
				}

				var drawKey = String.Format("{0}:{1}", tournament.Id, roundIndex);
				// Existing entries are kept, so a refetch after a partial failure leaves pages
				// already stored unchanged.
				if (!this.DrawsHtml.ContainsKey(drawKey))
				{
					this.DrawsHtml.Add(drawKey, htmlString);
				}
			}

			if (this.DrawsHtml.Any())
			{
				// Hands AppCache the same dictionary instance, so later additions show there too,
				// until RestoreSavedInstanceState gives the cache a new one.
				AppCache.Current.draws = this.DrawsHtml;
			}
		}

		private void LoadChooserDraw(int numberOfRounds, int tourId)
		{
			this.rounds = new List<SpinnerModel>();

			// Every button is re-found and hidden first, so only the buttons for this tournament's
			// rounds end up visible.
			InitImageButtons();

			for (int i = 1; i<= numberOfRounds; i++)
			{
				// Declared inside the loop, so each click handler captures its own round model
				// rather than the last one.
				var model = new SpinnerModel() { text = i.ToString(), id = i };
				this.rounds.Add(model);

				#region Click Listeners
				// GetIndexImage maps round i of tourId to a button number: 7 down to 2 pick round7
				// to round2, and any other value falls to round1.
				switch (AppGlobal.Instance.GetIndexImage(tourId, i))
				{
					case 7:
						this.round7.Visibility = ViewStates.Visible;
						round7.Click += async delegate
						{
							LoadDraws(tourId, model, this.round7, this.isTablet == true ? this.round6 : null);
						};
						break;

					case 6:
						this.round6.Visibility = ViewStates.Visible;

						round6.Click += async delegate
						{
							LoadDraws(tourId, model, this.round6, this.isTablet == true ? this.round5 : null);
						};
						break;

					case 5:
						this.round5.Visibility = ViewStates.Visible;

						round5.Click += async delegate
						{
							LoadDraws(tourId, model, this.round5, this.isTablet == true ? this.round4 : null);
						};
						break;

					case 4:
						this.round4.Visibility = ViewStates.Visible;

						round4.Click += async delegate
						{
							if (AppGlobal.Instance.IsFirstRound(tourId, model.id))
							{
								LoadDraws(tourId,
									model,
									this.round4,
									this.isTablet == true ? this.round5 : null);
							}
							else
							{
								LoadDraws(tourId,
									model,
									this.round4,
									this.isTablet == true ? this.round3 : null);
							}
						};
						break;

					case 3:
						this.round3.Visibility = ViewStates.Visible;

						round3.Click += async delegate
						{
							if (AppGlobal.Instance.IsFirstRound(tourId, model.id))
							{
								LoadDraws(tourId,
									model,
									this.round3,
									this.isTablet == true ? this.round4 : null);
							}
							else
							{
								LoadDraws(tourId,
									model,
									this.round3,
									this.isTablet == true ? this.round2 : null);
							}
						};
						break;

					case 2:
						this.round2.Visibility = ViewStates.Visible;

						round2.Click += async delegate
						{
							if (AppGlobal.Instance.IsFirstRound(tourId, model.id))
							{
								LoadDraws(tourId,
									model,
									this.round2,
									this.isTablet == true ? this.round3 : null);
							}
							else
							{
								LoadDraws(tourId,
									model,
									this.round2,
									this.isTablet == true ? this.round1 : null);
							}
							
						};
						break;

					default:
						this.round1.Visibility = ViewStates.Visible;

						round1.Click += async delegate
						{
							LoadDraws(tourId,
								model,
								this.round1,
								this.isTablet == true ? this.round2 : null);
						};
						break;
				}				
				#endregion
			}
		}

		private void ShowDraw(int tourId, int round)
		{
			// Uses the same key format GetDrawItems writes, with round being the chooser id.
			var key = String.Format("{0}:{1}", tourId, round);
			// A round whose draw has not been fetched (yet) shows nothing.
			this.DrawsHtml.TryGetValue(key, out var content);
			var tournamentUrl = String.Format("http://ws1.draws-host.example/Club/");

			if (content != null)
			{
				// The base URL lets relative links and resources in the fetched page resolve
				// against the draws host.
				webView.LoadDataWithBaseURL(tournamentUrl, content, "text/html", "utf-8", null);
			}
		}

		private void LoadDraws(int tourId,
			SpinnerModel model,
			ImageView imageButton1,
			ImageView imageButton2 = null)
		{
			var selectedRounds = new List<int>();

				// Kept in the field so that OnSaveInstanceState saves the round last shown.
				selectedRound1 = model.id;
				selectedRounds.Add(selectedRound1);

			selectedRounds = selectedRounds.OrderBy(c => c).ToList();

			Flush();

			// Labels and highlights the new round after Flush has cleared the previous label and
			// all button backgrounds.
			SetRoundText(selectedRounds, tourId);
			SetColors(imageButton1);

			// Click handlers keep the tournament id they were wired with. Only a handler matching
			// the tournament selected in the spinner replaces the web view content.
			if (this.dropDownTournamentsList[this.dropDownTournamentsIndex].Id == tourId)
			{
				ShowDraw(tourId, selectedRound1);
			}
		}

		#region Helper methods

		private void InitImageButtons()
		{
			round7 = v.FindViewById<ImageView>(Resource.Id.round7);
			round6 = v.FindViewById<ImageView>(Resource.Id.round6);
			round5 = v.FindViewById<ImageView>(Resource.Id.round5);
			round4 = v.FindViewById<ImageView>(Resource.Id.round4);
			round3 = v.FindViewById<ImageView>(Resource.Id.round3);
			round2 = v.FindViewById<ImageView>(Resource.Id.round2);
			round1 = v.FindViewById<ImageView>(Resource.Id.round1);

			round7.Visibility = ViewStates.Gone;
			round6.Visibility = ViewStates.Gone;
			round5.Visibility = ViewStates.Gone;
			round4.Visibility = ViewStates.Gone;
			round3.Visibility = ViewStates.Gone;
			round2.Visibility = ViewStates.Gone;
			round1.Visibility = ViewStates.Gone;
		}

		private void SetRoundText(IList<int> roundList, int tourId)
		{
			// Only the first id is used; LoadDraws always passes a one-element list.
			roundSelectedText.Text = AppGlobal.Instance.GetRoundName(tourId, roundList[0], v.Context);
		}

		private void SetColors(ImageView imageButton)
		{
			imageButton.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background_selected);
		}

		private void ResetColors()
		{
			// round1 is null until InitImageButtons has run. All seven are assigned together, so
			// checking one covers the rest.
			if (this.round1 != null)
			{
				this.round1.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
				this.round2.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
				this.round3.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
				this.round4.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
				this.round5.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
				this.round6.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
				this.round7.SetBackgroundResource(Resource.Drawable.bg_round_chooser_background);
			}
		}

		#endregion

		private void Flush()
		{
			// roundSelectedText is set only once OnCreateView has found it while online; before
			// that, Flush does nothing.
			if (this.roundSelectedText != null)
			{
				roundSelectedText.Text = String.Empty;
				ResetColors();
			}
		}

		private void LoadSpinnerTournaments()
		{
			// Subscribed on each call; each OnCreateView inflates a new spinner and calls this
			// once, so each spinner gets one handler.
			this.dropDownTournaments.ItemSelected += spinner_ItemSelected;

			var global = AppGlobal.Instance;
			// When the config is not loaded, the lists keep their previous values. On a new
			// fragment they are null, the adapter line throws, and OnCreateView catches it.
			if (global.isConfigLoaded)
			{
				if (dropDownTournamentsList == null)
				{
					dropDownTournamentsList = new List<Tournament>();
				}
				// Names and tournaments come from the same sequence in the same order, so a
				// spinner position indexes dropDownTournamentsList.
				this.dropDownTournamentsNameList = global.currentTournamentInfo.Tournaments.Select(c => c.Name).ToList();
				this.dropDownTournamentsList = global.currentTournamentInfo.Tournaments.ToList();
			}

			var spinnerAdapter = new SpinnerAdapter(v.Context,
				this.dropDownTournamentsNameList.Select(c => new SpinnerModel() { text = c }).ToList());
			this.dropDownTournaments.Adapter = spinnerAdapter;
		}

		private async void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			// Reloads only when both gates are clear. On the external path both start true: the
			// first event only clears firstSelected, the second only clears secondSelected, and
			// from the third event on the tournament is reloaded.
			if (!firstSelected && !secondSelected)
			{
				var tournamentUrl = String.Format("http://ws1.draws-host.example/Club/");
				// Empties the web view; a draw shows again only after a round button is clicked.
				this.webView.LoadDataWithBaseURL(tournamentUrl, string.Empty, "text/html", "utf-8", null);

				Flush();

				this.dropDownTournamentsIndex = e.Position;

				// With no selection the position is negative, and the web view stays empty.
				if (this.dropDownTournamentsIndex >= 0)
				{
					var current = this.dropDownTournamentsList[this.dropDownTournamentsIndex];

					if (current != null)
					{
						var drawKey = String.Format("{0}:{1}", current.Id, 1);
						// Fetches only when the round-1 key, written last by GetDrawItems, is
						// missing, with the loading indicator shown around the requests.
						if (!this.DrawsHtml.ContainsKey(drawKey))
						{
							this.ShowLoading(false);
							await this.GetDrawItems(current.Id);
							this.HideLoading();
						}

						this.LoadChooserDraw(current.Rounds, current.Id);
					}
				}
			}

			if (!firstSelected)
			{
				this.secondSelected = false;
			}

			this.firstSelected = false;
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			outState.PutInt("dropDownTournamentsIndex", dropDownTournamentsIndex);
			outState.PutInt("selectedRound1", selectedRound1);
			outState.PutInt("selectedRound2", selectedRound2);

			// The HTML goes to AppCache rather than into the bundle; RestoreSavedInstanceState
			// takes it back on recreation.
			AppCache.Current.draws = this.DrawsHtml;

			base.OnSaveInstanceState(outState);
		}

		private void RestoreSavedInstanceState(Bundle bundle)
		{
			if (bundle != null)
			{
				// The defaults 0, 1 and 2 apply when a key is absent from the bundle.
				this.dropDownTournamentsIndex = bundle.GetInt("dropDownTournamentsIndex", 0);
				this.selectedRound1 = bundle.GetInt("selectedRound1", 1);
				this.selectedRound2 = bundle.GetInt("selectedRound2", 2);

				// Takes the cached pages only when there are some, then gives AppCache a fresh
				// dictionary so this instance is not handed to the next fragment.
				if (AppCache.Current.draws.Any())
				{
					this.DrawsHtml = AppCache.Current.draws;
					AppCache.Current.draws = new Dictionary<string, string>();
				}
			}
		}
	}
}

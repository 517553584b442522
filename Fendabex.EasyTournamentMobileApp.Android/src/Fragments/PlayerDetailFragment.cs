/*
 * Builds a player's detail screen: profile fields, two status buttons and a match list built in
 * code with one page per placement. The player comes from one of two places. The two-argument
 * constructor supplies it and stores it, with the title, in AppCache.Current. The parameterless
 * constructor, used when the fragment is recreated, reads it back from that cache. OnCreateView
 * first restores any cached player, then inflates the layout and calls LoadPlayerDetail, which
 * fills the fields, starts the picture download and hands off to SetupButtons and SetupMatchList.
 * SetupMatchList fills each placement page through AddResult and CreateBasicDataForPlacement,
 * which both add their rows through the CreateText overloads.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Core;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Net;
using Android.App;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Android.OS;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	/// <summary>
	/// Keeps the player it shows in a field and mirrors it into AppCache.Current, so that an
	/// instance built without arguments can show the same player again.
	/// </summary>
	public class PlayerDetailFragment : CommonFragment
	{
		#region Variables

		/// <summary>
		/// Set by a constructor and possibly replaced by RestoreSavedCache before any view is
		/// built; every method below reads it.
		/// </summary>
		Player player;
		/// <summary>
		/// Root view inflated in OnCreateView. The FindViewById calls in LoadPlayerDetail and
		/// SetupButtons search it, so those methods must run after inflation.
		/// </summary>
		View v;
		/// <summary>
		/// Holder found in the inflated layout; SetupMatchList adds its single scroll view here.
		/// </summary>
		LinearLayout matchesLinearLayout;

		#endregion

		#region Constructors

		/// <summary>
		/// Recreation path: the title and the player both come from the cache, which was written by
		/// the other constructor or by OnSaveInstanceState.
		/// </summary>
		public PlayerDetailFragment () :  base (AppCache.Current.lastTitle)
		{
			player = AppCache.Current.playerDetail;
		}

		/// <summary>
		/// Normal entry point. Writing the title and the player to AppCache.Current is what lets
		/// the parameterless constructor rebuild this screen later.
		/// </summary>
		public PlayerDetailFragment (string fragmentTitle, Player player) : base (fragmentTitle)
		{
			this.player = player;

			AppCache.Current.lastTitle = fragmentTitle;
			AppCache.Current.playerDetail = player;
		}

		#endregion

		#region Overrides

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Runs before anything reads player, so a cached player replaces the one set by the
			// constructor. The restore also clears the cache entry.
			RestoreSavedCache ();
			base.OnCreateView (inflater, container, savedInstanceState);

			// attachToRoot is false: the view is returned to the fragment framework, which
			// attaches it, rather than being added to container here.
			v = inflater.Inflate (Resource.Layout.frag_player_detail, container, false);

			matchesLinearLayout = v.FindViewById<LinearLayout> (Resource.Id.matchesLinearLayout);
			// Makes the activity's rl_main layout visible each time this screen's view is built.
			MainAct.FindViewById<RelativeLayout> (Resource.Id.rl_main).Visibility = ViewStates.Visible; 

			LoadPlayerDetail ();

			return v;
		}

		#endregion

		#region Custom methods

		/// <summary>
		/// Fills the inflated view from player. Any exception is shown as an error toast and does
		/// not propagate. For example, a null FirstName or LastName makes ToUpper throw. Whichever
		/// way it ends, the finally block hides the loading indicator.
		/// </summary>
		void LoadPlayerDetail()
		{
			try
			{
				ShowLoading (false);

				ImageView imageView = v.FindViewById<ImageView>(Resource.Id.picture);
				// LoadLazyImage is async void and is not awaited, so the text fields below are
				// filled while the picture is still downloading.
				LoadLazyImage(imageView, player.PictureUrl);

				v.FindViewById<TextView>(Resource.Id.firstName).Text = player.FirstName.ToUpper();
				v.FindViewById<TextView>(Resource.Id.lastName).Text = player.LastName.ToUpper();
				// Optional text fields show " - " only when the value is null; an empty string is
				// shown as it is.
				v.FindViewById<TextView>(Resource.Id.country).Text = player.Country?? " - ";
				// For example, an Age of 24 is formatted as "24 y.o."; a null Age shows " - ".
				v.FindViewById<TextView>(Resource.Id.age).Text = player.Age != null ? String.Format("{0} y.o.", player.Age) : " - ";
				v.FindViewById<TextView>(Resource.Id.birthplace).Text = player.Birthplace?? " - ";
				v.FindViewById<TextView>(Resource.Id.cm).Text = player.Cm?? " - ";
				v.FindViewById<TextView>(Resource.Id.pro).Text = player.Pro?? " - ";
				v.FindViewById<TextView>(Resource.Id.coach).Text = player.Coach?? " - ";
				v.FindViewById<TextView>(Resource.Id.plays).Text = player.Plays?? " - ";

				// Doubles and doubles qualification show the doubles ranking and best position. Every
				// other tournament type falls back to the singles values.
				if (player.TournamentType == Core.Model.Enum.TournamentType.Double ||
					player.TournamentType == Core.Model.Enum.TournamentType.DoubleQualification)
				{
					v.FindViewById<TextView>(Resource.Id.position).Text = player.Doubles?? " - ";
					v.FindViewById<TextView>(Resource.Id.best).Text = player.DoublesBest?? " - ";
				}
				else
				{
					v.FindViewById<TextView>(Resource.Id.position).Text = player.Singles?? " - ";
					v.FindViewById<TextView>(Resource.Id.best).Text = player.SinglesBest?? " - ";
				}

				// Both calls read player and the inflated view, so they come after the fields are
				// set. SetupMatchList also needs matchesLinearLayout, which OnCreateView assigns.
				SetupButtons();
				SetupMatchList ();

				HideLoading ();
			}
			catch(Exception e)
			{
				AppDialog.ToastError (MainAct, e);
			}
			finally
			{
				HideLoading ();
			}
		}

		/// <summary>
		/// Downloads the picture at url, decodes it, and shows it scaled and then cropped to the
		/// ImageView's current width and height. Every exception is caught and ignored, so a bad
		/// url, a failed download or a failed decode leaves the view with whatever image it already
		/// had.
		/// </summary>
		async void LoadLazyImage(ImageView picture, string url)
		{
			try
			{
				Bitmap imageBitmap = null;
				// The WebClient is disposed as soon as the bytes are in memory; the decoding and
				// drawing below do not need it.
				using (var webClient = new WebClient())
				{
					// On Android's UI thread the await resumes on the captured synchronization
					// context, so the view calls after it run on the UI thread.
					var imageBytes = await webClient.DownloadDataTaskAsync(new System.Uri(url));
					if (imageBytes != null && imageBytes.Length > 0)
					{
						// Decodes the whole byte array, from offset 0 through Length, into a
						// bitmap.
						imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
					}				
				}
				// Uses the view's laid-out size at the moment the download finishes. ScaleBitmap
				// runs first and CropBitmap then trims the result to the same width and height.
				picture.SetImageBitmap (imageBitmap.ScaleBitmap (picture.Width, picture.Height).CropBitmap (picture.Width, picture.Height));

				// The decoded source bitmap is recycled only after the view has been given the
				// result of the scale-and-crop chain.
				imageBitmap.Recycle ();						
			}
			catch(Exception)
			{
				
			}
		}

		/// <summary>
		/// Colours and enables the two status buttons from player's flags. A true flag gives green
		/// and enabled. A false flag gives grey for on-court or red for still-in-tournament, and
		/// disables the button. Only the still-in-tournament button gets a click handler.
		/// </summary>
		private void SetupButtons()
		{
			Button btn_onCourt = v.FindViewById<Button>(Resource.Id.btn_on_court);
			Button btn_stillInTournament = v.FindViewById<Button>(Resource.Id.btn_still_in_trn);

			// These green and red RGB values match the ones AddResult uses for won and lost
			// matches.
			Color colorActive = Color.Rgb(35,165,40);
			Color colorInactive = Color.Rgb(170,170,170);
			Color colorRed = Color.Rgb(240, 20, 35);

			btn_onCourt.SetBackgroundColor(player.OnCourtNow ? colorActive : colorInactive);
			// When the player is not on court the button is both grey and disabled.
			btn_onCourt.Enabled = player.OnCourtNow;	

			btn_stillInTournament.SetBackgroundColor(player.StillInTournament ? colorActive : colorRed);
			// A disabled button does not deliver clicks, so the handler below only fires while
			// StillInTournament is true.
			btn_stillInTournament.Enabled = player.StillInTournament;

			//schedule opens
			btn_stillInTournament.Click += (object sender, EventArgs e) => 
			{
				// Either flag opens the schedule; only when both are false does the tap open the
				// draws screen.
				if(player.ScheduledToday || player.ScheduledTomorrow)
				{					
					MainAct.SwitchContent(new ScheduleFragment());
				}
				else //draws
				{
					MainAct.SwitchContent(new DrawsFragment());
				}
			};
		}

		/// <summary>
		/// Builds the results area according to how many placements the player has. Counts 1 to 4
		/// each have their own branch; any other count, zero included, adds nothing. With two to
		/// four placements, a row of header buttons sits above one page per placement. Only the
		/// first page starts visible. Tapping a button shows its page, hides the others, gives that
		/// button schedule_time_bg and gives the rest schedule_bg.
		/// </summary>
		private void SetupMatchList()
		{
			// Example: a player with three placements takes case 3. On a 1080 px wide display that
			// gives three 360 px buttons over pages for Placements[0], [1] and [2].
			switch (player.Placements.Count)
			{
				case 0: //empty
					break;
				case 1: //with1
					//SETUP CONTAINERS
					LinearLayout verticalContainer = new LinearLayout (Context);
					// Single placement: one full-width header button and one page, with no
					// switching.
					verticalContainer.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					verticalContainer.Orientation = Orientation.Vertical;
					// league_bg is applied to the outer container, so it shows behind the header
					// and the rows in every branch.
					verticalContainer.SetBackgroundColor (Resources.GetColor (Resource.Color.league_bg));

					LinearLayout verticalOneChild = new LinearLayout (Context);
					verticalOneChild.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					verticalOneChild.Orientation = Orientation.Vertical;

					//BUTTON
					Button placement = new Button (Context);
					placement.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					// Header text is the placement's draw type, here and in every other branch.
					placement.Text = player.Placements[0].DrawType;
					placement.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement.Typeface = Typeface.DefaultBold;
					placement.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
					verticalOneChild.AddView (placement);

					verticalContainer.AddView (verticalOneChild);

					//CONTENTS
					LinearLayout viewsHolder = new LinearLayout (Context);
					viewsHolder.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder.Orientation = Orientation.Vertical;

					LinearLayout viewsHolderForOne = new LinearLayout (Context);
					viewsHolderForOne.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolderForOne.Orientation = Orientation.Vertical;

					// The summary lines are added straight into viewsHolder before
					// viewsHolderForOne is appended, so the summary sits above the match rows.
					CreateBasicDataForPlacement (viewsHolder, player.Placements[0]);

					//RESULTS
					foreach (Match match in player.Placements [0].Matches)
					{
						// Each match becomes one row; tapping a row's text opens that placement's
						// draw at the match's round.
						AddResult (viewsHolderForOne, player.Placements [0], match);
					}

					viewsHolder.AddView (viewsHolderForOne);

					//CONTAINERS INTO CONTAINER
					verticalContainer.AddView (viewsHolder);

					//contents inside placements
					ScrollView sv = new ScrollView (Context) { LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
					// The whole container is wrapped in a ScrollView, which holds exactly one
					// direct child.
					sv.AddView (verticalContainer);

					matchesLinearLayout.AddView (sv);
					break;
				case 2: //with 2

					//SETUP CONTAINERS
					LinearLayout verticalContainerWith2 = new LinearLayout (Context);
					// Two placements: the same structure as the single-placement case, plus a tab
					// row and one page per placement.
					verticalContainerWith2.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					verticalContainerWith2.Orientation = Orientation.Vertical;
					verticalContainerWith2.SetBackgroundColor (Resources.GetColor (Resource.Color.league_bg));

					LinearLayout horizontalContainerWith2 = new LinearLayout (Context);
					horizontalContainerWith2.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					horizontalContainerWith2.Orientation = Orientation.Horizontal;

					//BUTTONS
					Button placement1 = new Button (Context);
					placement1.Text = player.Placements[0].DrawType;
					placement1.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement1.Typeface = Typeface.DefaultBold;

					Button placement2 = new Button (Context);
					placement2.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement2.Typeface = Typeface.DefaultBold;
					placement2.Text = player.Placements[1].DrawType;

					Display display = MainAct.WindowManager.DefaultDisplay;
					// Display.Width is in pixels. Integer division drops any remainder, so a 1081
					// px display gives two 540 px buttons.
					int width = display.Width;
					placement1.SetWidth (width / 2);
					placement2.SetWidth (width / 2);

					horizontalContainerWith2.AddView (placement1);
					horizontalContainerWith2.AddView (placement2);

					LinearLayout verticalMainLayout1 = new LinearLayout (Context);
					verticalMainLayout1.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout1.Orientation = Orientation.Vertical;
					LinearLayout verticalMainLayout2 = new LinearLayout (Context);
					verticalMainLayout2.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout2.Orientation = Orientation.Vertical;

					LinearLayout viewsHolder1 = new LinearLayout (Context);
					viewsHolder1.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder1.Orientation = Orientation.Vertical;
					LinearLayout viewsHolder2 = new LinearLayout (Context);
					viewsHolder2.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder2.Orientation = Orientation.Vertical;

					// Each page is built the same way: summary lines first, then a holder with one
					// row per match of the same placement index.
					CreateBasicDataForPlacement (verticalMainLayout1, player.Placements[0]);

					//RESULTS
					foreach (Match match in player.Placements [0].Matches)
					{
						AddResult (viewsHolder1, player.Placements [0], match);
					}

					verticalMainLayout1.AddView (viewsHolder1);

					CreateBasicDataForPlacement (verticalMainLayout2, player.Placements[1]);

					//RESULTS
					foreach (Match match in player.Placements [1].Matches)
					{
						AddResult (viewsHolder2, player.Placements [1], match);
					}

					verticalMainLayout2.AddView (viewsHolder2);

					// The order of children fixes the vertical order: tab row first, then the
					// pages. Hidden pages are Gone, so they take no space.
					verticalContainerWith2.AddView (horizontalContainerWith2);
					verticalContainerWith2.AddView (verticalMainLayout1);
					verticalContainerWith2.AddView (verticalMainLayout2);

					ScrollView scrollView = new ScrollView (Context) { LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
					scrollView.AddView (verticalContainerWith2);

					matchesLinearLayout.AddView (scrollView);

					//OPEN FIRST PAGE FIRST
					placement2.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
					placement1.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
					verticalMainLayout1.Visibility = ViewStates.Visible;
					verticalMainLayout2.Visibility = ViewStates.Gone;

					//SET CLICK
					placement1.Click += (sender, e) => 
					{
						// Each handler sets every button colour and page visibility explicitly, so
						// the outcome does not depend on which tab was selected before.
						placement2.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement1.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						verticalMainLayout1.Visibility = ViewStates.Visible;
						verticalMainLayout2.Visibility = ViewStates.Gone;
					};
					// Mirror of the first handler with the two roles swapped.
					placement2.Click += (sender, e) => 
					{
						placement2.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						placement1.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						verticalMainLayout2.Visibility = ViewStates.Visible;
						verticalMainLayout1.Visibility = ViewStates.Gone;
					};
					break;

				case 3: //with 3
					//SETUP CONTAINERS
					LinearLayout verticalContainerWith3 = new LinearLayout (Context);
					// Three placements: placement3 to placement5 map to Placements[0] to [2], and
					// verticalMainLayout3 to 5 are the matching pages.
					verticalContainerWith3.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					verticalContainerWith3.Orientation = Orientation.Vertical;
					verticalContainerWith3.SetBackgroundColor (Resources.GetColor (Resource.Color.league_bg));

					LinearLayout horizontalContainerWith3 = new LinearLayout (Context);
					horizontalContainerWith3.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					horizontalContainerWith3.Orientation = Orientation.Horizontal;

					//BUTTONS
					Button placement3 = new Button (Context);
					placement3.Text = player.Placements[0].DrawType;
					placement3.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement3.Typeface = Typeface.DefaultBold;

					Button placement4 = new Button (Context);
					placement4.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement4.Typeface = Typeface.DefaultBold;
					placement4.Text = player.Placements[1].DrawType;

					Button placement5 = new Button (Context);
					placement5.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement5.Typeface = Typeface.DefaultBold;
					placement5.Text = player.Placements[2].DrawType;

					Display display3 = MainAct.WindowManager.DefaultDisplay;
					// For example, 1080 px / 3 = 360 px for each button.
					int width3 = display3.Width;
					placement3.SetWidth (width3 / 3);
					placement4.SetWidth (width3 / 3);
					placement5.SetWidth (width3 / 3);

					horizontalContainerWith3.AddView (placement3);
					horizontalContainerWith3.AddView (placement4);
					horizontalContainerWith3.AddView (placement5);

					LinearLayout verticalMainLayout3 = new LinearLayout (Context);
					verticalMainLayout3.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout3.Orientation = Orientation.Vertical;
					LinearLayout verticalMainLayout4 = new LinearLayout (Context);
					verticalMainLayout4.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout4.Orientation = Orientation.Vertical;
					LinearLayout verticalMainLayout5 = new LinearLayout (Context);
					verticalMainLayout5.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout5.Orientation = Orientation.Vertical;

					LinearLayout viewsHolder31 = new LinearLayout (Context);
					viewsHolder31.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder31.Orientation = Orientation.Vertical;
					LinearLayout viewsHolder32 = new LinearLayout (Context);
					viewsHolder32.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder32.Orientation = Orientation.Vertical;
					LinearLayout viewsHolder33 = new LinearLayout (Context);
					viewsHolder33.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder33.Orientation = Orientation.Vertical;

					// Pages are filled in placement order, and each summary precedes its match
					// holder.
					CreateBasicDataForPlacement (verticalMainLayout3, player.Placements[0]);

					//RESULTS
					foreach (Match match in player.Placements [0].Matches)
					{
						AddResult (viewsHolder31, player.Placements [0], match);
					}

					verticalMainLayout3.AddView (viewsHolder31);

					CreateBasicDataForPlacement (verticalMainLayout4, player.Placements[1]);

					//RESULTS
					foreach (Match match in player.Placements [1].Matches)
					{
						AddResult (viewsHolder32, player.Placements [1], match);
					}

					verticalMainLayout4.AddView (viewsHolder32);

					CreateBasicDataForPlacement (verticalMainLayout5, player.Placements[2]);

					//RESULTS
					foreach (Match match in player.Placements [2].Matches)
					{
						AddResult (viewsHolder33, player.Placements [2], match);
					}

					verticalMainLayout5.AddView (viewsHolder33);

					// The tab row comes first, followed by the three pages in placement order.
					verticalContainerWith3.AddView (horizontalContainerWith3);
					verticalContainerWith3.AddView (verticalMainLayout3);
					verticalContainerWith3.AddView (verticalMainLayout4);
					verticalContainerWith3.AddView (verticalMainLayout5);

					ScrollView scrollView3 = new ScrollView (Context) { LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
					scrollView3.AddView (verticalContainerWith3);

					matchesLinearLayout.AddView (scrollView3);

					//OPEN FIRST PAGE FIRST
					placement4.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
					placement5.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
					placement3.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
					verticalMainLayout3.Visibility = ViewStates.Visible;
					verticalMainLayout4.Visibility = ViewStates.Gone;
					verticalMainLayout5.Visibility = ViewStates.Gone;

					//SET CLICK
					placement3.Click += (sender, e) => 
					{
						// First tab selected: its page is visible and the other two are Gone.
						placement4.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement5.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement3.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						verticalMainLayout3.Visibility = ViewStates.Visible;
						verticalMainLayout4.Visibility = ViewStates.Gone;
						verticalMainLayout5.Visibility = ViewStates.Gone;
					};
					placement4.Click += (sender, e) => 
					{
						// Statement order inside a handler does not matter, because each line only
						// sets a final colour or visibility.
						placement4.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						placement3.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement5.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						verticalMainLayout5.Visibility = ViewStates.Gone;
						verticalMainLayout4.Visibility = ViewStates.Visible;
						verticalMainLayout3.Visibility = ViewStates.Gone;
					};
					placement5.Click += (sender, e) => 
					{
						placement5.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						placement4.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement3.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						verticalMainLayout5.Visibility = ViewStates.Visible;
						verticalMainLayout4.Visibility = ViewStates.Gone;
						verticalMainLayout3.Visibility = ViewStates.Gone;
					};
					break;
				case 4: //with 4

					//SETUP CONTAINERS
					LinearLayout verticalContainerWith4 = new LinearLayout (Context);
					// Four placements: placement6 to placement9 map to Placements[0] to [3], and
					// verticalMainLayout6 to 9 are the matching pages.
					verticalContainerWith4.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					verticalContainerWith4.Orientation = Orientation.Vertical;
					verticalContainerWith4.SetBackgroundColor (Resources.GetColor(Resource.Color.league_bg));

					LinearLayout horizontalContainerWith4 = new LinearLayout (Context);
					horizontalContainerWith4.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
					horizontalContainerWith4.Orientation = Orientation.Horizontal;

					//BUTTONS
					Button placement6 = new Button (Context);
					placement6.Text = player.Placements[0].DrawType;
					placement6.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement6.Typeface = Typeface.DefaultBold;

					Button placement7 = new Button (Context);
					placement7.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement7.Typeface = Typeface.DefaultBold;
					placement7.Text = player.Placements[1].DrawType;

					Button placement8 = new Button (Context);
					placement8.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement8.Typeface = Typeface.DefaultBold;
					placement8.Text = player.Placements[2].DrawType;

					Button placement9 = new Button (Context);
					placement9.SetTextColor (Resources.GetColor (Resource.Color.white));
					placement9.Typeface = Typeface.DefaultBold;
					placement9.Text = player.Placements[3].DrawType;

					Display display4 = MainAct.WindowManager.DefaultDisplay;
					// For example, 1080 / 4 = 270 px; a 1082 px display also gives 270 px buttons,
					// leaving 2 px unused.
					int width4 = display4.Width;
					placement6.SetWidth (width4 / 4);
					placement7.SetWidth (width4 / 4);
					placement8.SetWidth (width4 / 4);
					placement9.SetWidth (width4 / 4);

					horizontalContainerWith4.AddView (placement6);
					horizontalContainerWith4.AddView (placement7);
					horizontalContainerWith4.AddView (placement8);
					horizontalContainerWith4.AddView (placement9);

					LinearLayout verticalMainLayout6 = new LinearLayout (Context);
					verticalMainLayout6.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout6.Orientation = Orientation.Vertical;
					LinearLayout verticalMainLayout7 = new LinearLayout (Context);
					verticalMainLayout7.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout7.Orientation = Orientation.Vertical;
					LinearLayout verticalMainLayout8 = new LinearLayout (Context);
					verticalMainLayout8.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout8.Orientation = Orientation.Vertical;
					LinearLayout verticalMainLayout9 = new LinearLayout (Context);
					verticalMainLayout9.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
					verticalMainLayout9.Orientation = Orientation.Vertical;

					LinearLayout viewsHolder41 = new LinearLayout (Context);
					viewsHolder41.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder41.Orientation = Orientation.Vertical;
					LinearLayout viewsHolder42 = new LinearLayout (Context);
					viewsHolder42.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder42.Orientation = Orientation.Vertical;
					LinearLayout viewsHolder43 = new LinearLayout (Context);
					viewsHolder43.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder43.Orientation = Orientation.Vertical;
					LinearLayout viewsHolder44 = new LinearLayout (Context);
					viewsHolder44.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					viewsHolder44.Orientation = Orientation.Vertical;

					CreateBasicDataForPlacement (verticalMainLayout6, player.Placements[0]);

					//RESULTS
					foreach (Match match in player.Placements [0].Matches)
					{
						AddResult (viewsHolder41, player.Placements [0], match);
					}

					verticalMainLayout6.AddView (viewsHolder41);

					CreateBasicDataForPlacement (verticalMainLayout7, player.Placements[1]);

					//RESULTS
					foreach (Match match in player.Placements [1].Matches)
					{
						AddResult (viewsHolder42, player.Placements [1], match);
					}

					verticalMainLayout7.AddView (viewsHolder42);

					CreateBasicDataForPlacement (verticalMainLayout8, player.Placements[2]);

					//RESULTS
					foreach (Match match in player.Placements [2].Matches)
					{
						AddResult (viewsHolder43, player.Placements [2], match);
					}

					verticalMainLayout8.AddView (viewsHolder43);

					CreateBasicDataForPlacement (verticalMainLayout9, player.Placements[3]);

					//RESULTS
					foreach (Match match in player.Placements [3].Matches)
					{
						AddResult (viewsHolder44, player.Placements [3], match);
					}

					verticalMainLayout9.AddView (viewsHolder44);

					// The tab row goes first, then the four pages, of which only one is visible at
					// a time.
					verticalContainerWith4.AddView (horizontalContainerWith4);
					verticalContainerWith4.AddView (verticalMainLayout6);
					verticalContainerWith4.AddView (verticalMainLayout7);
					verticalContainerWith4.AddView (verticalMainLayout8);
					verticalContainerWith4.AddView (verticalMainLayout9);

					ScrollView scrollView4 = new ScrollView (Context) { LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
					scrollView4.AddView (verticalContainerWith4);

					matchesLinearLayout.AddView (scrollView4);

					//OPEN FIRST PAGE FIRST
					placement7.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
					// Initial state matches the placement6 handler: first button highlighted and
					// only the first page visible.
					placement8.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
					placement9.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
					placement6.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
					verticalMainLayout9.Visibility = ViewStates.Gone;
					verticalMainLayout8.Visibility = ViewStates.Gone;
					verticalMainLayout7.Visibility = ViewStates.Gone;
					verticalMainLayout6.Visibility = ViewStates.Visible;

					//SET CLICK
					placement6.Click += (sender, e) => 
					{
						// The placement7, placement8 and placement9 handlers below repeat this
						// pattern, each highlighting itself and showing only its own page.
						placement7.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement8.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement9.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement6.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						verticalMainLayout9.Visibility = ViewStates.Gone;
						verticalMainLayout8.Visibility = ViewStates.Gone;
						verticalMainLayout7.Visibility = ViewStates.Gone;
						verticalMainLayout6.Visibility = ViewStates.Visible;
					};
					placement7.Click += (sender, e) => 
					{
						placement7.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						placement8.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement9.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement6.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						verticalMainLayout9.Visibility = ViewStates.Gone;
						verticalMainLayout8.Visibility = ViewStates.Gone;
						verticalMainLayout7.Visibility = ViewStates.Visible;
						verticalMainLayout6.Visibility = ViewStates.Gone;
					};
					placement8.Click += (sender, e) => 
					{
						placement7.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement8.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						placement9.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement6.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						verticalMainLayout9.Visibility = ViewStates.Gone;
						verticalMainLayout8.Visibility = ViewStates.Visible;
						verticalMainLayout7.Visibility = ViewStates.Gone;
						verticalMainLayout6.Visibility = ViewStates.Gone;
					};
					placement9.Click += (sender, e) => 
					{
						placement7.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement8.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						placement9.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_time_bg));
						placement6.SetBackgroundColor (Resources.GetColor (Resource.Color.schedule_bg));
						verticalMainLayout9.Visibility = ViewStates.Visible;
						verticalMainLayout8.Visibility = ViewStates.Gone;
						verticalMainLayout7.Visibility = ViewStates.Gone;
						verticalMainLayout6.Visibility = ViewStates.Gone;
					};
					break;
			}
		}

		/// <summary>
		/// Turns one match into a row's text and colour. A won match is green; a result containing
		/// BYE is shown trimmed and alone, and any other result gets the won-vs label, opponent and
		/// result. A lost, finished match is red. An unfinished match is orange when the placement
		/// plays Now. Otherwise the text is black, which CreateText shows as light grey, and
		/// carries today, tomorrow or not-scheduled-yet.
		/// </summary>
		void AddResult(ViewGroup container, Placement placement, Match match)
		{
			string text = string.Empty;
			Color color = Color.Black;

			if (match.Won)
			{
				// This is a substring test, so any result text containing "BYE" skips the won-vs
				// prefix.
				if (match.Result.Contains ("BYE"))
					text = match.Result.Trim ();
				else
					text = String.Format ("{0} {1} {2}", Resources.GetString(Resource.String.won_vs_opponenet), match.OpponentName, match.Result);
				color = Color.Rgb (35, 165, 40);
			}
			else
			{
				if (match.Finished)
				{			
					// Lost rows use the same red as the still-in-tournament button.
					text = String.Format ("{0} {1} {2}", Resources.GetString(Resource.String.lost_vs_opponent), match.OpponentName, match.Result);
					color = Color.Rgb (240, 20, 35);
				}
				else if (placement.WhenWillPlay == WhenWillPlay.Now)
				{
					text = String.Format ("{0} {1} {2} ({3})", Resources.GetString (Resource.String.playing_vs_opponent), match.OpponentName, match.Result, 
						Resources.GetString (Resource.String.now));
					color = Color.Rgb (225, 130, 40); //orange
				}
				else
				{
					// These are separate ifs checked in turn. A WhenWillPlay value outside Today,
					// Tomorrow, Unknown and Ignore leaves text empty, so the row shows only its
					// round label.
					if (placement.WhenWillPlay == WhenWillPlay.Today)
					{
						text = String.Format("vs {0} ({1})", match.OpponentName, Resources.GetString(Resource.String.today));
					}
					if(placement.WhenWillPlay == WhenWillPlay.Tomorrow)
					{
						text = String.Format("vs {0} ({1})", match.OpponentName, Resources.GetString(Resource.String.tomorrow));
					}
					if (placement.WhenWillPlay == WhenWillPlay.Unknown || placement.WhenWillPlay == WhenWillPlay.Ignore)
					{
						text = String.Format("vs {0} ({1})", match.OpponentName, Resources.GetString(Resource.String.not_scheduled_yet));
					}

					// Black serves as a marker: both CreateText overloads that take a colour
					// replace it with light_grey_text.
					color = Color.Black;
				}
			}

			// bold is false, so match rows use the regular typeface, unlike the bold summary lines
			// above them.
			CreateText (container, text, match.Round, placement, match.RoundIndex, false, color);
		}

		/// <summary>
		/// Writes a placement's summary into container as two bold lines. The first is the red
		/// has-lost line with opponent and score when HasLost is true; otherwise it is the
		/// will_play_at label followed by WhenWillPlay.ToText(). The second is always the round
		/// label followed by placement.Round.
		/// </summary>
		void CreateBasicDataForPlacement(ViewGroup container, Placement placement)
		{
			string text = string.Empty;
			Color color = Color.Black;

			string willPlayAt = string.Empty;
			string round = string.Empty;

			if (placement.HasLost)
			{
				text = String.Format ("{0} {1} {2} ({3})", Resources.GetString (Resource.String.has_lost), 
					Resources.GetString (Resource.String.tournament_in_double),
					placement.Opponent, placement.Score);
				color = Color.Rgb (240,20,35);
			}
			else 
			{
				// Only a placement that has not lost gets a when-it-will-play line.
				willPlayAt = String.Format ("{0}: {1}", Resources.GetString(Resource.String.will_play_at), placement.WhenWillPlay.ToText ());
			}

			// The round line shares the first line's colour: red after a loss, otherwise light
			// grey.
			round = String.Format ("{0}: {1}", Resources.GetString(Resource.String.round), placement.Round);

			// text and willPlayAt are never both filled, so exactly one of these two ifs adds a
			// line.
			if (!string.IsNullOrEmpty (text)) {
				CreateText (container, text, true, color);
			}

			if (!string.IsNullOrEmpty (willPlayAt)) {
				CreateText (container, willPlayAt, true, color);
			}

			CreateText (container, round, true, color);
		}

		void CreateText(string text, string value, float topMargin)
		{
			LinearLayout horizontalContainer = new LinearLayout(Context);
			horizontalContainer.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			horizontalContainer.Orientation = Orientation.Horizontal;

			TextView title = new TextView(Context) { Text = text};
			title.TextSize = 13; 
			title.Gravity = GravityFlags.Left;
            title.SetTextColor(Resources.GetColor(Resource.Color.light_grey_text));

			TextView timeTextView = new TextView(Context) { Text = value};
			timeTextView.TextSize = 13; 
			timeTextView.Gravity = GravityFlags.Right;
            timeTextView.SetTextColor(Resources.GetColor(Resource.Color.light_grey_text));

			horizontalContainer.AddView(title);
			horizontalContainer.AddView(timeTextView);

			matchesLinearLayout.AddView(horizontalContainer);
		}

		/// <summary>
		/// Adds one left-aligned 13 sp line to containerDetail. Passing Color.Black means "use the
		/// light_grey_text resource" rather than actual black.
		/// </summary>
		void CreateText (ViewGroup containerDetail, string text, bool bold, Color textColor)
		{
			TextView tv = new TextView (Context);
			tv.Text = text;
			tv.TextSize = 13; 
			tv.Gravity = GravityFlags.Left;
			tv.Typeface = bold ? Typeface.DefaultBold : Typeface.Default;
			// Color is a struct, so == compares channel values; any opaque black passed in is
			// drawn grey.
			if (textColor == Color.Black)
				tv.SetTextColor (Resources.GetColor (Resource.Color.light_grey_text));
			else
				tv.SetTextColor (textColor);

			containerDetail.AddView (tv);
		}	

		/// <summary>
		/// Builds one match row: the round label on the left and the result text to its right, both
		/// 13 sp. Tapping the result text opens the draws screen for this player at the placement's
		/// draw type and the match's round index.
		/// </summary>
		void CreateText (ViewGroup containerDetail, string text, string round, Placement placement, int roundIndex, bool bold, Color textColor)
		{
			LinearLayout horizontalContainer = new LinearLayout (Context);
			horizontalContainer.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			horizontalContainer.Orientation = Orientation.Horizontal;

			TextView tvRound = new TextView (Context) { Text = round};
			tvRound.TextSize = 13; 
			tvRound.Gravity = GravityFlags.Left;

			LinearLayout.LayoutParams lpRound = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			// SetMargins takes pixels: 5 px before the round label and 10 px before the result
			// text.
			lpRound.SetMargins (5, 0, 0, 0);
			tvRound.LayoutParameters = lpRound;
			tvRound.SetTextColor (Resources.GetColor (Resource.Color.light_grey_text));

			TextView tvChild = new TextView (Context);
			tvChild.TextSize = 13; 
			LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			lp.SetMargins (10, 0, 0, 0);
			tvChild.LayoutParameters = lp;
			tvChild.Text = text;
			tvChild.Gravity = GravityFlags.Right;
			tvChild.Typeface = bold ? Typeface.DefaultBold : Typeface.Default;
			if (textColor == Color.Black)
				tvChild.SetTextColor (Resources.GetColor (Resource.Color.light_grey_text));
			else
				tvChild.SetTextColor (textColor);
			// The lambda captures placement and roundIndex for this row, so every row opens its
			// own draw and round. player is read only when the row is tapped.
			tvChild.Click += (object sender, EventArgs e) => 
			{
				// The player's name is looked up by Id through AppGlobal before being passed to
				// DrawsFragment.
				var fragment = new DrawsFragment(AppGlobal.Instance.GetPlayerNameForList(player.Id), placement.DrawType, roundIndex);					
				MainAct.SwitchContent(fragment); 
			};

			horizontalContainer.AddView (tvRound);
			horizontalContainer.AddView (tvChild);

			containerDetail.AddView (horizontalContainer);
		}	

		public override void OnSaveInstanceState (Bundle outState)
		{
			// Puts the player back into the cache so the parameterless constructor can find it
			// after recreation; RestoreSavedCache clears the entry again.
			AppCache.Current.playerDetail = player;
			base.OnSaveInstanceState (outState);
		}

		/// <summary>
		/// Takes the cached player when there is one and then sets the entry to null. A second call
		/// without a new save therefore keeps the current player. When the cache is empty, the
		/// player set by the constructor stays.
		/// </summary>
		void RestoreSavedCache()
		{
			if (AppCache.Current.playerDetail != null)
			{
				player = AppCache.Current.playerDetail;
				AppCache.Current.playerDetail = null;
			}
		}

		#endregion
	}
}

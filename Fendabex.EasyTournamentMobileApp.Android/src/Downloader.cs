/*
 * Builds request URLs for one tournament group and language, downloads them over HTTP and returns
 * either raw HTML or JSON deserialized into model types. HTML screens, player and highlight data
 * come from the second base address, while tournament group, news, menu and gallery data come from
 * the first, and two methods use fixed hosts. Every request goes through GetString, so a failed or
 * non-success response surfaces as an exception from the awaited call. Language is read at each
 * request, so changing it affects later calls only.
 */
using Newtonsoft.Json;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;
using System.Threading.Tasks;
using System.Net.Http;
using System;
using System.Collections.Generic;
using Fendabex.EasyTournamentMobileApp.Core.Services;

namespace Fendabex.EasyTournamentMobileApp.Android
{
    #region Proxy Downloader

    public class Downloader
    {
        /// <summary>
        /// Inserted into every URL except the one built by GetJolly1HtmlAsync.
        /// </summary>
        protected int tournamentGroupId;
        /// <summary>
        /// Placed as a path segment or the l query value; the property setter changes it for later
        /// requests.
        /// </summary>
        protected string language;
        protected string baseServiceUrl;
        /// <summary>
        /// Both base addresses must end with a slash, because the templates append paths directly;
        /// without it the last segment would run into "screen" or "api".
        /// </summary>
        protected string baseCorintoServiceUrl;

        public string Language {
            get { return language; }
            set { language = value; }
        }

        public Downloader(int tournamentGroupId, string language, string baseServiceUrl = "http://tournament.example/", string baseCorintoServiceUrl = "http://ws1.media.example/Corinto/")
        {
            this.tournamentGroupId = tournamentGroupId;
            this.language = language;
            this.baseServiceUrl = baseServiceUrl;
            this.baseCorintoServiceUrl = baseCorintoServiceUrl;
        }

        public async Task<string> GetScheduleHtmlAsync(string day)
        {
            var template = "{0}screen/oop/{1}?d={2}&app=mob";

            // With group id 42 and day "2", the path appended to the second base is
            // screen/oop/42?d=2&app=mob.
            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId, day);
            return await GetString(url);
        }

        public async Task<string> GetHowToReachHtmlAsync()
        {
            var template = "{0}screen/travel/{1}";

            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);
        }

        public async Task<string> GetLiveHtmlAsync()
        {
            var template = "{0}screen/live/{1}?app=mob";

            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);
        }

        public async Task<string> GetSponsorHtmlAsync()
        {
            var template = "{0}screen/sponsor/{1}";

            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);
        }

        public async Task<string> GetJolly1HtmlAsync()
        {
            // Uses a fixed address that takes neither the group id nor the language.
            string url = "http://ws1.media.example/mobileapp/event/";
            return await GetString(url);
		}

        public async Task<string> GetJolly2HtmlAsync()
        {
            var template = "{0}screen/jolly2/{1}";
			
            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);
        }

        public async Task<string> GetJolly3HtmlAsync()
        {
            var template = "{0}screen/jolly3/{1}";
			
            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);

        }

        public async Task<string> GetTicketsHtmlAsync()
        {
            var template = "{0}screen/tickets/{1}";
			
            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);
        }

        public async Task<string> GetResultsHtmlAsync()
        {
            var template = "{0}screen/results/{1}?app=mob";
			
            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId);
            return await GetString(url);
        }

        public async Task<string> GetDrawsHtmlAsync(string drawType, string round)
        {
            var template = "{0}screen/draw/{1}?t={2}&r={3}&app=mob";
			
            // drawType and round go into the query unescaped, so a code from DrawTypeCode such as
            // "MS" and round "1" give t=MS&r=1.
            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId, drawType, round);
            return await GetString(url);
        }

        public async Task<List<Player>> GetPlayersAsync()
        {
            var template = "{0}api/entrylist/{1}?l={2}";

            var url = string.Format(template, baseCorintoServiceUrl, tournamentGroupId, language);
            var response = await GetString(url);
            // Json.NET yields null for a body of null, which the splash screen checks before
            // storing players.
            return JsonConvert.DeserializeObject<List<Player>>(response);
        }

        public async Task<List<Notification>> GetNotificationAsync()
        {

            // Uses its own fixed host instead of either base address, but still filters by group
            // and language.
            var template = "http://ws1.media.example/pusher/hub/list?t={0}&l={1}";

            var url = string.Format(template, tournamentGroupId, language);
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<Notification>>(response);
        }

        public async Task<TournamentGroup> GetTournamentGroupAsync()
        {
            var template = "{0}api/tournamentGroups/{1}";

            // The only JSON call on the first base that sends no language.
            var url = string.Format(template, baseServiceUrl, tournamentGroupId);
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<TournamentGroup>(response);
        }

        public async Task<List<News>> GetNewsAsync(int? maxElements = null)
        {
			// Requests only the current calendar year's news, newest first, through OData
			// $orderby, $filter and $top.
			var url =
				string.Format("{0}api/News/{1}/{2}?$orderby=Date desc&$filter=Year eq {3}", baseServiceUrl, language, tournamentGroupId, DateTime.Now.Year);
	        // maxElements 5 appends &$top=5; null falls back to &$top=100.
	        if (maxElements != null)
		        url = url + "&$top=" + maxElements;
	        else
		        url = url + "&$top=" + 100;
			
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<News>>(response);
        }

        public async Task<List<Menu>> GetMenuAsync(string name)
        {
			var url = 
			    string.Format("{0}api/Menu/{1}/{2}/{3}" , baseServiceUrl, language, tournamentGroupId, name);
		
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<Menu>>(response);
        }
        /// <summary>
        /// categoryId filters galleries with an OData equality test on CategoryId.
        /// </summary>
        public async Task<List<PhotoGalleryItem>> GetPhotoGalleriesAsync(int categoryId)
        {
				var url =
				string.Format("{0}api/PhotoGalleries/{1}/{2}/?$filter=CategoryId eq {3}", baseServiceUrl, language, tournamentGroupId, categoryId);
		
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<PhotoGalleryItem>>(response);
        }

        public async Task<List<PhotoGalleryCategory>> GetPhotoGalleryCategoriesAsync()
        {
			var url =
				string.Format("{0}api/PhotoGalleryCategories/{1}/{2}" , baseServiceUrl, language, tournamentGroupId);
			
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<PhotoGalleryCategory>>(response);
        }

        public async Task<List<VideoGalleryItem>> GetVideoGalleriesAsync(VideoGalleryCategory category)
        {
						// The enum is formatted by its member name inside quotes, as in Category
						// eq 'Name', and the year filter is again the current one.
						var url =
				string.Format("{0}api/VideoGalleries/{1}/{2}/?$filter=Category eq '{3}' and Year eq {4}", baseServiceUrl, language, tournamentGroupId, category, DateTime.Now.Year);
			
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<VideoGalleryItem>>(response);
        }

        public async Task<List<CourtLiveSchedule>> GetLiveSchedule()
        {
			var url =
				string.Format("{0}api/highlights/{1}/", baseCorintoServiceUrl, tournamentGroupId);
			
            var response = await GetString(url);
            return JsonConvert.DeserializeObject<List<CourtLiveSchedule>>(response);
        }

        private async Task<string> GetString(string url)
        {
            // A new HttpClient is created and disposed for each request; GetStringAsync throws
            // HttpRequestException for non-success status codes.
            using var client = new HttpClient();
            return await client.GetStringAsync(url);
        }
    }

    #endregion
}

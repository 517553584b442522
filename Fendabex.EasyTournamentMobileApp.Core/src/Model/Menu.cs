/*
 * Recursive menu node: each entry can nest child Menu items in SubMenu.
 */
using System.Collections.Generic;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    public class Menu
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Href { get; set; }

        public string Caption { get; set; }

        public IEnumerable<Menu> SubMenu { get; set; }

        /// <summary>
        /// Null ParentId or TournamentId means no value was assigned.
        /// </summary>
        public int? ParentId { get; set; }

        public string LanguageId { get; set; }

        public int? TournamentId { get; set; }
    }
}

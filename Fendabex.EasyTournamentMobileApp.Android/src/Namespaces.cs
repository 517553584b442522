// Namespaces the shipped files import; nothing in them is used yet.
namespace Fendabex.EasyTournamentMobileApp.Core.Services { }
namespace Fendabex.EasyTournamentMobileApp.Core.Service { }
namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Extensions { }
namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Views { }

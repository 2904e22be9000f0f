/*
 * Records a game_launch player event with PlayFab when the caller says the player is logged in;
 * otherwise nothing is sent.
 */
using PlayFab;
using PlayFab.ClientModels;

namespace Velvomex.Ohsheep.Analytic
{
    public static class AnalyticsController
    {
        public static void SendplayfabGameLaunchAnalytics(bool isLoggedIn)
        {
            if (isLoggedIn)
            {
                var request = new WriteClientPlayerEventRequest { EventName = "game_launch" };
                PlayFabClientAPI.WritePlayerEvent(request, result => { }, error => { });
            }
        }
    }
}

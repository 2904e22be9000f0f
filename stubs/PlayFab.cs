// Stand-in for the PlayFab client SDK, whose servers can't be reached here.
using System;
using PlayFab.ClientModels;

namespace PlayFab
{
    public class PlayFabError { }
    public static class PlayFabClientAPI
    {
        private static bool loggedIn;

        public static bool IsClientLoggedIn() => loggedIn;

        /// <summary>
        /// Answers at once, failing only on an empty ID, unlike PlayFab, which calls back after a
        /// server reply.
        /// </summary>
        public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            if (string.IsNullOrEmpty(request.CustomId))
            {
                errorCallback(new PlayFabError());
                return;
            }
            loggedIn = true;
            resultCallback(new LoginResult());
        }

        public static void WritePlayerEvent(WriteClientPlayerEventRequest request, Action<WriteEventResponse> resultCallback, Action<PlayFabError> errorCallback)
        {
            Console.WriteLine("PlayFab event: " + request.EventName);
            resultCallback(new WriteEventResponse());
        }
    }
}

namespace PlayFab.ClientModels
{
    public class LoginWithCustomIDRequest { public string CustomId; }
    public class LoginResult { }
    public class WriteClientPlayerEventRequest { public string EventName; }
    public class WriteEventResponse { }
}

/*
 * Logs the device into PlayFab using its unique identifier as custom ID, reporting progress 0
 * first and then calling onSuccess or onFailed from the login result.
 */
using System;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;

namespace Velvomex.Ohsheep.Server
{
    public class ServerController
    {
        public static readonly ServerController SharedInstance = new ServerController();

        public void Create(Action onSuccess, Action onFailed, Action<float> onProgress, MonoBehaviour caller)
        {
            onProgress(0);
            var request = new LoginWithCustomIDRequest { CustomId = SystemInfo.deviceUniqueIdentifier };
            PlayFabClientAPI.LoginWithCustomID(request, result => onSuccess(), error => onFailed());
        }
    }
}

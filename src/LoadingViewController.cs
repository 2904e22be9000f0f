using System.Collections;
using Velvomex.Ohsheep.Analytic;
using Velvomex.Ohsheep.Database;
using Velvomex.Ohsheep.Server;
using DG.Tweening;
using PlayFab;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Velvomex.Ohsheep.Loading
{
    public class LoadingViewController : MonoBehaviour
    {
        public Image loadingImage;
        public Sprite androidSplash;
        public Sprite iOSSplash;
        public Sprite commonSplash;
        public Slider slider;
        private AsyncOperation asyncSceneLoadingProgress;
        private float serverProgress;
        private float sceneProgress;
        private bool sceneLoaded;

        private void Firebase()
        {
        }

        private IEnumerator Start()
        {
            yield return null;
            velvomexstudios.hypercausalplugin.HCController.Instance();

            PlayerWipeController.PlayerBackUpAndRestore();

#if UNITY_ANDROID
            loadingImage.sprite = androidSplash;
#elif UNITY_IOS
            loadingImage.sprite = iOSSplash;
#else
            loadingImage.sprite = commonSplash;
#endif

            slider.value = 0;
            serverProgress = 0;
            sceneProgress = 0;
            sceneLoaded = false;

            DatabaseManager.SetTime("LastLogin", System.DateTime.Now);

            slider.gameObject.SetActive(true);
            StartCoroutine(PreLoadNextScene());

            ServerController.SharedInstance.Create(LoadingSuccessfull, LoadingFailed, UpdateServerProgress, this);

            DOTween.Init();

            // Set the Reminder Time upon starting the game for push notifications
            DatabaseManager.SetTime("LastLogin", System.DateTime.Now);
        }

        private void DeleteAllPMSKeys()
        {
        }


        private void Update()
        {
            // Each source fills half the bar. Scene progress peaks at 0.9 while held, so once the
            // server is done the bar reads 0.5 + 0.45 = 0.95 before the switch.
            slider.value = (serverProgress * 0.5f) + (sceneProgress * 0.5f);

            // Only the server result gates the switch; the held scene finishes loading and
            // activates afterwards. The flag keeps this to a single call.
            if (serverProgress == 1 && sceneLoaded == false)
            {
                sceneLoaded = true;
                LoadNextScene();
                return;
            }
        }

        private void LoadingSuccessfull()
        {
            serverProgress = 1f;
        }

        private void LoadingFailed()
        {
            // A failure also counts as finished, so the game still moves on to the play scene.
            serverProgress = 1f;
        }

        private void UpdateServerProgress(float percentageCompleted)
        {
            // The server reports 0 to 100, so 40 becomes 0.4. Exactly 100 triggers the switch just
            // like success.
            serverProgress = percentageCompleted / 100f;
        }

        private IEnumerator PreLoadNextScene()
        {
            asyncSceneLoadingProgress = SceneManager.LoadSceneAsync("GameEnvironment");
            // Holds the scene back; Unity then stops progress at 0.9, and isDone stays false until
            // activation is allowed.
            asyncSceneLoadingProgress.allowSceneActivation = false;

            while (asyncSceneLoadingProgress.isDone == false)
            {
                sceneProgress = asyncSceneLoadingProgress.progress;
                yield return null;
            }
        }

        private void LoadNextScene()
        {
            //Ping gameload to PlayFab
            AnalyticsController.SendplayfabGameLaunchAnalytics(PlayFabClientAPI.IsClientLoggedIn());
            asyncSceneLoadingProgress.allowSceneActivation = true;
        }

        private void OnDestroy()
        {
            // Unload any unused assets
            Resources.UnloadUnusedAssets();
        }
    }
}

/*
 * Runs a loading controller with a new image and slider, then prints the active scene and slider
 * value.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Velvomex.Ohsheep.Loading;

// Does the engine's part.
var loading = new LoadingViewController { loadingImage = new Image(), slider = new Slider() };
loading.Play();
System.Console.WriteLine(SceneManager.activeScene + " is open, the bar at " + loading.slider.value);

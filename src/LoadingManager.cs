/*
 * Loads build scene 1 asynchronously on start and copies its progress into the slider each frame
 * until loading finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingManager : MonoBehaviour {

    public Slider slider;

	// Use this for initialization
	void Start () {
        StartCoroutine(StartLoading());
	}

    IEnumerator StartLoading()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync(1);

        while (async.progress < 1)
         {
            slider.value = async.progress;
            yield return new WaitForEndOfFrame();
        }

    }

}

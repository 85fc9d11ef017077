using UnityEngine;
using System.Collections;

public class splash : MonoBehaviour {

	// Use this for initialization
    void Awake()
    {
        // Loading in Awake gives the interstitial the whole splash delay to fetch before the menu
        // opens.
        AdmobAd.Instance().LoadInterstitialAd(true);
    }
	void Start () {
        // Started by name, so the string must match the coroutine method below.
        StartCoroutine("Delay");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator Delay()
    {
        yield return new WaitForSeconds(10f);
        // The scene name must match a scene in the build list exactly, including the space.
        Application.LoadLevel("Main Menu");
    }
}

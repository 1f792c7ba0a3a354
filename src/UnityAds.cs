/*
 * Runs a rewarded-video ad flow and a one-time rate prompt. Start initializes the ads SDK once,
 * and Update shows either the rewarded button or its fallback each frame, depending on ad
 * readiness. A finished ad passes through HandleShowResult to RewardedVideoFinished, which grants
 * 3 diamonds, closes the dialog and flashes an image for one second. RateUs stores a flag that
 * hides the rate object and grants the same reward.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour
{
    public bool isRewardedAvaliable;
    public GameObject rewardedBtn;
    /// <summary>
    /// Static so the SDK is initialized only once, even if several instances run Start or the scene
    /// reloads.
    /// </summary>
    private static bool isInitialized = false;

    public string gameID;
    public GameObject DimaondsAddedImage;

    public GameObject rate, video, watchVideoDialog;


    public bool IsRewardedAvaliable()
    {
        return Advertisement.IsReady("rewardedVideo");
    }

    public void Start()
    {
        if (!isInitialized) //check the flag 
        {
            Advertisement.Initialize(gameID, false);
            isInitialized = true;
        }


    }

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions
            {
                resultCallback = HandleShowResult
            };
            // The result arrives later through HandleShowResult; when no ad is ready, nothing
            // happens.
            Advertisement.Show("rewardedVideo", options);
        }
    }

    public void Update()
    {
        if (IsRewardedAvaliable())
        {
            rewardedBtn.SetActive(true);
            video.SetActive(false);
        }
        else
        {
            rewardedBtn.SetActive(false);
            video.SetActive(true);
        }

        // Only RateUs writes this key here, setting it to 1, so once it is set the rate object
        // stays hidden across sessions.
        if (PlayerPrefs.GetInt("RateUsCount") == 1)
        {
            rate.SetActive(false);
        }
        else
        {
            rate.SetActive(true);
        }
    }



    private void HandleShowResult(ShowResult result)
    {
        // Only Finished grants the reward; Skipped and Failed just log.
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                RewardedVideoFinished();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    public void RewardedVideoFinished()
    {
        VariableSystem.AddDiamond(3);
        OnCloseButton();
        StartCoroutine(EnableDisableImage());
        
    }
    IEnumerator EnableDisableImage()
    {
        DimaondsAddedImage.SetActive(true);
        Debug.Log("Enter Image");
        // The wait uses scaled game time, so the image hides after one second of it.
        yield return new WaitForSeconds(1);
        DimaondsAddedImage.SetActive(false);
        Debug.Log("Exit Image");
    }

    public void RateUs()
    {
        PlayerPrefs.SetInt("RateUsCount", 1);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.magic.farm.villa");
        RewardedVideoFinished();

    }

    public void OnRewardedButton()
    {
        watchVideoDialog.SetActive(true);
    }

    public void OnCloseButton()
    {
        watchVideoDialog.SetActive(false);
    }
}

// Example host doing the engine's part: it loads UnityAds, then runs a frame a line of input.
using System;
using UnityEngine;

public static class Example
{
    /// <summary>
    /// Gives each field a fresh GameObject, then calls Start before returning, so the instance is
    /// set up before the first Update.
    /// </summary>
    public static UnityAds Load(string gameID)
    {
        var ads = new UnityAds
        {
            gameID = gameID,
            rewardedBtn = new GameObject("rewardedBtn"),
            video = new GameObject("video"),
            rate = new GameObject("rate"),
            watchVideoDialog = new GameObject("watchVideoDialog"),
            DimaondsAddedImage = new GameObject("DimaondsAddedImage")
        };
        ads.Start();
        return ads;
    }

    public static void Main(string[] args)
    {
        // With no argument the game ID is null.
        var ads = Load(args.Length > 0 ? args[0] : null);
        // The loop starts on an empty line, so one frame runs before any input is read; it ends
        // when ReadLine returns null at end of input.
        for (var line = ""; line != null; line = Console.ReadLine())
        {
            if (line != "")
            {
                // Each line is taken as the name of a public parameterless method; an unknown name
                // makes GetMethod return null, and the ?. skips the call.
                typeof(UnityAds).GetMethod(line, Type.EmptyTypes)?.Invoke(ads, null);
            }
            // Update runs every frame, whether or not a method was called.
            ads.Update();
            Console.WriteLine("diamonds: " + PlayerPrefs.GetInt("Diamond"));
        }
    }
}

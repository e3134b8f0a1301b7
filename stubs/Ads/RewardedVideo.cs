// Stand-in for the ad service (not its code): "shows" a rewarded video by printing that it did,
// then reports back that it was watched to the end.
using System;
using UnityEngine;

namespace Ads
{
    public static class RewardedVideo
    {
        public static void Show(Action<bool> onFinished)
        {
            Engine.Print("ad: rewarded video shown");
            onFinished(true);
        }
    }
}

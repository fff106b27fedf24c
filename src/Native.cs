/*
 * Connects the game to platform services: ads, leaderboards, achievements, Facebook and in-app
 * purchases. On iPhone and Android it registers callbacks with the Facebook and UnityNative
 * bridges and sets achievement and product ids before starting both bridges. The Unity activation
 * callback then sets up ads, the leaderboard and billing. Purchase callbacks either credit coins
 * or turn ads off. Coin products stay in mConsuming between the credit and the store's consume
 * confirmation, so a repeated purchase report is not credited twice. Interstitials follow the ad
 * manager's AdOrder, and AdUpdateTime drives a timer that offers a random rewarded-video gift and
 * pauses ads after the gift is claimed.
 */
using UnityEngine;
using System.Collections.Generic;
using Analytics;

public class Native
{
    /// <summary>
    /// Ticks counted by AdUpdateTime while no gift is shown; once above 300 a gift can be offered.
    /// AdRevardedVideoGiftHide resets it.
    /// </summary>
    public static int mGiftTime = 0;
    /// <summary>
    /// Ticks left during which AdShow shows no interstitial. AdRevardedVideoGift sets it to 120 and
    /// AdUpdateTime counts it down to zero.
    /// </summary>
    public static int mGiftTimeNoAd = 0;
    /// <summary>
    /// True while a gift offer is on screen; it stops mGiftTime from counting and prevents a second
    /// roll.
    /// </summary>
    public static bool mGiftShowed = false;
    public static GiftState mGiftType = GiftState.Coins;
    /// <summary>
    /// Amount the current gift grants: 1 or 2 coins, or 100 or 200 cash, as rolled in AdUpdateTime.
    /// </summary>
    public static int mGiftCount = 0;

    /// <summary>
    /// Ids of coin products already credited whose store consumption is not yet confirmed.
    /// IsConsuming checks this list so the same purchase is not credited a second time.
    /// </summary>
    public static List<string> mConsuming = new List<string>();

    /// <summary>
    /// ServicesNative starts on every platform. The Facebook and UnityNative bridges start only on
    /// iPhone and Android.
    /// </summary>
    public static void Init()
    {
        ServicesNative.Init();

        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            FacebookNative.SetEventActivate(OnFacebookActivate);
            FacebookNative.SetEventConnectionChange(OnFacebookConnectionChange);
            FacebookNative.SetEventConnected(OnFacebookConnected);
            FacebookNative.SetEventRequestedScore(OnFacebookRequestedScore);

            UnityNative.SetEventActivate(OnUnityActivate);
            UnityNative.SetEventRankConnected(OnRankConnected);
            UnityNative.SetEventRankConnectionChange(OnRankConnectionChange);
            UnityNative.SetEventAchievementsLoaded(OnAchievementsLoaded);
            UnityNative.SetEventProductDetails(OnProductDetails);
            UnityNative.SetEventProductsPurchased(OnProductsPurchased);
            UnityNative.SetEventProductsRestored(OnProductsRestored);
            UnityNative.SetEventProductPurchased(OnProductPurchased);
            UnityNative.SetEventProductConsumed(OnProductConsumed);

            // Ids must be set before UnityNative starts, because OnUnityActivate registers the
            // payment ids and OnAchievementsLoaded skips achievements whose id is empty.
            SetAchievementsId();
            SetPaymentsId();

            // Called only after every callback is set, since the UnityNative component fires the
            // activate callback from its own Start.
            FacebookNative.Init();
            UnityNative.Init();
        }
    }

    private static void OnFacebookActivate()
    {
        // Sets the permission scope before the Connect call below.
        FacebookNative.mScope = "public_profile,user_friends,publish_actions";

        // Reconnects only when Player.mFacebook is already true, which OnFacebookConnected sets.
        if (Player.mFacebook)
        {
            FacebookNative.Instance.Connect();
        }
    }

    /// <summary>
    /// Marks Facebook as used so later activations reconnect, submits the stored highscore and
    /// requests the score list; the scores come back through OnFacebookRequestedScore.
    /// </summary>
    private static void OnFacebookConnected()
    {
        Player.mFacebook = true;
        FacebookNative.SubmitScore(Player.GetHighscore());
        FacebookNative.RequestPermissions();
        FacebookNative.RequestScores();
    }

    private static void OnFacebookConnectionChange()
    {
        Interface.mPanelFacebook.SetState(FacebookNative.mConnection);
    }

    private static void OnFacebookRequestedScore()
    {
        // Resubmits and re-sorts only when the player's returned score differs from the local
        // highscore achievement count. For example, a returned 500 against a local 800 submits
        // 800. The panel is refilled in either case.
        if (FacebookNative.mPlayerScore != null && Achievement.mHighscore.mCount != FacebookNative.mPlayerScore.mCount)
        {
            FacebookNative.SubmitScore(Achievement.mHighscore.mCount);
            FacebookNative.SortScore();
        }

        Interface.mPanelFacebook.Fill();
    }

    /// <summary>
    /// Runs from UnityNative's Start. It registers every payment product, starts ads only while the
    /// player still has advertising, and reconnects the leaderboard if it was used before. Billing
    /// is started last, after all products are registered.
    /// </summary>
    private static void OnUnityActivate()
    {
        UnityNative.mAndroidInAppBilling = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

        if (Application.platform == RuntimePlatform.Android)
        {
            UnityNative.mAdInterstitial = "YOUR_ADMOB_ANDROID_INTERSTITIAL_ID";
            UnityNative.mLeaderboard = "CggIwI_OhT0QAhAU";
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            UnityNative.mAdInterstitial = "YOUR_ADMOB_IOS_INTERSTITIAL_ID";
            UnityNative.mLeaderboard = "com.belrora.cmspro.highscore";
        }

        foreach (Payment tmpPayment in Payment.mList)
        {
            UnityNative.RegisterProduct(tmpPayment.mId);
        }

        if (Player.mAdvertising)
        {
            UnityNative.AdInterstitialInit();
            ChartboostNative.Init();
        }

        if (Player.mRank)
        {
            UnityNative.RankConnect();
        }

        UnityNative.InAppBillingInit();
    }

    /// <summary>
    /// Marks the leaderboard as used. SubmitScore sends here because onRank sets the Connected
    /// state before it raises this callback.
    /// </summary>
    private static void OnRankConnected()
    {
        Player.mRank = true;
        UnityNative.SubmitScore(Player.GetHighscore());
    }

    private static void OnRankConnectionChange()
    {
        Interface.mPanelRank.SetState(UnityNative.mRankConnection);
    }

    /// <summary>
    /// Pushes each achievement's percent only for achievements that have an id on this platform,
    /// then sends them all with one submit call.
    /// </summary>
    private static void OnAchievementsLoaded()
    {
        foreach (Achievement tmpAchievement in Achievement.mList)
        {
            if (tmpAchievement.mData.mId != string.Empty)
            {
                UnityNative.SetAchievement(tmpAchievement.mData.mId, tmpAchievement.GetPercent());
            }
        }

        UnityNative.SubmitAchievements();
    }

    private static void OnProductDetails(string id, string price)
    {
        Payment.SetPrice(id, price);
    }

    /// <summary>
    /// Reconciles the pending list first, so a product that is still pending and appears again in
    /// this list is not credited twice. Each product is then handled and the state saved.
    /// </summary>
    private static void OnProductsPurchased(string[] products)
    {
        CheckConsuming(products);

        foreach (string tmpId in products)
        {
            OnProductPurchased(tmpId);
        }

        Player.Save();
    }

    /// <summary>
    /// A restore only reconciles the pending list; it credits nothing.
    /// </summary>
    private static void OnProductsRestored(string[] products)
    {
        CheckConsuming(products);
        Player.Save();
    }

    /// <summary>
    /// Ids that match no payment are ignored. A coin product credits its count and is marked
    /// pending until OnProductConsumed confirms it. Any other payment turns ads off and finishes
    /// the transaction.
    /// </summary>
    private static void OnProductPurchased(string product)
    {
        Payment tmpPayment = Payment.Get(product);
        if (tmpPayment == null) return;

        if(tmpPayment.mCoins)
        {
            // Skips the credit when this id is still pending from an earlier report, but still
            // sends another consume request.
            if (!IsConsuming(product))
            {
                Player.SetCoins(tmpPayment.mCount);
            }

            Consume(product);
            UnityNative.Consume(product);
        }
        else
        {
            AdMobeOff();
            UnityNative.FinishPurchase(product);
        }

        // Logs every known purchase, whether it is coins or ad removal.
        FlurryLogic.Instance.LogInAppPurchase(tmpPayment.mId, tmpPayment.mType.ToString(), tmpPayment.mCount.ToString(), tmpPayment.mPrice);

        Player.Save();
    }

    /// <summary>
    /// The store confirmed consumption, so the id leaves the pending list and a later purchase of
    /// it credits again.
    /// </summary>
    private static void OnProductConsumed(string product)
    {
        SetConsumed(product);
        Player.Save();
    }

    static public bool IsConsuming(string id)
    {
        return (mConsuming.IndexOf(id) == -1 ? false : true);
    }

    static public void Consume(string id)
    {
        // Keeps at most one entry per id.
        if (mConsuming.IndexOf(id) == -1)
        {
            mConsuming.Add(id);
        }
    }

    static public void SetConsumed(string id)
    {
        mConsuming.Remove(id);
    }

    /// <summary>
    /// Rebuilds mConsuming as its intersection with products. For example, pending {a, b} with
    /// products {b, c} leaves {b}. An empty products array clears the list.
    /// </summary>
    static public void CheckConsuming(string[] products)
    {
        List<string> newList = new List<string>();

        foreach (string tmpConsuming in mConsuming)
        {
            foreach (string tmpProduct in products)
            {
                if (tmpConsuming == tmpProduct)
                {
                    newList.Add(tmpProduct);
                }
            }
        }

        mConsuming = newList;
    }

    /// <summary>
    /// Returns early when ads are off or the post-gift pause is still running. Otherwise it shows
    /// an interstitial and then calls LoadContent on the ad manager.
    /// </summary>
    public static void AdShow()
    {
        if (!Player.mAdvertising || mGiftTimeNoAd > 0) return;

        AdShowInterstitial();

        ASingleton<RenridexAds>.Instance.LoadContent();
    }

    /// <summary>
    /// Like AdShow, but it ignores the post-gift pause and does not call LoadContent.
    /// </summary>
    public static void AdShowResignation()
    {
        if (!Player.mAdvertising) return;

        AdShowInterstitial();
    }

    /// <summary>
    /// Clears mGiftShowed before trying the rewarded video, so AdUpdateTime resumes counting.
    /// </summary>
    public static void AdShowRevardedVideo()
    {
        mGiftShowed = false;

        if (ChartboostNative.ShowRewardedVideo())
        {
            FlurryLogic.Instance.LogShowAd("Chartboost Reward Video");
            return;
        }
    }

    /// <summary>
    /// Walks AdOrder one character at a time and shows the first source that can show: E for the ad
    /// manager, U for Unity Ads, C for Chartboost. Letters that match none of these are passed
    /// over. For example, with order CUE and no Chartboost ad, Unity Ads is tried next. If no
    /// source can show, nothing happens.
    /// </summary>
    public static void AdShowInterstitial()
    {
        RenridexAds eccAds = ASingleton<RenridexAds>.Instance;
        string adType;
        for (int i = 0; i < eccAds.AdOrder.Length; i++)
        {
            adType = eccAds.AdOrder[i].ToString();

            if (adType.Equals("E") && eccAds.CanShow())
            {
                eccAds.ShowAd();
                FlurryLogic.Instance.LogShowAd("EccAds");
                break;
            }
            else if (adType.Equals("U") && ServicesNative.IsRewardedVideo())
            {
                Debug.Log("Unity Interstitial Reward Video");
                ServicesNative.ShowInterstitial();
                FlurryLogic.Instance.LogShowAd("Unity Interstitial");
                break;
            }
            else if (adType.Equals("C") && ChartboostNative.ShowInterstitial())
            {
                // Mutes game audio only when the Chartboost interstitial was actually shown.
                Audio.Mute();
                Debug.Log("Interstitial Chartboost");
                FlurryLogic.Instance.LogShowAd("Interstitial Chartboost");
                break;
            }
        }
    }

    /// <summary>
    /// Each call counts the no-ad pause down by one and, while no gift is on screen, counts the
    /// gift timer up. For example, on the 301st counted tick, if a rewarded video is ready, a gift
    /// is rolled and its panel shown; otherwise the check repeats on each later call.
    /// </summary>
    public static void AdUpdateTime()
    {
        if (mGiftTimeNoAd > 0) mGiftTimeNoAd--;

        if (mGiftShowed) return;

        mGiftTime++;

        if (mGiftTime > 300 && AdIsRevardedVideo())
        {
            // Integer Random.Range excludes the upper bound. So 0 or 1 picks the gift type and 1
            // or 2 picks the count, and cash is multiplied by 100.
            mGiftType = (Random.Range(0, 2) == 0 ? GiftState.Coins : GiftState.Cash);
            mGiftCount = Random.Range(1, 3) * (mGiftType == GiftState.Cash ? 100 : 1);
            mGiftShowed = true;
            Interface.mPanelLeftGift.Show();
        }
    }

    /// <summary>
    /// True when Unity Ads or Chartboost has a video ready.
    /// </summary>
    public static bool AdIsRevardedVideo()
    {
        return (ServicesNative.IsRewardedVideo() || ChartboostNative.IsRewardedVideo() ? true : false);
    }

    /// <summary>
    /// Restarts the gift cycle: the timer goes back to zero and the panel is hidden.
    /// </summary>
    public static void AdRevardedVideoGiftHide()
    {
        mGiftTime = 0;
        mGiftShowed = false;
        Interface.mPanelLeftGift.Hide();
    }

    /// <summary>
    /// Grants the rolled gift and starts a 120-tick pause in which AdShow shows nothing.
    /// </summary>
    public static void AdRevardedVideoGift()
    {
        mGiftTimeNoAd = 120;
        if (mGiftType == GiftState.Coins)
        {
            Player.SetCoins(mGiftCount);
        }
        else
        {
            Player.SetCash(mGiftCount);
        }
    }

    /// <summary>
    /// Ad removal: clears the player flag, refreshes the settings panel and saves, so later AdShow
    /// and AdShowResignation calls return early.
    /// </summary>
    public static void AdMobeOff()
    {
        Player.mAdvertising = false;
        Interface.mPanelGameSettings.SetAdvertising();
        Player.Save();
    }

    private static void SetAchievementsId()
    {
        // The macOS editor uses the same ids as Android. Platforms matched by neither branch keep
        // whatever ids they already had.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.OSXEditor)
        {
            AchievementData.SetId(AchievementState.WorkshopRank, "CggIwI_OhT0QAhAA");
            AchievementData.SetId(AchievementState.Tasks, "CggIwI_OhT0QAhAB");
            AchievementData.SetId(AchievementState.Cash, "CggIwI_OhT0QAhAC");
            AchievementData.SetId(AchievementState.Coins, "CggIwI_OhT0QAhAD");
            AchievementData.SetId(AchievementState.PlayerPoints, "CggIwI_OhT0QAhAE");
            AchievementData.SetId(AchievementState.Services, "CggIwI_OhT0QAhAF");
            AchievementData.SetId(AchievementState.ServicesCar1, "CggIwI_OhT0QAhAG");
            AchievementData.SetId(AchievementState.ServicesCar2, "CggIwI_OhT0QAhAH");
            AchievementData.SetId(AchievementState.ServicesCar3, "CggIwI_OhT0QAhAI");
            AchievementData.SetId(AchievementState.ServicesCar4, "CggIwI_OhT0QAhAJ");
            AchievementData.SetId(AchievementState.ServicesCar5, "CggIwI_OhT0QAhAK");
            AchievementData.SetId(AchievementState.ServicesCar6, "CggIwI_OhT0QAhAL");
            AchievementData.SetId(AchievementState.ServicesCar7, "CggIwI_OhT0QAhAM");
            AchievementData.SetId(AchievementState.Auction, "CggIwI_OhT0QAhAN");
            AchievementData.SetId(AchievementState.Replaced, "CggIwI_OhT0QAhAO");
            AchievementData.SetId(AchievementState.Repaired, "CggIwI_OhT0QAhAP");
            AchievementData.SetId(AchievementState.Vulcanized, "CggIwI_OhT0QAhAQ");
            AchievementData.SetId(AchievementState.ComputerRepaired, "CggIwI_OhT0QAhAR");
            AchievementData.SetId(AchievementState.AirRepaired, "CggIwI_OhT0QAhAS");
            AchievementData.SetId(AchievementState.RollsRepaired, "CggIwI_OhT0QAhAT");
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            AchievementData.SetId(AchievementState.WorkshopRank, "com.belrora.cmspro.workshoprank");
            AchievementData.SetId(AchievementState.Tasks, "com.belrora.cmspro.tasks");
            AchievementData.SetId(AchievementState.Cash, "com.belrora.cmspro.cash");
            AchievementData.SetId(AchievementState.Coins, "com.belrora.cmspro.coins");
            AchievementData.SetId(AchievementState.PlayerPoints, "com.belrora.cmspro.playerpoints");
            AchievementData.SetId(AchievementState.Services, "com.belrora.cmspro.services");
            AchievementData.SetId(AchievementState.ServicesCar1, "com.belrora.cmspro.servicescar1");
            AchievementData.SetId(AchievementState.ServicesCar2, "com.belrora.cmspro.servicescar2");
            AchievementData.SetId(AchievementState.ServicesCar3, "com.belrora.cmspro.servicescar3");
            AchievementData.SetId(AchievementState.ServicesCar4, "com.belrora.cmspro.servicescar4");
            AchievementData.SetId(AchievementState.ServicesCar5, "com.belrora.cmspro.servicescar5");
            AchievementData.SetId(AchievementState.ServicesCar6, "com.belrora.cmspro.servicescar6");
            AchievementData.SetId(AchievementState.ServicesCar7, "com.belrora.cmspro.servicescar7");
            AchievementData.SetId(AchievementState.Auction, "com.belrora.cmspro.auction");
            AchievementData.SetId(AchievementState.Replaced, "com.belrora.cmspro.replaced");
            AchievementData.SetId(AchievementState.Repaired, "com.belrora.cmspro.repaired");
            AchievementData.SetId(AchievementState.Vulcanized, "com.belrora.cmspro.vulcanized");
            AchievementData.SetId(AchievementState.ComputerRepaired, "com.belrora.cmspro.computerrepaired");
            AchievementData.SetId(AchievementState.AirRepaired, "com.belrora.cmspro.airrepaired");
            AchievementData.SetId(AchievementState.RollsRepaired, "com.belrora.cmspro.rollsrepaired");
        }
    }

    /// <summary>
    /// iPhone, Android and the macOS editor share one set of product ids; OnUnityActivate registers
    /// each of them with the store.
    /// </summary>
    private static void SetPaymentsId()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.OSXEditor)
        {
            Payment.SetId(PaymentState.Coins_1, "com.belrora.cmspro.coins.1");
            Payment.SetId(PaymentState.Coins_2, "com.belrora.cmspro.coins.2");
            Payment.SetId(PaymentState.Coins_3, "com.belrora.cmspro.coins.3");
            Payment.SetId(PaymentState.Coins_4, "com.belrora.cmspro.coins.4");
            Payment.SetId(PaymentState.Coins_5, "com.belrora.cmspro.coins.5");
            Payment.SetId(PaymentState.Coins_6, "com.belrora.cmspro.coins.6");
            Payment.SetId(PaymentState.AdvertisementOff, "com.belrora.cmspro.advertisement.off");
        }
    }
}

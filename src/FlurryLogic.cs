/*
 * Wraps the analytics service from Flurry.Instance in a scene singleton that starts one session
 * and turns game events into named events with string parameters. Awake lets only the object that
 * Instance resolves to run Init, which configures the service once. Each Log method writes its
 * data to the Unity console and then sends one event whose dictionary keys are fixed labels.
 * LogTutorial is the exception: it keys by tutorial name and appends a count per tutorial kept in
 * PlayerPrefs. The Log methods call Flurry.Instance directly rather than the Service field.
 */
using UnityEngine;
using System.Collections.Generic;
using Analytics;

public class FlurryLogic : MonoBehaviourSingleton<FlurryLogic>
{
    /// <summary>
    /// Null until Init has configured the service.
    /// </summary>
    private IAnalytics Service = null;

    /// <summary>
    /// Serialized, so values set in the Inspector replace these initializers; both keys are passed
    /// to StartSession together.
    /// </summary>
    [Header("Flurry Settings")]
    [SerializeField] string _iosApiKey = "YOUR_IOS_FLURRY_API_KEY";
    [SerializeField] string _androidApiKey = "YOUR_ANDROID_FLURRY_API_KEY";

    void Awake()
    {
        // Reading Instance may resolve to another FlurryLogic already in the scene; only the
        // object it resolves to calls Init, so a second copy does not start another session from
        // Awake.
        if (FlurryLogic.Instance == this)
        {
            Init();
        }
    }

    public void Init()
    {
        // The null check turns later Init calls into no-ops, so a manual call after Awake does not
        // configure the service or start the session again.
        if (this.Service == null)
        {
            this.Service = Flurry.Instance;

            this.Service.SetLogLevel(LogLevel.None);
            this.Service.StartSession(this._iosApiKey, this._androidApiKey);

            Debug.Log("Init Flurry");
        }
    }

    public void LogTutorial(string tutName, string status)
    {
        // The count persists in PlayerPrefs and rises on every call for that name, whatever the
        // status. For example, the first LogTutorial("Garage", "Start") stores 1 and sends
        // {"Garage": "Start count:1"}, and a later call with "Done" sends "Done count:2".
        int count = PlayerPrefs.GetInt("Flurry_" + tutName, 0);
        count++;
        PlayerPrefs.SetInt("Flurry_" + tutName, count);

        Debug.Log("LogTutorial " + tutName + " " + status + " count:" + count);
        Flurry.Instance.LogEvent("Tutorial Status", new Dictionary<string, string>() { { tutName, status + " count:" + count} });
    }

    /// <summary>
    /// The Facebook, Game Center and promo-game events share one shape: the event name is fixed,
    /// eventType becomes the single key and status its value.
    /// </summary>
    public void LogFacebook(string eventType, string status)
    {
        Debug.Log("Facebook " + eventType + " " + status);
        Flurry.Instance.LogEvent("Facebook", new Dictionary<string, string>() { { eventType, status } });
    }

    public void LogGameCenter(string eventType, string status)
    {
        Debug.Log("Game Center " + eventType + " " + status);
        Flurry.Instance.LogEvent("Game Center", new Dictionary<string, string>() { { eventType, status } });
    }

    public void LogPromoGame(string eventType, string status)
    {
        Debug.Log("Promo Game " + eventType + " " + status);
        Flurry.Instance.LogEvent("Promo Game", new Dictionary<string, string>() { { eventType, status } });
    }

    /// <summary>
    /// All four values arrive as strings and are sent unchanged under fixed labels, so the caller
    /// decides how count and price are formatted.
    /// </summary>
    public void LogInAppPurchase(string productId, string productName, string productCount, string productPrice)
    {
        Debug.Log("In App Purchase " + productId + " " + productName + " " + productCount + " " + productPrice);
        Flurry.Instance.LogEvent("In App Purchase", new Dictionary<string, string>() { { "IAP ID", productId }, { "Type", productName }, { "Count", productCount }, { "Price", productPrice } });
    }

    /// <summary>
    /// data must not be null, since the console line reads its fields first; each field is then
    /// sent through ToString.
    /// </summary>
    public void LogBuyBuilding(BuildingData data)
    {
        Debug.Log("Buy Building " + data.mType + " " + data.mName + " " + data.mLevel + " " + data.mInfo + " " + data.mCode + " " + data.mCash + " ");
        Flurry.Instance.LogEvent("Buy Building", new Dictionary<string, string>() { { "Type", data.mType.ToString() }, { "Cash", data.mCash.ToString() }, { "Level", data.mLevel.ToString() }, { "Name", data.mName.ToString() }, { "Info", data.mInfo.ToString() }, { "Code", data.mCode.ToString() } });
    }

    public void LogBuyBuildingElement(BuildingElementData data)
    {
        Debug.Log("Buy Building Element " + data.mTypeElement + " " + data.mType + " " + data.mName + " " + data.mLevel + " " + data.mInfo + " " + data.mID + " " + data.mCode + " " + data.mCash + " ");
        Flurry.Instance.LogEvent("Buy Building Element", new Dictionary<string, string>() { { "ID", data.mID.ToString() }, { "Type", data.mType.ToString() }, { "TypeElement", data.mTypeElement.ToString() }, { "Cash", data.mCash.ToString() }, { "Level", data.mLevel.ToString() }, { "Name", data.mName.ToString() }, { "Info", data.mInfo.ToString() }, { "Code", data.mCode.ToString() } });
    }

    /// <summary>
    /// LogBuyAuctionCar and LogRepairCar both take an Order but send different fields: price
    /// details for a purchase, car and type for a repair.
    /// </summary>
    public void LogBuyAuctionCar(Order data)
    {
        Debug.Log("Buy Auction Car " + data.mCar + " " + data.mCash + " " + data.mCosts + " " + data.mPrice + " ");
        Flurry.Instance.LogEvent("Buy Auction Car ", new Dictionary<string, string>() { { "Car" , data.mCar.ToString()}, { "Cash" , data.mCash.ToString()}, { "Costs" , data.mCosts.ToString()}, { "Price" , data.mPrice.ToString()} });
    }

    public void LogRepairCar(Order data)
    {
        Debug.Log("Repair Car " + data.mCar + " " + data.mType + " ");
        Flurry.Instance.LogEvent("Repair Car ", new Dictionary<string, string>() { { "Car", data.mCar.ToString() }, { "Type", data.mType.ToString() } });
    }

    /// <summary>
    /// The four type fields of the task go out as separate parameters.
    /// </summary>
    public void LogTaskComplete(TaskData data)
    {
        Debug.Log("Task Complete " + data.mType + " " + data.mTypeCyclic + " " + data.mTypeCareer + " " + data.mTypeMaster+ " ");
        Flurry.Instance.LogEvent("Task Complete ", new Dictionary<string, string>() { { "Type", data.mType.ToString() }, { "TypeCyclic", data.mTypeCyclic.ToString() }, { "TypeCareer", data.mTypeCareer.ToString() }, { "TypeMaster", data.mTypeMaster.ToString() } });
    }

    public void LogAchievementComplete(AchievementData data)
    {
        Debug.Log("Achievement Complete " + data.mType + " " + data.mName + " " + data.mInfo + " " + data.mTotal + " " + data.mCode + " ");
        // Code is passed as it is, while every other field goes through ToString.
        Flurry.Instance.LogEvent("Achievement Complete ", new Dictionary<string, string>() { { "Type", data.mType.ToString() }, { "Name", data.mName.ToString() }, { "Info", data.mInfo.ToString() }, { "Total", data.mTotal.ToString() }, { "Code", data.mCode } });
    }

    public void LogEnterCoinsShop(string enterFrom)
    {
        Debug.Log("Enter Coins Shop " + enterFrom + " ");
        Flurry.Instance.LogEvent("Enter Coins Shop ", new Dictionary<string, string>() { { "Enter From", enterFrom } });
    }

    /// <summary>
    /// cost arrives as text, so its format is the caller's choice.
    /// </summary>
    public void LogCoinsSpent(string spentOn, string cost)
    {
        Debug.Log("Coins Spent " + spentOn + " " + cost + " ");
        Flurry.Instance.LogEvent("Coins Spent ", new Dictionary<string, string>() { { "Spent on", spentOn }, { "Cost", cost } });
    }

    public void LogShowAd(string adType)
    {
        Debug.Log("Show Ad " + adType + " ");
        Flurry.Instance.LogEvent("Show Ad ", new Dictionary<string, string>() { { "Ad Type", adType } });
    }

    /// <summary>
    /// Same fields as LogBuyBuilding, plus the car.
    /// </summary>
    public void LogBuyLicence(LicenceData data)
    {
        Debug.Log("Buy Licence " + data.mType + " " + data.mName + " " + data.mLevel + " " + data.mInfo + " " + data.mCode + " " + data.mCash + " "+ data.mCar + " ");
        Flurry.Instance.LogEvent("Buy Licence", new Dictionary<string, string>() { { "Type", data.mType.ToString() }, {"Car", data.mCar.ToString()},{ "Cash", data.mCash.ToString() },{ "Level", data.mLevel.ToString() },{ "Name", data.mName.ToString() },{ "Info", data.mInfo.ToString() },{ "Code", data.mCode.ToString() } });
    }

    /// <summary>
    /// Same fields as LogBuyBuilding, plus the index.
    /// </summary>
    public void LogBuyTool(ToolData data)
    {
        Debug.Log("Buy Tool " + data.mIndex + " " + data.mType + " " + data.mName + " " + data.mLevel + " " + data.mInfo + " " + data.mCode + " " + data.mCash + " ");
        Flurry.Instance.LogEvent("Buy Tool", new Dictionary<string, string>() { { "Index", data.mIndex.ToString() }, { "Type", data.mType.ToString() }, { "Cash", data.mCash.ToString() }, { "Level", data.mLevel.ToString() }, { "Name", data.mName.ToString() }, { "Info", data.mInfo.ToString() }, { "Code", data.mCode.ToString() } });
    }

    /// <summary>
    /// Takes no arguments and reads the static Player level and play time when called, so it
    /// reports the new level only if it runs after the level has been raised.
    /// </summary>
    public void LogPlayerLevelUp()
    {
        Debug.Log("Player Level Up " + Player.mLevel + " " +Helper.ToHoursTimeIncludeZeros(Player.mTime) + " ");
        Flurry.Instance.LogEvent("Player Level Up", new Dictionary<string, string>() { { "Level", Player.mLevel.ToString() }, { "Time Played", Helper.ToHoursTimeIncludeZeros(Player.mTime)} });
    }
}

/*
 * Defines the static catalogue of achievements: for each one its type, translation keys for name
 * and description, the target count and a short code. Init fills the shared list once at startup,
 * and Achievement.Load later builds one runtime entry from each item in that order. The code is
 * the key written to the save file, while mId is a separate identifier filled in afterwards
 * through SetId and passed to the platform when progress is submitted.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementData
{
    /// <summary>
    /// Order of this list becomes the order of Achievement.mList; Init appends, so calling it twice
    /// duplicates every entry.
    /// </summary>
    public static List<AchievementData> mList = new List<AchievementData>();

    public AchievementState mType = AchievementState.None;
    public TranslateState mName = TranslateState.None;
    public TranslateState mInfo = TranslateState.None;
    /// <summary>
    /// Target count: Achievement.GetPercent measures mCount against it and CheckDone treats
    /// reaching it as completion.
    /// </summary>
    public int mTotal;
    /// <summary>
    /// Save-file key; changing an existing code makes saved progress for that achievement stop
    /// loading.
    /// </summary>
    public string mCode = string.Empty;
    /// <summary>
    /// Empty until SetId runs; Achievement.Set(int) submits progress under this value.
    /// </summary>
    public string mId = string.Empty;

    public AchievementData(AchievementState type, TranslateState name, TranslateState info, int total, string code)
    {
        mType = type;
        mName = name;
        mInfo = info;
        mTotal = total;
        mCode = code;
    }

    public static void Init()
    {
        // The highscore entry has a target of -1.
        mList.Add(new AchievementData(AchievementState.Highscore, TranslateState.StatsHighscore, TranslateState.StatsHighscore, -1, "S1"));
        mList.Add(new AchievementData(AchievementState.WorkshopRank, TranslateState.AchWorkshopRank, TranslateState.StatsWorkshopRank, 100, "S2"));
        mList.Add(new AchievementData(AchievementState.Tasks, TranslateState.AchTasks, TranslateState.StatsTasks, 100, "S3"));
        // Cash has the largest target in the table at one million, against 100 for most counters.
        mList.Add(new AchievementData(AchievementState.Cash, TranslateState.AchCash, TranslateState.StatsCash, 1000000, "S4"));
        mList.Add(new AchievementData(AchievementState.Coins, TranslateState.AchCoins, TranslateState.StatsCoins, 5000, "S5"));
        mList.Add(new AchievementData(AchievementState.PlayerPoints, TranslateState.AchPlayerPoints, TranslateState.StatsPlayerPoints, 10000, "S6"));

        mList.Add(new AchievementData(AchievementState.Services, TranslateState.AchServices, TranslateState.StatsServices, 500, "S7"));
        mList.Add(new AchievementData(AchievementState.ServicesCar1, TranslateState.AchServicesCar1, TranslateState.StatsServicesCar1, 100, "S8"));
        mList.Add(new AchievementData(AchievementState.ServicesCar2, TranslateState.AchServicesCar2, TranslateState.StatsServicesCar2, 100, "S9"));
        mList.Add(new AchievementData(AchievementState.ServicesCar3, TranslateState.AchServicesCar3, TranslateState.StatsServicesCar3, 100, "S10"));
        mList.Add(new AchievementData(AchievementState.ServicesCar4, TranslateState.AchServicesCar4, TranslateState.StatsServicesCar4, 100, "S11"));
        mList.Add(new AchievementData(AchievementState.ServicesCar5, TranslateState.AchServicesCar5, TranslateState.StatsServicesCar5, 100, "S12"));
        mList.Add(new AchievementData(AchievementState.ServicesCar6, TranslateState.AchServicesCar6, TranslateState.StatsServicesCar6, 100, "S13"));
        mList.Add(new AchievementData(AchievementState.ServicesCar7, TranslateState.AchServicesCar7, TranslateState.StatsServicesCar7, 100, "S14"));
        mList.Add(new AchievementData(AchievementState.Auction, TranslateState.AchAuction, TranslateState.StatsAuction, 100, "S16"));

        mList.Add(new AchievementData(AchievementState.Replaced, TranslateState.AchReplaced, TranslateState.StatsReplaced, 2000, "S17"));
        mList.Add(new AchievementData(AchievementState.Repaired, TranslateState.AchRepaired, TranslateState.StatsRepaired, 500, "S18"));
        mList.Add(new AchievementData(AchievementState.Vulcanized, TranslateState.AchVulcanized, TranslateState.StatsVulcanized, 50, "S19"));
        mList.Add(new AchievementData(AchievementState.ComputerRepaired, TranslateState.AchComputerRepaired, TranslateState.StatsComputerRepaired, 50, "S20"));
        mList.Add(new AchievementData(AchievementState.AirRepaired, TranslateState.AchAirRepaired, TranslateState.StatsAirRepaired, 50, "S21"));
        mList.Add(new AchievementData(AchievementState.RollsRepaired, TranslateState.AchRollsRepaired, TranslateState.StatsRollsRepaired, 50, "S22"));
    }

    /// <summary>
    /// Assigns the platform identifier to the first entry of the given type and stops; if none
    /// matches, it only logs and nothing changes.
    /// </summary>
    public static void SetId(AchievementState type, string id)
    {
        foreach (AchievementData achievement in mList)
        {
            if (achievement.mType == type)
            {
                achievement.mId = id; return;
            }
        }

        Debug.Log("AchievementData not found:" + type.ToString());
    }
}

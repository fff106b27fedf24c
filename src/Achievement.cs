/*
 * Tracks the player's progress toward each achievement at runtime, reports it to the native
 * platform layer, and saves and restores it. Load must run after AchievementData.Init: it builds
 * one Achievement per data entry, overlays saved values matched by code, then caches the static
 * shortcuts through Get. Gameplay code then calls Set(int) on a cached shortcut, which submits the
 * new percentage, pushes any higher score through the highscore entry and raises the info flag
 * once a goal is reached. Save writes every entry back in the order Load reads it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Achievement
{
    /// <summary>
    /// Holds one entry per AchievementData, in the same order; Load appends to it, so it is
    /// expected to be empty before Load runs.
    /// </summary>
    public static List<Achievement> mList = new List<Achievement>();

    /// <summary>
    /// Filled by Load; Set(int) reads mHighscore.mCount, so no counter may be updated before Load
    /// has run.
    /// </summary>
    public static Achievement mHighscore = null;
    public static Achievement mWorkshopRank = null;
    public static Achievement mTasks = null;
    public static Achievement mCash = null;
    public static Achievement mCoins = null;
    public static Achievement mPlayerPoints = null;

    public static Achievement mServices = null;
    public static Achievement mServicesCar1 = null;
    public static Achievement mServicesCar2 = null;
    public static Achievement mServicesCar3 = null;
    public static Achievement mServicesCar4 = null;
    public static Achievement mServicesCar5 = null;
    public static Achievement mServicesCar6 = null;
    public static Achievement mServicesCar7 = null;
    public static Achievement mAuction = null;

    public static Achievement mReplaced = null;
    public static Achievement mRepaired = null;
    public static Achievement mVulcanized = null;
    public static Achievement mComputerRepaired = null;
    public static Achievement mAirRepaired = null;
    public static Achievement mRollsRepaired = null;

    public AchievementData mData;

    public Sprite mIconDisabled;
    public Sprite mIcon;

    public int mCount;
    public bool mDone;
    /// <summary>
    /// Set together with mDone by CheckDone; while it is true, CheckDone will not fire again.
    /// </summary>
    public bool mShowing;

    public Achievement(AchievementData data)
    {
        mData = data;

        // Icon keys are built from the enum name, so each AchievementState value needs both a
        // "Statistics_<Type>" icon and a "Statistics_<Type>Disabled" icon.
        mIconDisabled = Content.GetIcon("Statistics_" + mData.mType.ToString() + "Disabled");
        mIcon = Content.GetIcon("Statistics_" + mData.mType.ToString());
    }

    public void Set(int count)
    {
        // The argument is added to the stored count, not assigned, so callers pass an increment.
        mCount += count;
        UnityNative.SubmitAchievement(mData.mId, GetPercent());

        // Every counter update also compares the player's highscore with the cached highscore
        // entry and submits it only when it has grown.
        int highscore = Player.GetHighscore();
        if (highscore > mHighscore.mCount)
        {
            mHighscore.mCount = highscore;
            UnityNative.SubmitScore(highscore);
        }

        CheckDone();
    }

    /// <summary>
    /// Overwrites progress for every entry with a matching save code; codes in AchievementData.Init
    /// are distinct, so at most one entry changes, and an unknown code changes nothing.
    /// </summary>
    public static void Set(string code, int count, bool showing, bool done)
    {
        foreach (Achievement achievement in mList)
        {
            if (achievement.mData.mCode == code)
            {
                achievement.mCount = count;
                achievement.mShowing = showing;
                achievement.mDone = done;
            }
        }
    }

    public int GetPercent()
    {
        return Helper.ToPercent(mCount, mData.mTotal);
    }

    public void CheckDone()
    {
        // Fires once: after it sets mDone, later calls do nothing even if the count keeps rising.
        if (!mDone && mCount >= mData.mTotal && !mShowing)
        {
            mDone = true;
            mShowing = true;
            // Only a flag is raised here; showing the notice is left to whatever reads
            // Player.mInfoAchievement.
            Player.mInfoAchievement = true;
        }
    }

    //------------
    // FILE
    //------------

    public static void Save()
    {
        Data.Prepare();

        //SAVE
        Data.AddGroup("Achievements");
        foreach (Achievement achievement in mList)
        {
            // Each record stores code, count, showing and done in this order; Load reads them back
            // by position 0 to 3, so both sides must change together.
            Data.AddData("Achievement", achievement.mData.mCode, achievement.mCount);
            Data.AddValue(achievement.mShowing);
            Data.AddValue(achievement.mDone);
        }

        Data.Save("Achievements.dat");
    }

    public static void Load()
    {
        // Entries are created from the static table first so that saved records have something to
        // match; without a save file every count stays at zero.
        foreach (AchievementData achievement in AchievementData.mList)
            mList.Add(new Achievement(achievement));

        Data.Load("Achievements.dat");

        //LOAD
        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Achievements":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Achievement":
                                Achievement.Set(item.GetString(0), item.GetInt(1), item.GetBool(2), item.GetBool(3));
                                break;
                        }
                    }
                    break;
            }
        }

        //RESET
        mHighscore = Get(AchievementState.Highscore);
        mWorkshopRank = Get(AchievementState.WorkshopRank);
        mTasks = Get(AchievementState.Tasks);
        mCash = Get(AchievementState.Cash);
        mCoins = Get(AchievementState.Coins);
        mPlayerPoints = Get(AchievementState.PlayerPoints);

        mServices = Get(AchievementState.Services);
        mServicesCar1 = Get(AchievementState.ServicesCar1);
        mServicesCar2 = Get(AchievementState.ServicesCar2);
        mServicesCar3 = Get(AchievementState.ServicesCar3);
        mServicesCar4 = Get(AchievementState.ServicesCar4);
        mServicesCar5 = Get(AchievementState.ServicesCar5);
        mServicesCar6 = Get(AchievementState.ServicesCar6);
        mServicesCar7 = Get(AchievementState.ServicesCar7);
        mAuction = Get(AchievementState.Auction);

        mReplaced = Get(AchievementState.Replaced);
        mRepaired = Get(AchievementState.Repaired);
        mVulcanized = Get(AchievementState.Vulcanized);
        mComputerRepaired = Get(AchievementState.ComputerRepaired);
        mAirRepaired = Get(AchievementState.AirRepaired);
        mRollsRepaired = Get(AchievementState.RollsRepaired);
    }

    /// <summary>
    /// Returns the first entry of that type, or logs and returns null when the type was never
    /// added.
    /// </summary>
    public static Achievement Get(AchievementState type)
    {
        foreach (Achievement achievement in mList)
        {
            if (achievement.mData.mType == type)
                return achievement;
        }

        Debug.Log("Not found Achievement: " + type.ToString());
        return null;
    }
}

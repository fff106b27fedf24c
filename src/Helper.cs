using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// Number and time texts, the prices derived from a part's price, and the platform checks.
/// </summary>
public static class Helper
{
	/// <summary>
	/// Cash for one coin: a task pays its coins times 100 in cash on Windows Phone, and a gift is
	/// 1-2 coins or 100-200 cash.
	/// </summary>
	private const int mCoinCash = 100;

	/// <summary>
	/// Thousands are grouped with commas, as the texts write them: 1000000 gives "1,000,000".
	/// </summary>
	public static string ToNumber(int value)
	{
		return value.ToString("N0", CultureInfo.InvariantCulture);
	}

	public static string ToCash(int cash)
	{
		return "$" + ToNumber(cash);
	}

	/// <summary>
	/// The coin price of a cash price, as text.
	/// </summary>
	public static string ToCoins(int cash)
	{
		return ToNumber(ToCoinsVal(cash));
	}

	public static int ToCoinsVal(int cash)
	{
		return cash / mCoinCash;
	}

	/// <summary>
	/// Rounds up, so any price above zero costs at least one coin.
	/// </summary>
	public static int ToCoinsValCeil(int cash)
	{
		return (cash + mCoinCash - 1) / mCoinCash;
	}

	/// <summary>
	/// Whole percent of count in total, rounded down, 0 to 100; a total of zero or less (no goal)
	/// gives 0.
	/// </summary>
	public static int ToPercent(float count, float total)
	{
		if (total <= 0) return 0;
		return Mathf.Clamp(Mathf.FloorToInt(count * 100f / total), 0, 100);
	}

	/// <summary>
	/// "m:ss", with hours in front only when there are any: 125 gives "2:05", 3725 "1:02:05".
	/// </summary>
	public static string ToTime(float seconds)
	{
		TimeSpan time = TimeSpan.FromSeconds(Math.Max(0, (int)seconds));
		return time.Hours > 0 ? string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds) : string.Format("{0}:{1:00}", time.Minutes, time.Seconds);
	}

	/// <summary>
	/// Minutes and seconds however long: 900 gives "15:00".
	/// </summary>
	public static string ToMinutesTime(int seconds)
	{
		seconds = Math.Max(0, seconds);
		return string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
	}

	/// <summary>
	/// Hours, minutes and seconds, each two digits: 3725 gives "01:02:05".
	/// </summary>
	public static string ToHoursTimeIncludeZeros(int seconds)
	{
		seconds = Math.Max(0, seconds);
		return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
	}

	/// <summary>
	/// Rounds to the nearest multiple, never to zero: (437, 10) gives 440 and (3, 10) gives 10.
	/// </summary>
	public static int RoundMultipleIntNoZero(int value, int multiple)
	{
		int result = (value + multiple / 2) / multiple * multiple;
		return result == 0 ? multiple : result;
	}

	/// <summary>
	/// What a client pays for repairing a part: half the part's price.
	/// </summary>
	public static int GetRepairCash(int price)
	{
		return price / 2;
	}

	/// <summary>
	/// What a client pays for replacing a part: the new part and the same work as a repair.
	/// </summary>
	public static int GetReplaceCash(int price)
	{
		return price + GetRepairCash(price);
	}

	public static bool IsWindowsPhone()
	{
		return Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.WSAPlayerX86 || Application.platform == RuntimePlatform.WSAPlayerX64;
	}

	public static bool IsDesktop()
	{
		return Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.LinuxPlayer;
	}

	public static bool IsEditor()
	{
		return Application.isEditor;
	}

	/// <summary>
	/// Seeds Random from the clock, so each start picks differently.
	/// </summary>
	public static void SetRandomSeed()
	{
		UnityEngine.Random.InitState(Environment.TickCount);
	}
}

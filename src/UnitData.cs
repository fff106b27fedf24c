/*
 * Holds the static description of a part, built by parsing one encoded name string. The name holds
 * a prefix, a group and a part, separated by underscores, with an optional ":repairGroup" suffix.
 * A '@' in the part marks a premium base, and a '+' marks a premium variant. The first letter of
 * the group decides the part type and its points. The other constructor arguments are stored as
 * given.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnitData {

	public string mName;
	public string mGroup;
	public string mPart;
	public string mPartGroup;
	public string mRepairGroup;
	public UnitState mType = UnitState.None;
	public PremiumState mPremium;
	public string mPremiumGroup;
	public string mPremiumName;
	public UnitData mPremiumBase;
	public List<UnitData> mPremiums = new List<UnitData>();
	public string mIcon;
	public string mServices;
	public int mLevel;
	public int mPrice;
	public int mPoints;
	public WrenchState mWrench;
	public bool mNotVeryOften;
	public string mDetachDir;
	public string[] mDetached;
	public string mCode = string.Empty;
	public TranslateState mUnitName = TranslateState.None;

	public UnitData(
		string name,
		string detachDir,
		string detached,
		string services,
		int level,
		int price,
		string code,
		TranslateState unitName,
		string icon
	) {
		// This constructor sets the wrench to WrenchState.None.
		Set(name, detachDir, detached, services, level, price, WrenchState.None, code, unitName, icon);
	}

	public UnitData(
		string name,
		string detachDir,
		string detached,
		string services,
		int level,
		int price,
		WrenchState wrench,
		string code,
		TranslateState unitName,
		string icon
	) {
		Set(name, detachDir, detached, services, level, price, wrench, code, unitName, icon);
	}

	private void Set(
		string name,
		string detachDir,
		string detached,
		string services,
		int level,
		int price,
		WrenchState wrench,
		string code,
		TranslateState unitName,
		string icon
	) {

		string[] splits = null;
		string pName = null;

		// Text after the first ':' is the repair group, and text after a second ':' is dropped.
		if(name.IndexOf(':') != -1) {
			splits = name.Split(':');

			name = splits[0];
			this.mRepairGroup = splits[1];
		}

		// The name needs at least two underscores, or splits[1] and splits[2] throw. Segments
		// after the third are ignored.
		splits = name.Split('_');
		this.mGroup = splits[1];

		if(splits[2].IndexOf('@') != -1) {

			this.mPremium = PremiumState.Base;

			pName = name = splits[2].Replace("@", string.Empty);

			this.mPremiumGroup = splits[0] + "_" + this.mGroup + "_" + pName;
		} else if(splits[2].IndexOf('+') != -1) {

			this.mPremium = PremiumState.Part;

			pName = splits[2].Substring(0, splits[2].IndexOf('+'));
			name = splits[2].Replace("+", string.Empty);

			this.mPremiumName = splits[2].Substring(splits[2].IndexOf('+') + 1);

			this.mPremiumGroup = splits[0] + "_" + this.mGroup + "_" + pName;
		} else {
			pName = name = splits[2];
		}

		this.mName = splits[0] + "_" + this.mGroup + "_" + name;
		// The part keys use only the first character of the group; mName keeps the whole group.
		this.mPart = splits[0] + "_" + this.mGroup[0] + "_" + name;
		this.mPartGroup = splits[0] + "_" + this.mGroup[0] + "_" + pName;

		// Checked on the part name after the premium markers are removed.
		this.mNotVeryOften = name.IndexOf("Klocek") != -1 || name.IndexOf("Tarcza") != -1 ? true : false;

		this.mDetachDir = detachDir;
		// Empty entries are dropped, so "a||b" gives two entries and an empty string gives none.
		this.mDetached = detached.Split(new char[]{ '|' }, System.StringSplitOptions.RemoveEmptyEntries);
		this.mServices = services;
		this.mLevel = level;
		this.mPrice = price;
		this.mWrench = wrench;
		this.mCode = code;
		this.mUnitName = unitName;
		this.mIcon = icon;

		// Group 'K' scores 6 if the name contains "Kolo", and 2 otherwise. 'C' and unknown letters
		// keep UnitState.None and 0 points; an unknown letter is also logged.
		switch(this.mGroup[0]) {
		case 'P':
			this.mType = UnitState.Chassis;
			this.mPoints = 4;
			break;
		case 'S':
			this.mType = UnitState.Engine;
			this.mPoints = 6;
			break;
		case 'K':
			this.mType = UnitState.Wheel;
			this.mPoints = (this.mName.Contains("Kolo") ? 6 : 2);
			break;
		case 'O':
			this.mType = UnitState.Window;
			this.mPoints = 8;
			break;
		case 'R':
			this.mType = UnitState.Light;
			this.mPoints = 8;
			break;
		case 'W':
			this.mType = UnitState.Dashboard;
			this.mPoints = 10;
			break;
		case 'C':
			this.mType = UnitState.None;
			break;
		default:
			Debug.Log("Unknown group: " + name);
			break;
		}

		Content.IsUnitUI(this.mIcon);
	}

	// Pobieranie części premium, której nazwa zawiera podany tekst
	public UnitData GetPremiumPart(string premium) {

		// Matches by substring on mPart and returns the first hit in list order, or null.
		foreach(UnitData part in this.mPremiums) {
			if(part.mPart.IndexOf(premium) != -1) {
				return part;
			}
		}

		return null;
	}
}

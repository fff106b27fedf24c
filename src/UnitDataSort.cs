/*
 * Orders UnitData by mLevel ascending, and by mName when levels are equal.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UnitDataSort : IComparer<UnitData>
{
	public int Compare(UnitData x, UnitData y)
	{	
		int l = x.mLevel.CompareTo (y.mLevel);
		if (l != 0)
			return l;
		return x.mName.CompareTo (y.mName);
	}
}

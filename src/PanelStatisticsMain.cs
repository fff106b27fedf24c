/*
 * List page of the statistics screen, whose Back goes straight home.
 */
using UnityEngine;

public class PanelStatisticsMain : PanelMain
{
	public override void Back()
	{
		Home();
	}
}

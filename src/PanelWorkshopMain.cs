/*
 * Root child of the workshop, where Back goes straight Home.
 */
using UnityEngine;
using UnityEngine.UI;
public class PanelWorkshopMain : PanelMain {
    public override void Back() {
		Home();
    }
}

/*
 * Side panel with one button whose click action is supplied by the caller, plus a confirmation
 * flow that moves the current car's order to parking.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRightSingle : PanelSide
{
    public delegate void EventClick();

    Button mButton;

    public override void Awake()
    {
        base.Awake();

        mButton = transform.Find("Button").GetComponent<Button>();
    }

    public void onClick(EventClick func)
    {
        // Each call replaces the previous click action rather than adding to it.
        mButton.onClick.RemoveAllListeners();
        mButton.onClick.AddListener(() =>
        {
            func();
        });
    }

    public void ToParking()
    {
        Interface.mPanelQuestion.Set(TranslateState.CarToParking, onYes, onNo);
        Interface.mPanelQuestion.Show();
    }

    void onNo()
    {

    }

    void onYes()
    {
        // The order is read from Player.mCar before RemoveCar runs, and only then does the panel
        // hide.
        Interface.mPanelParking.Add(Player.mCar.mOrder);
        Player.mWorkshop.RemoveCar();
        Hide();
    }

    public void HideTutorial()
    {
        Hide();
    }

    public void SetInteractable(bool interactable)
    {
        mButton.interactable = interactable;
    }
}

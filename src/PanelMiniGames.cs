/*
 * Switches the scene from the workshop into one of three mini-games. Each Start method activates
 * only the chosen game object and deactivates the other two. It then disables and deactivates the
 * workshop, silently hides the question panel, moves the workshop camera onto the given pivot and
 * enables that game's component. Finally it hides this panel silently.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMiniGames : Panel
{
	private Workshop mWorkshop;
	private GameObject mComputerGame;
	private GameObject mFanBeltGame;
	private GameObject mAirConditioningGame;

	public void StartComputerGame(Transform pivot)
	{
		mComputerGame.SetActive(true);
		mFanBeltGame.SetActive(false);
		mAirConditioningGame.SetActive(false);
		mWorkshop.enabled = false;
		mWorkshop.gameObject.SetActive(false);
		Interface.mPanelQuestion.HideSilent();

		// Both position and rotation are copied, so the view matches the pivot exactly.
		mWorkshop.mCamera.transform.position = pivot.position;
		mWorkshop.mCamera.transform.rotation = pivot.rotation;
		mComputerGame.GetComponent<ComputerGame>().enabled = true;

		HideSilent();
	}

	public void StartFanBeltGame(Transform pivot)
	{
		mComputerGame.SetActive(false);
		mFanBeltGame.SetActive(true);
		mAirConditioningGame.SetActive(false);
		mWorkshop.enabled = false;
		mWorkshop.gameObject.SetActive(false);
		Interface.mPanelQuestion.HideSilent();

		mWorkshop.mCamera.transform.position = pivot.position;
		mWorkshop.mCamera.transform.rotation = pivot.rotation;
		mFanBeltGame.GetComponent<FanBeltGame>().enabled = true;

		HideSilent();
	}

	public void StartAirConditioning(Transform pivot)
	{
		mComputerGame.SetActive(false);
		mFanBeltGame.SetActive(false);
		mAirConditioningGame.SetActive(true);
		mWorkshop.enabled = false;
		mWorkshop.gameObject.SetActive(false);
		Interface.mPanelQuestion.HideSilent();

		mWorkshop.mCamera.transform.position = pivot.position;
		mWorkshop.mCamera.transform.rotation = pivot.rotation;
		mAirConditioningGame.GetComponent<AirConditioning>().enabled = true;

		HideSilent();
	}
}

/*
 * Tutorial hint box with a state text and a next-step text, placed by anchored position. Show
 * always activates it and sets the animator state, while Hide only clears the state, and only if
 * the panel is active and enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTutorial : Panel
{
	private Text mInfo;
	private Text mInfoNext;

	public override void Awake()
	{
		base.Awake();

		mInfo = transform.Find("Info").GetComponent<Text>();
		mInfoNext = transform.Find("InfoNext").GetComponent<Text>();
	}

	public void SetInfo(TranslateState stateInfo, TranslateState eventInfo)
	{
		mInfo.text = Localization.Get(stateInfo);
		mInfoNext.text = Localization.Get(eventInfo);
	}

	public void SetPosition(Vector2 position)
	{
		mRect.anchoredPosition = position;
	}

	public override void Show()
	{
		gameObject.SetActive(true);
		mAnimator.SetBool("state", true);
	}

	public override void Hide()
	{
		if(isActiveAndEnabled)
		{
			mAnimator.SetBool("state", false);
		}
	}
}

/*
 * Generic yes/no dialog. Set stores the localized text and the two callbacks, and one overload
 * formats a number into the text. Each button hides the panel before calling its callback, which
 * may be null.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestion : Panel
{
	public delegate void EventQuestion();

	private Text mQuestion;

	private EventQuestion onYes;
	private EventQuestion onNo;

	public override void Awake()
	{
		base.Awake();

		mQuestion = transform.Find("Question").GetComponent<Text>();
	}

	public void Set(TranslateState state, EventQuestion yes, EventQuestion no = null)
	{
		mQuestion.text = Localization.Get(state);
		onYes = yes;
		onNo = no;
	}

	public void Set(TranslateState state, EventQuestion yes, EventQuestion no, int val)
	{
		mQuestion.text = Localization.Get(state, val);
		onYes = yes;
		onNo = no;
	}

	public void OnYes()
	{
		// Hiding first lets the callback show another panel, including this one, without it being
		// hidden afterwards.
		Hide();
		if(onYes != null)
			onYes();
		Audio.PlayOneTime(SoundType.Tap);

		if(Tutorial.mActive)
			Tutorial.SetNext("Button");
	}

	public void OnNo()
	{
		Hide();
		if(onNo != null)
			onNo();
		Audio.PlayOneTime(SoundType.Tap);
	}
}

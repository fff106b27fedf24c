/*
 * Base for side panels driven by an Animator bool named state. Awake caches the Animator and hides
 * the object, Show activates it and sets the bool, Hide only clears the bool, and HideSilent
 * deactivates at once.
 */
using UnityEngine;

public class PanelSide : MonoBehaviour
{
	[System.NonSerialized]
	public Animator mAnimator;

	public virtual void Awake()
	{
		mAnimator = GetComponent<Animator>();

		gameObject.SetActive(false);
	}

	public virtual void Start() {}

	public virtual void Show()
	{
		gameObject.SetActive(true);

		if(mAnimator.GetBool("state")) { return; }
		mAnimator.SetBool("state", true);
	}

	public virtual void Hide()
	{
		if(!gameObject.activeSelf) { return; }
		if(!mAnimator.GetBool("state")) { return; } 
		mAnimator.SetBool("state", false);
	}

	public virtual void HideSilent()
	{
		gameObject.SetActive(false);
	}
}

/*
 * Base for animated UI panels. Awake caches the Animator and an optional ScrollRect under "Items",
 * places the panel at the anchor origin and deactivates it. ShowSilent activates the panel and
 * registers it in the shared mShowed list, and HideSilent deactivates and unregisters it. The
 * screen blocker turns on whenever a panel shows and off only when the list becomes empty.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class Panel: MonoBehaviour
{
	[System.NonSerialized]
	public Animator     mAnimator;
	[System.NonSerialized]
	public RectTransform mRect;
	[System.NonSerialized]
	public ScrollRect   mScrollRect;
    /// <summary>
    /// Shared by all panels; ShowSilent adds each panel at most once.
    /// </summary>
    public static   List<Panel>   mShowed               = new List<Panel>();
    public virtual  void  Awake ()
    {
		mAnimator               = GetComponent<Animator>();
		Transform Items         = transform.Find("Items");
		if(Items != null)
		{
			mScrollRect         = Items.GetComponent<ScrollRect>();
		}
		mRect                   = gameObject.GetComponent<RectTransform>();
		mRect.anchoredPosition  = Vector2.zero;
		gameObject.SetActive(false);
    }
    public virtual  void  Start()
    {
    }
    public virtual  void  Show()
    {
		ShowSilent();
    }
    public virtual  void  ShowSilent()
    {
		gameObject.SetActive(true);
		mAnimator.SetBool("state", true);
		if(mScrollRect)
		{
			mScrollRect.movementType = ScrollRect.MovementType.Clamped;
		}
		if(mShowed.IndexOf(this) == -1)
		{
			mShowed.Add(this);
		}
		Interface.BlockScreen(true);
    }
    /// <summary>
    /// Hide only switches the animator state, and the panel stays in mShowed until HideSilent runs.
    /// When it is the only registered panel, the blocker fades out.
    /// </summary>
    public virtual  void  Hide()
    {
		if (isActiveAndEnabled) 
		{
			mAnimator.SetBool("state", false);
		}
		if(mShowed.Count == 1)
		{
			Interface.BlockScreenAlphaHide();
		}
    }
    public virtual  void  HideSilent()
    {
		gameObject.SetActive(false);
		if(mScrollRect)
		{
			mScrollRect.movementType = ScrollRect.MovementType.Clamped;
		}
		mShowed.Remove(this);
		if(mShowed.Count == 0)
		{
			Interface.BlockScreen(false);
		}
    }
	public void SetScroll()
	{
		if(mScrollRect == null) 
		{
			return;
		}
		// Elastic scrolling applies only on request; ShowSilent and HideSilent set the rect back
		// to Clamped.
		mScrollRect.movementType = ScrollRect.MovementType.Elastic;
	}
}

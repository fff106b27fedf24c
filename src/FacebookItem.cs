/*
 * Shows a friend's score row, with the profile picture filled in once FacebookNative.mPictures has
 * an entry for the friend's id. Set hides the icon and tries once. Update retries every frame
 * while the icon is hidden, so a picture that arrives later appears without another call.
 */
using UnityEngine;
using UnityEngine.UI;

public class FacebookItem : MonoBehaviour
{
	private Image	            mIcon;
	private Text 	            mName;
	private Text 	            mCount;
    private FacebookScore       mScore;
	
	void Awake()
	{        
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();
	}
	
    void Update()
    {
        if(!mIcon.gameObject.activeSelf)
            SetTexture();
    }

    public void Set(FacebookScore score)
    {
        mIcon.gameObject.SetActive(false);
        mScore = score;

        SetTexture();

        mName.text = mScore.mName;
        mCount.text = Helper.ToNumber(mScore.mCount);
    }

    private void SetTexture()
    {
        if (FacebookNative.mPictures.ContainsKey(mScore.mId))
        {
            // Takes a fixed 64×64 region from the texture origin, with the pivot centered.
            mIcon.sprite = Sprite.Create(FacebookNative.mPictures[mScore.mId], new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f));
            mIcon.gameObject.SetActive(true);
        }
    }
}

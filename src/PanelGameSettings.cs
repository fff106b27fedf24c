/*
 * Drives the game settings panel: music and sound sliders, three graphics-quality buttons, and
 * social-network, leaderboard and ad-removal toggles. Awake finds every child control by path and
 * Start fills in localized labels and the ad-removal payment, so Start must run before the
 * ad-removal purchase can be confirmed. The Facebook, rank and ad buttons each ask a confirmation
 * question through Interface.mPanelQuestion, and the confirm callback does the real change. Player
 * fields hold the chosen values: sliders write volumes and the quality buttons write the quality
 * index.
 */
using UnityEngine;
using UnityEngine.UI;
using Analytics;

public class PanelGameSettings : PanelMain {
	[System.NonSerialized]
	public Slider	mMusic;
	[System.NonSerialized]
	public Slider	mSounds;
	
	/// <summary>
	/// The three quality buttons are tinted by SetColor, with the active level shown in green.
	/// </summary>
	private Button	mButtonLow			= null;
	private Button	mButtonMedium  		= null;
	private Button	mButtonHigh 		= null;
	[System.NonSerialized]
	public Image	mFacebook		= null;
	[System.NonSerialized]
	public Image	mFacebookIcon	= null;
	[System.NonSerialized]
	public Image	mRank			= null;
	[System.NonSerialized]
	public Image	mRankIcon		= null;
	[System.NonSerialized]
	public Button	mAdvertisments		 = null;
	[System.NonSerialized]
	public Image	mAdvertismentsIcon	 = null;
	
	/// <summary>
	/// Both colors start clear and get their real values in Awake, so SetAdvertising only shows the
	/// right tint once Awake has run.
	/// </summary>
	private Color		mColorGreen = Color.clear;
	private Color		mColorRed   = Color.clear;
	
	private Text		mMusicInfo;
	private Text		mSoundsInfo;
	private Text		mGraphicInfo;
	private Text		mMediaInfo;	
	
	private Text		mRestore;

	/// <summary>
	/// Ad-removal product from Payment.Get in Start; ChangeAdvertisments reads its mId, so it stays
	/// null until Start has run.
	/// </summary>
	private Payment		mPaymentAdvertisments;
	// ===============================================================
	// Other functions
	// ===============================================================
	
	public override void	Awake() {
		base.Awake();
		mMusic = transform.Find("SliderMusic").GetComponent<Slider>();
		mSounds = transform.Find("SliderSounds").GetComponent<Slider>();
		mButtonLow   = transform.Find("Graphic/ButtonLow").GetComponent<Button>();
		mButtonMedium = transform.Find("Graphic/ButtonMedium").GetComponent<Button>();
		mButtonHigh  = transform.Find("Graphic/ButtonHigh").GetComponent<Button>();
		mFacebook = transform.Find("Media/Facebook").GetComponent<Image>();
		mFacebookIcon = transform.Find("Media/Facebook/Icon").GetComponent<Image>();
		mRank = transform.Find("Media/Rank").GetComponent<Image>();
		mRankIcon = transform.Find("Media/Rank/Icon").GetComponent<Image>();
		mAdvertisments = transform.Find("Media/Advertisment").GetComponent<Button>();
		mAdvertismentsIcon = transform.Find("Media/Advertisment/Icon").GetComponent<Image>();

		mColorGreen = new Color32(134, 249, 130, 255);
		mColorRed   = new Color32(255, 71, 71, 255);
		
		mMusicInfo 	 = transform.Find("SliderMusic/Info").GetComponent<Text>();
		mSoundsInfo  = transform.Find("SliderSounds/Info").GetComponent<Text>();
		mGraphicInfo = transform.Find("Graphic/Info").GetComponent<Text>();
		mMediaInfo 	 = transform.Find("Media/Info").GetComponent<Text>();
		mRestore 	 = transform.Find("Restore/Text").GetComponent<Text>();

		// The restore-purchases row is kept only on iPhone; on every other platform it is
		// deactivated.
		if (Application.platform != RuntimePlatform.IPhonePlayer)
			transform.Find("Restore").gameObject.SetActive(false);
	}	
	
	public override void	Start() {
		SetAdvertising();
		
		mMusicInfo.text = Localization.Get(TranslateState.Music);
		mSoundsInfo.text = Localization.Get(TranslateState.Sound);
		mGraphicInfo.text = Localization.Get(TranslateState.GraphicsQuality);
		mMediaInfo.text = Localization.Get(TranslateState.Media);
		mRestore.text = Localization.Get(TranslateState.Restore);
		
		mPaymentAdvertisments = Payment.Get(PaymentState.AdvertisementOff);

		// On Windows Phone the Media group is hidden and the sliders and Graphic group move down
		// 50 units to take up the gap.
		if (Helper.IsWindowsPhone()) {
			mMusic.GetComponent<RectTransform>().anchoredPosition += new Vector2(0, -50);
			mSounds.GetComponent<RectTransform>().anchoredPosition += new Vector2(0, -50);
			transform.Find("Media").gameObject.SetActive(false);
			transform.Find("Graphic").GetComponent<RectTransform>().anchoredPosition += new Vector2(0, -50);
		}
	}
	
	// ===============================================================
	// Other functions
	// ===============================================================
	public override void	Back() {
		SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);
	}
	
	// Quality
	public void		SetLow() {
		Player.mQuality = 0;
		QualitySettings.SetQualityLevel(0);
		SetColor(mColorGreen, Color.white, Color.white);
		if (Player.mCar)
			Player.mCar.SetCarMaterial(false);
		
		// The tap sound plays only while the panel is active in the hierarchy, so calling this
		// while the panel is hidden changes quality without a sound.
		if (gameObject.activeInHierarchy)
			Audio.PlayOneTime(SoundType.Tap);
	}
	
	/// <summary>
	/// Same as SetLow with index 1, which also goes to QualitySettings.SetQualityLevel, and the
	/// middle button tinted green.
	/// </summary>
	public void		SetMedium() {
		Player.mQuality = 1;
		QualitySettings.SetQualityLevel(1);
		SetColor(Color.white, mColorGreen, Color.white);
		if (Player.mCar)
			Player.mCar.SetCarMaterial(true);
		
		if (gameObject.activeInHierarchy)
			Audio.PlayOneTime(SoundType.Tap);
	}
	
	public void		SetHigh() {
		Player.mQuality = 2;
		QualitySettings.SetQualityLevel(2);
		SetColor(Color.white, Color.white, mColorGreen);
		if (Player.mCar)
			Player.mCar.SetCarMaterial(true);
		
		if (gameObject.activeInHierarchy)
			Audio.PlayOneTime(SoundType.Tap);
	}
	
	/// <summary>
	/// Arguments map in order to the Low, Medium and High button images.
	/// </summary>
	private void	SetColor(Color low, Color medium, Color high) {
		mButtonLow.image.color = low;
		mButtonMedium.image.color = medium;
		mButtonHigh.image.color = high;
	}
	
	// Advertisements
	public void SetAdvertising() {
		mAdvertisments.interactable = Player.mAdvertising;
		mAdvertisments.image.color = Player.mAdvertising ? mColorGreen : mColorRed;
		mAdvertismentsIcon.color = Player.mAdvertising ? mColorGreen : mColorRed;
	}
	
	// ===============================================================
	// Buttons events
	// ===============================================================
	public void		OnFacebook() {
		// Only the question text depends on the current connection. Both cases confirm to
		// ChangeFacebook, which checks the state again when the answer comes.
		if (FacebookNative.IsConnected() == false) {
			Interface.mPanelQuestion.Set(TranslateState.QuestionFacebookEnable, 
			                             ChangeFacebook);
		} else {
			Interface.mPanelQuestion.Set(TranslateState.QuestionFacebookDisable,
			                             ChangeFacebook);
		}
		
		Interface.mPanelQuestion.Show();
	}
	
	/// <summary>
	/// Connects when disconnected. Otherwise it clears Player.mFacebook before disconnecting.
	/// </summary>
	private void	ChangeFacebook() {
		if (FacebookNative.IsConnected() == false) {
			FacebookNative.Instance.Connect();
		} else {
			Player.mFacebook = false;
			FacebookNative.Disconnect();
		}
	}
	
	public void		OnRank() {
        // On Android the question mentions Google Play. On every other platform it mentions Game
        // Center.
        if (UnityNative.IsRankConnected() == false) {
            Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable, 
            							 ChangeRank);
        } else {
            Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayDisable: TranslateState.QuestionGameCenterDisable, 
		                                 ChangeRank);
		}
		
		Interface.mPanelQuestion.Show();
	}
	
	/// <summary>
	/// Mirrors ChangeFacebook: connects the leaderboard service, or clears Player.mRank and
	/// disconnects.
	/// </summary>
	private void	ChangeRank() {
        if (UnityNative.IsRankConnected() == false) {
            UnityNative.RankConnect();
        } else {
            Player.mRank = false;
            UnityNative.RankDisconnect();
        }
	}

	public void		OnAdvertisments() {
		Interface.mPanelQuestion.Set(TranslateState.QuestionRemoveAds,
		                             ChangeAdvertisments);
		
		Interface.mPanelQuestion.Show();
	}
	
	/// <summary>
	/// Starts the store purchase for the ad-removal product loaded in Start.
	/// </summary>
	private void	ChangeAdvertisments() {
		UnityNative.Purchase(mPaymentAdvertisments.mId);
	}

	/// <summary>
	/// Slider callback: stores the slider value in Player and applies it to the music volume
	/// straight away.
	/// </summary>
	public void		onChangeMusic() {
		Player.mMusic = mMusic.value;
		Audio.SetMusicVolume(Player.mMusic);
	}
	
	public void		onChangeSounds() {
		Player.mSound = mSounds.value;
		Audio.SetSoundVolume(Player.mSound);
	}
	
	public void		OnRestore() {
		UnityNative.RestoreProducts();
	}
}

/*
 * Shows a translated loading label and loads the "Main" scene in the background, showing its
 * progress as a percentage each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour
{
	public Text ValueText;
	private AsyncOperation mAsync;
	private Text mLoading;

	void Awake()
	{
		mLoading = GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>();
	}
	
	void Start()
	{
		Localization.Init();
		
		mLoading.text = Localization.Get(TranslateState.Loading);
		mAsync = SceneManager.LoadSceneAsync("Main");
	}

	void Update()
	{
		if (mAsync == null)
		{
			return;
		}
	
		// Unity reports background scene progress only up to 0.9 until the new scene activates, so
		// progress is scaled by 0.9. A progress of 0.45 shows 50% and 0.9 shows 100%, and the
		// clamp holds the value in the range 0 to 100.
		int percent = Mathf.CeilToInt(mAsync.progress * 100 / 0.90f);
		percent = Mathf.Clamp(percent, 0, 100);
		ValueText.text = percent + "%";
	}
}

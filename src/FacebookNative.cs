/*
 * Wraps the Facebook Unity SDK in a persistent singleton that keeps its results in static fields.
 * Init creates the host object on iOS and Android only. Connect initializes the SDK and logs in,
 * and the state moves between Disconnected, Connecting and Connected through SetConnection, which
 * raises the change callback on every move. Once connected, the Request methods make Graph API
 * calls whose callbacks parse the raw JSON with MiniJSON into the static profile, friend, score,
 * permission and picture fields. Callers register one handler per event through the SetEvent
 * methods, and each setter replaces the previous handler.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Facebook.MiniJSON;
using Facebook.Unity;
using Analytics;

public class FacebookNative : MonoBehaviourSingleton<FacebookNative>
{
	public delegate void EventFacebookNative();
	
	/// <summary>
	/// Each slot holds a single handler, so a second Set call replaces the first rather than adding
	/// to it. The activate handler fires only from Start, so it has to be set before the
	/// component's Start runs.
	/// </summary>
	static EventFacebookNative onEventActivate = null;
	static EventFacebookNative onEventConnected = null;
	static EventFacebookNative onEventConnectionChange = null;
	static EventFacebookNative onEventRequestedScore = null;
	/// <summary>
	/// SetConnection writes this field and raises onEventConnectionChange. IsConnected reads it to
	/// gate the requests that need a session.
	/// </summary>
	public static FacebookConnectionState mConnection = FacebookConnectionState.Disconnected;
	public static string mScope = string.Empty;
	public static List<string> mPermissions = new List<string>();
	public static List<FacebookProfile> mFriends = new List<FacebookProfile>();
	public static List<FacebookScore> mScores = new List<FacebookScore>();
	public static FacebookProfile mPlayer = new FacebookProfile();
	/// <summary>
	/// RequestScoresCallback sets this when a returned entry's id matches UserId. It stays null
	/// until then, so SubmitScore can update the local count only after scores have been fetched.
	/// </summary>
	public static FacebookScore mPlayerScore = null;
	public static Texture mPlayerPicture = null;
	/// <summary>
	/// Keyed by Facebook id; RequestPicture skips ids that already have a texture here.
	/// </summary>
	public static Dictionary<string, Texture2D> mPictures = new Dictionary<string, Texture2D>();
	/// <summary>
	/// AuthCallback fills this from the access token; it stays empty until that callback succeeds.
	/// </summary>
	public static string UserId = string.Empty;
	
	private void Awake()
	{
		// Keeps the component alive across scene loads, so SDK callbacks that arrive after a scene
		// change still find it.
		DontDestroyOnLoad(gameObject);
	}
	
	private void Start()
	{
		// Resets to Disconnected first, which also raises the change callback, and only then fires
		// the activate handler.
		SetConnection(FacebookConnectionState.Disconnected);
		
		if(onEventActivate != null) {
			onEventActivate();
		}
	}

	public static void Init()
	{
		// On other platforms no component is created, so Start never runs and the activate handler
		// never fires.
		if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
			GameObject game = new GameObject("FacebookNative");
			game.AddComponent<FacebookNative>();
		}
	}
	
	public static void SetEventActivate(EventFacebookNative evt)
	{
		onEventActivate = evt;
	}
	public static void SetEventConnected(EventFacebookNative evt)
	{
		onEventConnected = evt;
	}
	public static void SetEventConnectionChange(EventFacebookNative evt)
	{
		onEventConnectionChange = evt;
	}
	public static void SetEventRequestedScore(EventFacebookNative evt)
	{
		onEventRequestedScore = evt;
	}

	static void SetConnection(FacebookConnectionState connection)
	{
		mConnection = connection;

		if(onEventConnectionChange != null) {
			onEventConnectionChange();
		}
	}

	/// <summary>
	/// The first call only initializes the SDK, and login continues from OnInitComplete. Once the
	/// SDK is initialized it goes straight to Login. If the user is already logged in it does
	/// nothing and the state is left unchanged.
	/// </summary>
	public void Connect()
	{
		Debug.Log("FB.IsInitialized:  " + FB.IsInitialized + "      FB.IsLoggedIn: " + FB.IsLoggedIn);

		if(!FB.IsInitialized) {
			FB.Init(OnInitComplete, OnHideUnity);
		}
		else if(FB.IsInitialized && !FB.IsLoggedIn) {
			Login();
		}
	}

	public static void Disconnect()
	{
		FB.LogOut();
		SetConnection(FacebookConnectionState.Disconnected);
	}

	public static bool IsConnected()
	{
		return mConnection == FacebookConnectionState.Connected ? true : false;
	}

	/// <summary>
	/// When the SDK already holds a session, the login dialog is skipped and the state goes
	/// directly to Connected.
	/// </summary>
	private void OnInitComplete()
	{
		if (FB.IsInitialized) {
			FB.ActivateApp();

			if(FB.IsLoggedIn == false) {
				Login();
			}
			else {
				FlurryLogic.Instance.LogFacebook("Login", "Success");
				IsLogged();
			}
		}
	}

	/// <summary>
	/// Pauses game time while the SDK hides Unity (true gives timeScale 0) and resumes it when
	/// Unity is shown again.
	/// </summary>
	static void OnHideUnity(bool state)
	{
		Time.timeScale = state ? 0 : 1;
	}

	public void Login()
	{
		SetConnection(FacebookConnectionState.Connecting);
		
		List<string> permissions = new List<string>(){"public_profile","email","user_friends"};
		FB.LogInWithReadPermissions(permissions, AuthCallback);
	}

	void AuthCallback(ILoginResult result)
	{
		// Checks FB.IsLoggedIn instead of inspecting the result, so a cancelled login and a failed
		// login both fall back to Disconnected.
		if(FB.IsLoggedIn) {
			AccessToken token = AccessToken.CurrentAccessToken;
			UserId = token.UserId;

			Debug.Log(token.UserId);

			foreach(string perm in token.Permissions) {
				Debug.Log(perm);
			}

			FlurryLogic.Instance.LogFacebook("Login", "Success");
			IsLogged();
		}
		else {
			FlurryLogic.Instance.LogFacebook("Login", "Fail");
			SetConnection(FacebookConnectionState.Disconnected);
		}
	}

	/// <summary>
	/// The state-change callback fires before the connected callback, so connected listeners
	/// already see IsConnected as true.
	/// </summary>
	private static void IsLogged()
	{
		SetConnection(FacebookConnectionState.Connected);

		if(onEventConnected != null) {
			onEventConnected();
		}
	}

	//
	// Requesters
	// 

	public static void RequestPlayer()
	{
		if(!IsConnected()) return;

		FB.API("/me?fields=id,first_name,last_name", HttpMethod.GET, RequestPlayerCallback);
	}

	static void RequestPlayerCallback(IResult result)
	{
		// A null or empty error counts as success. Any field missing from the JSON leaves its
		// previous value in mPlayer.
		if(string.IsNullOrEmpty(result.Error)) {
			Dictionary<string, object> record = Json.Deserialize(result.RawResult) as Dictionary<string, object>;
			
			object obj = null;
			if(record.TryGetValue("id", out obj)) {
				mPlayer.mId = (string)obj;
			}
			if(record.TryGetValue("first_name", out obj)) {
				mPlayer.mFirstName = (string)obj;
			}
			if(record.TryGetValue("last_name", out obj)) {
				mPlayer.mLastName = (string)obj;
			}

			Debug.Log("Facebook requested player: " + mPlayer.mFirstName + "|" + mPlayer.mLastName);
		}
		else {
			Debug.Log("Facebook requested player error: " + result.Error);
		}
	}

	public static void RequestFriends()
	{
		if(!IsConnected()) return;
		
		// Friends are capped at 100, and only this single response page is read.
		FB.API("/me?fields=friends.limit(100).fields(id,first_name,last_name)", HttpMethod.GET, RequestFriendsCallback);
	}

	static void RequestFriendsCallback(IGraphResult result)
	{
		if(string.IsNullOrEmpty(result.Error)) {
			// The list is cleared before parsing, so a response without a "friends" key leaves it
			// empty.
			mFriends.Clear();

			Dictionary<string, object> record = Json.Deserialize(result.RawResult) as Dictionary<string, object>;
			
			List<object> datas = new List<object>(); 
			Dictionary<string, object> dict = null;
			object obj = null;

			if(record.TryGetValue("friends", out obj)) {
				datas = (List<object>)((Dictionary<string, object>)obj)["data"];
			}

			foreach(object friendObj in datas) {
				dict = (Dictionary<string, object>)friendObj;

				FacebookProfile profile = new FacebookProfile();

				if(dict.TryGetValue("id", out obj)) {
					profile.mId = (string)obj;
				}
				if(dict.TryGetValue("first_name", out obj)) {
					profile.mFirstName = (string)obj;
				}
				if(dict.TryGetValue("last_name", out obj)) {
					profile.mLastName = (string)obj;
				}

				mFriends.Add(profile);
			}

			Debug.Log("Facebook requested friends: " + mFriends.Count);
		}
		else {
			Debug.Log("Facebook requested friends error: " + result.Error);
		}
	}


	public static void RequestScores()
	{
		if(!IsConnected()) return;

		FB.API("/app/scores?fields=score,user.limit(20)", HttpMethod.GET, RequestScoresCallback);
	}

	static void RequestScoresCallback(IGraphResult result)
	{
		if(string.IsNullOrEmpty(result.Error)) {
			mScores.Clear();

			Dictionary<string, object> scoreList = Json.Deserialize(result.RawResult) as Dictionary<string, object>;
			
			List<object> scoreListResult = new List<object>();
			Dictionary<string, object> scoreData = null;
			Dictionary<string, object> user = null;
			object obj = null;
			
			if(scoreList.TryGetValue("data", out obj)) {
				scoreListResult = (List<object>)obj;
			}
			
			foreach(object scoreObj in scoreListResult) {
				scoreData = (Dictionary<string, object>)scoreObj;

				// An entry without a user object is skipped entirely, and no picture is requested
				// for it.
				if(scoreData.TryGetValue("user", out obj)) {
					user = (Dictionary<string, object>)obj;
				}
				else {
					continue;
				}

				FacebookScore score = new FacebookScore();

				if(user.TryGetValue("id", out obj)) {
					score.mId = (string)obj;
				}
				if(user.TryGetValue("name", out obj)) {
					score.mName = (string)obj;
				}
				if(scoreData.TryGetValue("score", out obj)) {
					// The parsed number arrives boxed as an object, so it is converted rather than
					// cast.
					score.mCount = System.Convert.ToInt32(obj);
				}

				mScores.Add(score);

				if(score.mId == UserId) {
					mPlayerScore = score;
				}

				// Called once per scorer; ids already cached return without a network call.
				RequestPicture(score.mId);
			}

			// Sorting happens before the event fires, so listeners see the scores highest first.
			SortScore();

			if(onEventRequestedScore != null) {
				onEventRequestedScore();
			}

			Debug.Log("Facebook requested scores: " + mScores.Count);
		}
		else {
			Debug.Log("Facebook requested scores error: " + result.Error);
		}
	}

	public static void SortScore()
	{
		mScores.Sort(new FacebookScoreSort());
	}

	public static void RequestPermissions()
	{
		FB.API("/me/permissions", HttpMethod.GET, RequestPermissionsCallback);
	}

	static void RequestPermissionsCallback(IGraphResult result)
	{
		if(string.IsNullOrEmpty(result.Error)) {
			mPermissions.Clear();

			Dictionary<string, object> permissionList = Json.Deserialize(result.RawResult) as Dictionary<string, object>;
			
			List<object> permissionListResult = new List<object>();
			Dictionary<string, object> permissionData = null;
			object obj = null;
			
			if(permissionList.TryGetValue("data", out obj)) {
				permissionListResult = (List<object>)obj;
			}
			
			foreach(object permObj in permissionListResult) {
				permissionData = (Dictionary<string, object>)permObj;
				
				if(permissionData.TryGetValue("permission", out obj)) {
					mPermissions.Add((string)obj);
				}
			}

			Debug.Log("Facebook requested permissions: " + mPermissions.Count);
		}
		else {
			Debug.Log("Facebook requested permissions error: " + result.Error);
		}
	}

	public static void RequestPicture(string facebookId)
	{
		if(mPictures.ContainsKey(facebookId)) return;

		string query = "/{0}/picture?width={1}&height={2}";
		// For example, id "123" produces "/123/picture?width=64&height=64".
		string str = string.Format(query, facebookId, 64, 64);

		FB.API(str, HttpMethod.GET, delegate(IGraphResult result) {
			if(string.IsNullOrEmpty(result.Error)) {
				if(result.Texture != null) {
					// Checked again because two overlapping requests for the same id could both
					// pass the first check, and a second Add would throw.
					if(!mPictures.ContainsKey(facebookId)) {
						mPictures.Add(facebookId, result.Texture);
					}
				}
			}
			else {
				Debug.Log("Facebook requested picture error: " + result.Error);
			}
		});
	}

	/// <summary>
	/// Nothing is cached here: each call downloads again and replaces mPlayerPicture. It uses
	/// UserId, so it should only be called after login has set that value.
	/// </summary>
	public static void RequestPlayerPicture()
	{
		string query = "/{0}/picture?width={1}&height={2}";
		string str = string.Format(query, UserId, 64, 64);
		
		FB.API(str, HttpMethod.GET, delegate(IGraphResult result) {
			if(string.IsNullOrEmpty(result.Error)) {
				if(result.Texture != null) {
					mPlayerPicture = result.Texture;
				}
			}
			else {
				Debug.Log("Facebook requested player picture error: " + result.Error);
			}
		});
	}

	public static void SubmitScore(int count)
	{
		if(!IsConnected()) return;

		// The local entry changes before the server replies, and mScores is not re-sorted here;
		// call SortScore if the order matters.
		if(mPlayerScore != null) {
			mPlayerScore.mCount = count;
		}

		Dictionary<string, string> param = new Dictionary<string, string>();
		// Graph API form parameters are passed as strings.
		param["score"] = count.ToString();

		FB.API("/me/scores", HttpMethod.POST, delegate(IGraphResult result) {
			if(string.IsNullOrEmpty(result.Error)) {
				Debug.Log("Facebook submited score: " + count);
			}
			else {
				Debug.Log("Facebook submited score error: " + result.Error);
			}
		}, param);
	}

	public static void InviteFriends(string title, string message)
	{
		// Only the message and title are supplied. Success is not reported back, and only errors
		// are logged.
		FB.AppRequest(message, null, null, null, 0, string.Empty, title, InviteCallback);
	}

	static void InviteCallback(IAppRequestResult result)
	{
		if(!string.IsNullOrEmpty(result.Error)) {
			Debug.Log("Facebook invited friends error: " + result.Error);
		}
	}
}

/// <summary>
/// Fields start empty and keep that value when the JSON omits the key.
/// </summary>
public class FacebookProfile
{
	public string mId = string.Empty;
	public string mFirstName = string.Empty;
	public string mLastName = string.Empty;
}

public class FacebookScore
{
	public string mId = string.Empty;
	public string mName = string.Empty;
	public int mCount = 0;
}

public class FacebookScoreSort : IComparer<FacebookScore>
{
	public int Compare(FacebookScore s1, FacebookScore s2)
	{
		// The arguments are swapped to sort in descending order. For 50 against 30,
		// 30.CompareTo(50) returns -1, so 50 comes first. List.Sort is unstable, so tied scores
		// have no fixed order.
		return s2.mCount.CompareTo(s1.mCount);
	}
}

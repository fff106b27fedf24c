// Stand-in for the Unity engine's SceneManager: a scene is the roots that the host registered
// (Host.AddScene); loading one replaces the roots not kept across loads.
namespace UnityEngine
{
	public class AsyncOperation
	{
		internal string mScene;
		public float progress { get; private set; }

		/// <summary>A frame of loading: the engine stops at 0.9 until the scene is switched in.</summary>
		internal bool Advance()
		{
			if (progress < 0.9f)
			{
				progress = 0.9f;
				return false;
			}
			progress = 1;
			return true;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			return Runtime.mLoading = new AsyncOperation { mScene = sceneName };
		}
	}
}

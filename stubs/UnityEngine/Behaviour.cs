// Stand-in for the Unity engine's Behaviour and MonoBehaviour: enabled flags, messages found by
// name, and coroutines (run by Runtime each frame).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Behaviour : Component
	{
		private bool mEnabled = true;
		[NonSerialized] internal bool mAwoken;
		[NonSerialized] internal bool mStarted;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value) return;
				mEnabled = value;
				if (mAwoken && gameObject.activeInHierarchy && this is MonoBehaviour b)
				{
					Runtime.Message(b, value ? "OnEnable" : "OnDisable", null);
				}
			}
		}
		public bool isActiveAndEnabled { get { return mEnabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal List<Coroutine> mCoroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			Coroutine c = new Coroutine(methodName, (IEnumerator)Runtime.Invoke(this, methodName, value));
			mCoroutines.Add(c);
			Runtime.Guard(c.Step);
			return c;
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine c in mCoroutines) if (c.mName == methodName) c.mDone = true;
			mCoroutines.RemoveAll(c => c.mDone);
		}
	}

	public sealed class Coroutine
	{
		internal string mName;
		internal bool mDone;
		private IEnumerator mRoutine;
		private float mWaitUntil;

		internal Coroutine(string name, IEnumerator routine)
		{
			mName = name;
			mRoutine = routine;
		}

		/// <summary>Runs to the next yield once its wait is over; WaitForSeconds counts game time.</summary>
		internal void Step()
		{
			if (mDone || Time.time < mWaitUntil) return;
			mDone = !mRoutine.MoveNext();
			// Only WaitForSeconds delays a step; any other yielded value, such as a nested
			// coroutine, resumes on the next step, whereas Unity waits for a nested coroutine to
			// finish.
			if (!mDone && mRoutine.Current is WaitForSeconds wait) mWaitUntil = Time.time + wait.mSeconds;
		}
	}

	public sealed class WaitForSeconds
	{
		internal float mSeconds;
		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}
}

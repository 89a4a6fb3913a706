// Stand-in for the Unity engine's Social API (UnityEngine.SocialPlatforms): a local user that signs in at once; no service is reached.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }

		void Authenticate(Action<bool> callback);
	}

	internal sealed class LocalUser : ILocalUser
	{
		public bool authenticated { get; private set; }

		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			if (callback != null)
				callback(true);
		}
	}
}

namespace UnityEngine
{
	public static class Social
	{
		private static SocialPlatforms.ILocalUser _localUser = new SocialPlatforms.LocalUser();

		public static SocialPlatforms.ILocalUser localUser
		{
			get { return _localUser; }
		}
	}
}

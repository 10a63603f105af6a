// Stand-ins for Unity, Play Games and Mobile Ads: the members called. Sign-in and ads load at once,
// so a coroutine runs only to its first yield.
using System.Collections;
using System.Reflection;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
	public class MonoBehaviour {
		public void StartCoroutine (IEnumerator rutin) => rutin.MoveNext();
		/// <summary>
		/// Only this object is reached, and a missing method is silently skipped; Unity also
		/// reaches the object's other scripts and, by default, reports an error for a message with
		/// no receiver.
		/// </summary>
		public void SendMessage (string metot) => GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}
	public class GameObject {
		public bool activeSelf = true;
		public void SetActive (bool deger) => activeSelf = deger;
	}
	public class Animator {}
	public enum KeyCode { Escape }
	public static class Input {
		public static KeyCode? pressed;
		public static bool GetKeyDown (KeyCode tus) => tus == pressed;
	}
	public static class Time {
		public static float timeScale = 1;
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> degerler = new();
		/// <summary>
		/// Values live only in this static dictionary for the life of the process, unlike Unity,
		/// which saves them to disk.
		/// </summary>
		public static int GetInt (string anahtar) => degerler.GetValueOrDefault(anahtar);
		public static void SetInt (string anahtar, int deger) => degerler[anahtar] = deger;
	}
	public static class Application {
		public static string loadedLevelName;
		public static bool quitting;
		/// <summary>
		/// Only records the name, while Unity would load the scene.
		/// </summary>
		public static void LoadLevel (string sahne) => loadedLevelName = sahne;
		public static void Quit () => quitting = true;
	}
	public static class Social {
		public static ISocialPlatform Active;
		public static ILocalUser localUser => Active.localUser;
		public static void ReportScore (long skor, string tablo, Action<bool> sonuc) => Active.ReportScore(skor, tablo, sonuc);
		public static void ShowLeaderboardUI () => Active.ShowLeaderboardUI();
	}
}
namespace UnityEngine.SocialPlatforms {
	public interface ILocalUser {
		bool authenticated { get; }
		void Authenticate (Action<bool> sonuc);
	}
	public interface ISocialPlatform {
		ILocalUser localUser { get; }
		void ReportScore (long skor, string tablo, Action<bool> sonuc);
		void ShowLeaderboardUI ();
	}
}
namespace UnityEngine.UI {
	public class Text {
		public string text;
	}
}
namespace GooglePlayGames {
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser {
		public static bool refuseSignIn; // set by tests alone
		Dictionary<string, long> scores = new();
		public bool authenticated { get; private set; }
		public ILocalUser localUser => this;
		public static void Activate () => Social.Active = new PlayGamesPlatform();
		public void Authenticate (Action<bool> sonuc) => sonuc(authenticated = !refuseSignIn);
		public void SignOut () => authenticated = false;
		public void ReportScore (long skor, string tablo, Action<bool> sonuc) {
			if (authenticated) scores[tablo] = skor;
			sonuc(authenticated);
		}
		public void ShowLeaderboardUI () => Console.WriteLine("leaderboard: " + string.Join(", ", scores));
	}
}
namespace GooglePlayGames.BasicApi {}
namespace GoogleMobileAds {}
namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build () => new();
		}
	}
	public class InterstitialAd {
		bool loaded;
		public event EventHandler<EventArgs> AdClosed;
		public InterstitialAd (string adUnitId) {}
		public void LoadAd (AdRequest istek) => loaded = true;
		public bool IsLoaded () => loaded;
		public void Show () {
			loaded = false;
			Console.WriteLine("ad shown");
			AdClosed?.Invoke(this, EventArgs.Empty);
		}
		public void Destroy () => loaded = false;
	}
}

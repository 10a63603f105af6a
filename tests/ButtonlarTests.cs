/*
 * Runs Buttonlar one frame per call through Program.Kare and checks the returned status line or
 * the console text captured in cikti. xUnit builds a new instance for each test, so Kur resets
 * misket to 12 and oyunsayisi to 5 each time. Time.timeScale, Application and refuseSignIn are
 * static, so their values carry over between tests.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class ButtonlarTests {
	StringWriter cikti = new();
	Buttonlar b = Program.Kur("misket=12", "oyunsayisi=5");
	public ButtonlarTests () => Console.SetOut(cikti);
	string Kare (string satir) => Program.Kare(b, satir);

	[Fact]
	public void SignInAndOutAndTheScoresKept () {
		Assert.StartsWith("gplcik", Kare(""));
		PlayGamesPlatform.refuseSignIn = true;
		Assert.StartsWith("gplgir", Kare("gplusgir"));
		PlayGamesPlatform.refuseSignIn = false;
		Assert.StartsWith("gplcik", Kare("gplusgir"));
		Assert.StartsWith("gplgir", Kare("gpluscik"));
		Kare("misketkazanbas");
		Kare("leaderboardac");
		Assert.EndsWith("12]\n", cikti.ToString());
	}
	[Fact]
	public void MisketkazanbasAfterFiveGames () {
		Assert.EndsWith("oyunsayisi:0 Tebrikler + 5 bilye kazandınız...", Kare("misketkazanbas"));
		PlayerPrefs.SetInt("oyunsayisi", 3);
		// Three of five games have been played, so the message asks for the remaining 5 - 3 = 2.
		Assert.EndsWith(" 2 Oyun Sonra Tekrar Deneyiniz.", Kare("misketkazanbas"));
		PlayerPrefs.SetInt("oyunsayisi", 5);
		Kare("misketkazanbas");
		Kare("leaderboardac");
		// Two ads are expected, then a leaderboard score of 22, which is 12 plus two rewards of 5.
		Assert.Matches("shown\n.*shown\n.*22]", cikti.ToString());
	}
	[Fact]
	public void MenuButtons () {
		Time.timeScale = 0;
		Assert.Contains("timeScale:1", Kare("devam"));
		Time.timeScale = 0;
		Assert.Contains("timeScale:1", Kare("Escape"));
		Kare("Baslat4");
		Assert.Contains(":oyunsahne4 ", Kare("TekrarOyna"));
		Kare("nasiloynanirtik");
		Assert.Contains("intro:False scene:anamenu ", Kare("Anamenudon"));
		Kare("oyundancik");
		Assert.True(Application.quitting);
	}
}

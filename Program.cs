// The start, doing the engine's part.
using UnityEngine;

public static class Program {
	/// <summary>
	/// Each argument is a key=value pair stored as an int preference before Buttonlar is built and
	/// sent Start, so Start already sees those values.
	/// </summary>
	public static Buttonlar Kur (params string[] ayarlar) {
		foreach (string[] ayar in ayarlar.Select(a => a.Split('='))) PlayerPrefs.SetInt(ayar[0], int.Parse(ayar[1]));
		Buttonlar b = new() { gplgir = new(), gplcik = new(), girisobj = new(), durumkazan = new() };
		b.SendMessage("Start");
		return b;
	}
	public static string Kare (Buttonlar b, string satir) {
		// One input line is one frame: only "Escape" counts as a key press, and the press is
		// cleared on the next line; the line then names a method called before Update.
		Input.pressed = satir == "Escape" ? KeyCode.Escape : null;
		b.SendMessage(satir);
		b.SendMessage("Update");
		return $"{(b.gplcik.activeSelf ? "gplcik" : "gplgir")} intro:{b.girisobj.activeSelf} scene:{Application.loadedLevelName} timeScale:{Time.timeScale} misket:{PlayerPrefs.GetInt("misket")} oyunsayisi:{PlayerPrefs.GetInt("oyunsayisi")} {b.durumkazan.text}";
	}
	static void Main (string[] ayarlar) {
		Buttonlar b = Kur(ayarlar);
		while (!Application.quitting && Console.ReadLine() is string satir) Console.WriteLine(Kare(b, satir));
	}
}

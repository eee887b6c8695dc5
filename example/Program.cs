/*
 * Runs the level-select scripts by hand and prints what they change after each step. It saves the
 * progress passed as the first argument to PlayerPrefs before any Start runs, so every script
 * reads it. It makes one button per later argument, each with an "h" icon and an "s" icon. It then
 * sends Start to the objects in the order they were listed, presses each button through
 * SahneAc.SahneyiAc, and runs 60 rounds of Update. Last, it calls both share methods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays Unity's part for the scripts in src/: builds the level-select scene, sends Start, presses the
/// level buttons, runs some frames of Update, then presses both share buttons, printing what the
/// scripts changed after each step.
/// Arguments: the saved progress (enSonAcilan), then the numbers of the level buttons to press.
/// </summary>
public static class Program {

	static void Main (string[] args) {
		if (args.Length == 0) {
			Console.WriteLine("usage: dotnet run --project example -- <enSonAcilan> [button ...]");
			return;
		}
		// int.Parse throws on an argument that is not a whole number, so nothing is built.
		PlayerPrefs.SetInt("enSonAcilan", int.Parse(args[0]));

		List<GameObject> nesneler = new List<GameObject>();
		GameObject settingIcon = new GameObject("settingIcon");
		settingIcon.AddComponent<settinDondur>();
		SahneAc sahneAc = new GameObject("levelSelect").AddComponent<SahneAc>();
		// The icon is handed over before Start is sent, because the tests show SahneAc's Start
		// deactivating it.
		sahneAc.settingIcon = settingIcon;
		nesneler.Add(settingIcon);
		nesneler.Add(sahneAc.gameObject);

		List<GameObject> butonlar = new List<GameObject>();
		List<UISprite> ikonlar = new List<UISprite>();
		for (int i = 1; i < args.Length; i++) {
			int no = int.Parse(args[i]);
			GameObject buton = new GameObject("button " + no);
			buton.AddComponent<ButonNo>().ButonNokac = no;
			butonlar.Add(buton);
			foreach (string tip in new[] { "h", "s" }) {
				GameObject ikon = new GameObject(buton.name + " icon " + tip);
				ikonlar.Add(ikon.AddComponent<UISprite>());
				KilitAc kilitAc = ikon.AddComponent<KilitAc>();
				kilitAc.tip = tip;
				// SahneKod counts from zero: button 4 gets 3, the same value a press of button 4
				// stores in acilanSahne.
				kilitAc.SahneKod = no - 1;
				nesneler.Add(ikon);
			}
		}
		GameObject zombi = new GameObject("zombie");
		zombi.AddComponent<ZombiIlkDonus>();
		FaceTwit faceTwit = new GameObject("share").AddComponent<FaceTwit>();
		nesneler.Add(zombi);
		nesneler.Add(faceTwit.gameObject);

		Console.WriteLine("== Start");
		// SendMessage skips an object that is already inactive. The settings icon is listed first,
		// so it still gets its own Start before SahneAc's Start deactivates it.
		foreach (GameObject nesne in nesneler) nesne.SendMessage("Start");
		foreach (UISprite ikon in ikonlar) Console.WriteLine(ikon.gameObject.name + ": " + (ikon.enabled ? "shown" : "hidden"));
		Console.WriteLine("settings icon active: " + settingIcon.activeSelf);
		Console.WriteLine("zombie rotation: " + Yaz(zombi.transform.rotation));

		foreach (GameObject buton in butonlar) {
			Console.WriteLine("== press " + buton.name);
			sahneAc.SahneyiAc(buton);
			// Each press overwrites acilanSahne, so only the last accepted button's value remains.
			Console.WriteLine("acilanSahne: " + PlayerPrefs.GetInt("acilanSahne") + ", settings icon active: " + settingIcon.activeSelf);
		}

		Console.WriteLine("== 60 frames of Update");
		// An inactive settings icon gets no Update and stays at the identity rotation. It turns
		// only if a press reactivated it.
		for (int kare = 0; kare < 60; kare++) {
			foreach (GameObject nesne in nesneler) nesne.SendMessage("Update");
		}
		Console.WriteLine("settings icon active: " + settingIcon.activeSelf + ", rotation: " + Yaz(settingIcon.transform.rotation));

		Console.WriteLine("== press share buttons");
		faceTwit.FaceAc();
		faceTwit.TwitAc();
	}

	static string Yaz (Quaternion q) {
		// The order is x, y, z, w, rounded to three decimals.
		return string.Format("({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", q.x, q.y, q.z, q.w);
	}
}

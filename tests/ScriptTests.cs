/*
 * xUnit tests that build objects in memory and call Start and Update through SendMessage. Each
 * test checks either PlayerPrefs or the lines the engine printed to the captured console.
 * PlayerPrefs and Console.Out are static, so parallel runs are off and each test sets the keys it
 * later reads.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// PlayerPrefs and standard output are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Sahne {
	// An object carrying one script, as the scene editor makes it.
	public static T Nesne<T> (string ad) where T : Component, new() {
		// The GameObject constructor has already added a Transform, so rotation reads work at
		// once.
		return new GameObject(ad).AddComponent<T>();
	}

	// What the engine's stand-in printed (scenes asked for, URLs opened) while the action ran.
	public static string Cikti (Action action) {
		TextWriter eski = Console.Out;
		StringWriter yazi = new StringWriter();
		Console.SetOut(yazi);
		// finally puts the old writer back even when the action throws, so later output is not
		// lost.
		try { action(); } finally { Console.SetOut(eski); }
		return yazi.ToString();
	}
}

public class SahneAcTests {
	/// <summary>
	/// xUnit makes a new class instance for each test, so every test gets a fresh, active icon.
	/// </summary>
	readonly GameObject settingIcon = new GameObject("settingIcon");

	SahneAc LevelSelect (int enSonAcilan) {
		PlayerPrefs.SetInt("enSonAcilan", enSonAcilan);
		// -1 marks that no press has been stored. PlayerPrefs keeps values between tests, so a
		// value left by an earlier test could otherwise pass as this test's result.
		PlayerPrefs.SetInt("acilanSahne", -1);
		SahneAc sahneAc = Sahne.Nesne<SahneAc>("levelSelect");
		sahneAc.settingIcon = settingIcon;
		sahneAc.gameObject.SendMessage("Start");
		return sahneAc;
	}

	static GameObject Buton (int no) {
		ButonNo buton = Sahne.Nesne<ButonNo>("buton" + no);
		buton.ButonNokac = no;
		return buton.gameObject;
	}

	[Fact]
	public void NextButtonInLineLoadsItsScene () {
		SahneAc sahneAc = LevelSelect(3);
		Assert.False(settingIcon.activeSelf);

		string cikti = Sahne.Cikti(() => sahneAc.SahneyiAc(Buton(4)));

		Assert.Equal("LoadLevelAsync Seh_04" + Environment.NewLine, cikti);
		Assert.Equal(3, PlayerPrefs.GetInt("acilanSahne"));
		Assert.True(settingIcon.activeSelf);
	}

	[Fact]
	public void EveryUnlockedButtonLoadsTheSceneItsWheelReuses () {
		SahneAc sahneAc = LevelSelect(50);
		for (int no = 1; no <= 50; no++) {
			// The lambda runs at once inside Cikti, so it reads the current no.
			string cikti = Sahne.Cikti(() => sahneAc.SahneyiAc(Buton(no)));
			// Scene names repeat every ten buttons. For example, no = 23 gives 22 % 10 + 1 = 3,
			// which is "Seh_03", and no = 10 gives "Seh_10".
			Assert.Equal("LoadLevelAsync Seh_" + ((no - 1) % 10 + 1).ToString("00") + Environment.NewLine, cikti);
			Assert.Equal(no - 1, PlayerPrefs.GetInt("acilanSahne"));
		}
	}

	/// <summary>
	/// With enSonAcilan 3, the next button in line is 4, so 5 is locked. With 50, button 51 would
	/// be next but lies above 50.
	/// </summary>
	[Theory]
	[InlineData(3, 5)]   // locked: past the next in line
	[InlineData(50, 51)] // next in line, but no such button
	public void LockedOrUnknownButtonChangesNothing (int enSonAcilan, int no) {
		SahneAc sahneAc = LevelSelect(enSonAcilan);

		string cikti = Sahne.Cikti(() => sahneAc.SahneyiAc(Buton(no)));

		Assert.Equal("", cikti);
		Assert.Equal(-1, PlayerPrefs.GetInt("acilanSahne"));
		Assert.False(settingIcon.activeSelf);
	}

	[Fact]
	public void ButtonWithoutButonNoThrows () {
		SahneAc sahneAc = LevelSelect(3);
		// The bare object has no ButonNo, so reading its number fails.
		Assert.Throws<NullReferenceException>(() => sahneAc.SahneyiAc(new GameObject("buton")));
	}
}

public class KilitAcTests {
	/// <summary>
	/// The progress is fixed at 3. An "h" icon is shown below 3, left alone at 3 and hidden above
	/// it. An "s" icon is shown above 3 and hidden at 3.
	/// </summary>
	[Theory]
	[InlineData("h", 2, false, true)]  // done
	[InlineData("h", 3, false, false)] // next in line: keeps its default
	[InlineData("h", 4, true, false)]
	[InlineData("s", 4, false, true)]  // locked
	[InlineData("s", 3, true, false)]
	public void IconFollowsSavedProgress (string tip, int sahneKod, bool varsayilan, bool gorunur) {
		PlayerPrefs.SetInt("enSonAcilan", 3);
		UISprite sprite = Sahne.Nesne<UISprite>(tip);
		// Each starting value that differs from the expected one shows that Start changed it.
		sprite.enabled = varsayilan;
		KilitAc kilitAc = sprite.gameObject.AddComponent<KilitAc>();
		kilitAc.tip = tip;
		kilitAc.SahneKod = sahneKod;

		sprite.gameObject.SendMessage("Start");

		Assert.Equal(gorunur, sprite.enabled);
	}
}

public class FaceTwitTests {
	[Fact]
	public void ShareButtonsOpenTheirPages () {
		FaceTwit faceTwit = Sahne.Nesne<FaceTwit>("share");

		string cikti = Sahne.Cikti(() => { faceTwit.FaceAc(); faceTwit.TwitAc(); });

		Assert.Equal(
			"OpenURL https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.syviLio.zombieisland" + Environment.NewLine +
			"OpenURL http://twitter.com/home?status=http://play.google.com/store/apps/details?id=com.syviLio.zombieisland" + Environment.NewLine,
			cikti);
	}
}

public class ZombiIlkDonusTests {
	[Fact]
	public void NewZombiesFaceRandomWaysAboutY () {
		// Twenty zombies make it very unlikely that every random turn comes out the same.
		Quaternion[] yonler = Enumerable.Range(0, 20).Select(i => {
			ZombiIlkDonus zombi = Sahne.Nesne<ZombiIlkDonus>("zombi" + i);
			zombi.gameObject.SendMessage("Start");
			return zombi.transform.rotation;
		}).ToArray();

		Assert.All(yonler, q => { Assert.Equal(0f, q.x); Assert.Equal(0f, q.z); });
		Assert.True(yonler.Select(q => q.y).Distinct().Count() > 1);
		// The yaw is a whole degree, 0 to 359.
		Assert.All(yonler, q => {
			// The yaw is 2·atan2(y, w) in degrees, moved into 0 to 360. For example, y = w = sin
			// 45° gives 2·45 = 90.
			double derece = (2 * Math.Atan2(q.y, q.w) * 180 / Math.PI + 360) % 360;
			Assert.Equal(Math.Round(derece), derece, 2);
		});
	}
}

public class SettinDondurTests {
	[Fact]
	public void EachFrameTurnsTheIconHalfADegreeClockwise () {
		settinDondur icon = Sahne.Nesne<settinDondur>("settingIcon");
		for (int i = 0; i < 60; i++) icon.gameObject.SendMessage("Update");

		Quaternion q = icon.transform.rotation;
		// After 60 frames of -0.5° each, the icon has turned -30° about Z. The quaternion's
		// half-angle is -15°, so z ≈ -0.2588 and w ≈ 0.9659.
		double yarim = -15 * Math.PI / 180;
		Assert.Equal(0f, q.x);
		Assert.Equal(0f, q.y);
		// Four decimal places allow for float error built up over 60 multiplications.
		Assert.Equal(Math.Sin(yarim), q.z, 4);
		Assert.Equal(Math.Cos(yarim), q.w, 4);
	}
}

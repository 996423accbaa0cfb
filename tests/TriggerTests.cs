using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TriggerTests : Scene {
	
	[Fact]
	public void BridgeZonesHideTheirBridgeAndDoorsAndPlayTheirClip () {
		MyCameraControl player = Add<MyCameraControl>("Player");
		Engine.Frame(0.1f);
		// False means the zone object was destroyed during the contact.
		Assert.False(Contact(player, "Kopruacma"));
		Assert.All(new[] { "Kopruacma1", "Kopru1", "Kopru11", "door1", "door11" }, f => Assert.False(Field(player, f).activeSelf));
		Assert.True(Field(player, "Kopru2").activeSelf);
		// Add gave AllMusic 9 clips, so indices 7 and 8 are the last two.
		Assert.Same(player.AllMusic[7], Played(player).Last());
		
		Contact(player, "Kopruacma2");
		Assert.All(new[] { "Kopruacma2", "Kopru2", "Kopru22", "door2", "door22" }, f => Assert.False(Field(player, f).activeSelf));
		Assert.Same(player.AllMusic[8], Played(player).Last());
	}
	
	[Fact]
	public void EachPickUpHidesItsPairAndPlaysItsClip () {
		MyCameraControl player = Add<MyCameraControl>("Player");
		OnlyFreeObje more = player.gameObject.AddComponent<OnlyFreeObje>();
		Engine.Assign(more, 9);
		Engine.Frame(0.1f);
		for (int n = 1; n <= 13; n++) {
			Component script = n <= 6 ? player : more;
			// Gives each pick-up's pair: n = 3 gives FreeObje30, n = 8 gives FreeObje80 and n = 11
			// gives FreeObje11x. Pick-ups 1 to 6 are on MyCameraControl with clip n; pick-ups 7 to
			// 13 are on OnlyFreeObje with clip n - 7, so FreeObje7 plays that script's clip 0.
			string pair = n <= 6 ? n + "0" : n <= 9 ? n + "0" : n + "x";
			Contact(player, "FreeObje" + n);
			Assert.False(Field(script, "FreeObje" + n).activeSelf);
			Assert.False(Field(script, "FreeObje" + pair).activeSelf);
			Assert.Same((n <= 6 ? player.AllMusic[n] : more.AllMusic[n - 7]), Played(player).Last());
		}
		Assert.Equal(13, Played(player).Count);
	}
	
	[Fact]
	public void EffectZonesShowTheirObjectAndSilZonesHideTheirs () {
		PatlamaEffect effects = Add<PatlamaEffect>("Car");
		Engine.Frame(0.1f);
		for (int n = 0; n <= 8; n++) {
			// Zone 0 uses the bare names Olustur and Sil.
			string suffix = n == 0 ? "" : n.ToString();
			Assert.False(Field(effects, "Olustur" + suffix).activeSelf);
			Assert.False(Contact(effects, "Olustur" + suffix));
			Assert.True(Field(effects, "Olustur" + suffix).activeSelf);
			Contact(effects, "Sil" + suffix);
			Assert.False(Field(effects, "Sil" + suffix).activeSelf);
		}
	}
	
	/// <summary>
	/// Keeps the named zone in the trigger, one stay a frame of half a second, and gives the stay at
	/// which each watched object first changed, and the one at which the zone went.
	/// </summary>
	static Dictionary<string, int> Staged (Component script, string zoneName, params string[] watched) {
		Dictionary<string, int> changedAt = new Dictionary<string, int>();
		Engine.Frame(0.5f);
		Dictionary<string, bool> before = watched.ToDictionary(f => f, f => Field(script, f).activeSelf);
		Collider zone = new GameObject(zoneName).AddComponent<Collider>();
		// After a warm-up frame, each stay follows a frame of 0.5 s, so stay s comes after s
		// half-seconds. The loop ends once the zone is destroyed or after 39 stays. A key missing
		// from the result means that object never changed.
		for (int stay = 1; zone.gameObject && stay < 40; stay++) {
			Engine.Frame(0.5f);
			script.gameObject.SendMessage("OnTriggerStay", zone);
			foreach (string f in watched)
				if (!changedAt.ContainsKey(f) && Field(script, f).activeSelf != before[f])
					changedAt[f] = stay;
			if (!zone.gameObject)
				changedAt[zoneName] = stay;
		}
		return changedAt;
	}
	
	[Fact]
	public void StagedBombsAppearAtTheirTimesWhileTheZoneStays () {
		Sirali4Seri four = Add<Sirali4Seri>("Road");
		// In Sirali4Seri, BOMB2 to BOMB4 come two stays (one second) apart, and the zone goes one
		// stay after BOMB4. SiraliPatlama below spaces its bombs six stays apart, and
		// SiraliPatlama3 shows them in reverse order.
		Assert.Equal(new Dictionary<string, int> { { "DOORXX", 1 }, { "BOMB1", 1 }, { "BOMB2", 3 }, { "BOMB3", 5 }, { "BOMB4", 7 }, { "DOORX", 7 }, { "BombSystemS", 8 } },
			Staged(four, "BombSystemS", "DOORXX", "BOMB1", "BOMB2", "BOMB3", "BOMB4", "DOORX"));
		Assert.Equal(four.AllMusic.Take(3), Played(four));
		SiraliPatlama five = Add<SiraliPatlama>("Road");
		Assert.Equal(new Dictionary<string, int> { { "DOORXX", 2 }, { "BOMB0", 4 }, { "BOMB1", 10 }, { "BOMB2", 16 }, { "BOMB3", 22 }, { "BOMB4", 28 }, { "DOORX", 28 }, { "BombSystemY", 29 } },
			Staged(five, "BombSystemY", "DOORXX", "BOMB0", "BOMB1", "BOMB2", "BOMB3", "BOMB4", "DOORX"));
		Assert.Equal(five.AllMusic.Take(5), Played(five));
		SiraliPatlama3 third = Add<SiraliPatlama3>("Road");
		Assert.Equal(new Dictionary<string, int> { { "BOMB3", 2 }, { "BOMB2", 8 }, { "BOMB1", 13 }, { "DOORX", 13 }, { "DOORXX", 13 }, { "BombSystemK", 14 } },
			Staged(third, "BombSystemK", "BOMB3", "BOMB2", "BOMB1", "DOORX", "DOORXX"));
		Assert.Equal(third.AllMusic.Take(3), Played(third));
		Assert.False(third.BOMBTetikK);
	}
	
	[Fact]
	public void StartLightTurnsGreenAfterThreeSecondsAndOffAfterNine () {
		StartLight light = Add<StartLight>("Light");
		// Frame n ends at 0.5 n seconds. The light is red through frame 6 (3 s), green from frame
		// 7 (3.5 s) through frame 18 (9 s), and off at frame 19. The barriers count as up only
		// while both are active.
		for (int frame = 1; frame <= 19; frame++) {
			Engine.Frame(0.5f);
			bool green = frame >= 7 && frame <= 18;
			Assert.Equal(green, light.GRENN.activeSelf);
			Assert.Equal(frame < 7, light.REDD.activeSelf);
			Assert.Equal(frame < 7, light.Engel1.activeSelf && light.Engel2.activeSelf);
		}
	}
	
	[Fact]
	public void BombZonesShowTheirBombHideTheirDoorsAndGo () {
		Tetik1 bombs = Add<Tetik1>("Player");
		Engine.Frame(0.4f);
		foreach (string bomb in new[] { "BOMB1", "BOMB2", "BOMB3", "BOMBX", "BOMB4" })
			Assert.False(Field(bombs, bomb).activeSelf);
		// Each tuple gives a zone, the suffix of the bomb and doors it governs, and a clip index.
		// For example, BombSystem1 shows BOMB2 and hides DOOR2, DOOR22 and DOOR222.
		foreach ((string zone, string set, int clip) in new[] { ("BombSystem", "1", 0), ("BombSystem1", "2", 1), ("BombSystem4", "4", 1), ("BombSystemX", "X", 1) }) {
			Assert.False(Contact(bombs, zone));
			Assert.True(Field(bombs, "BOMB" + set).activeSelf);
			Assert.All(new[] { set, set + set, set + set + set }, d => Assert.False(Field(bombs, "DOOR" + d).activeSelf));
			Assert.Same(bombs.AllMusic[clip], Played(bombs).Last());
		}
		Assert.True(bombs.BOMB11.activeSelf);
	}
	
	[Fact]
	public void SecondBombFiresOnlyAfterItsTimeOfStayInAll () {
		Tetik1 bombs = Add<Tetik1>("Player");
		Engine.Frame(0.4f);
		Collider zone = new GameObject("BombSystem2").AddComponent<Collider>();
		// Two stays at clock 0.4 are not enough. After a frame moves the clock to 0.8, one more
		// stay shows BOMB3 and destroys the zone.
		bombs.gameObject.SendMessage("OnTriggerStay", zone);
		bombs.gameObject.SendMessage("OnTriggerStay", zone);
		Engine.Frame(0.4f);
		Assert.False(bombs.BOMB3.activeSelf);
		
		bombs.gameObject.SendMessage("OnTriggerStay", zone);
		Assert.True(bombs.BOMB3.activeSelf);
		Assert.False(bombs.DOOR3.activeSelf || bombs.DOOR33.activeSelf || bombs.DOOR333.activeSelf);
		Assert.False(zone.gameObject);
	}
	
	[Fact]
	public void CountdownFallsByDeltaTimeAndHeartsVanishWithTheirSounds () {
		YereDusme hearts = Add<YereDusme>("Player");
		Engine.Frame(0.5f);
		Engine.Frame(0.25f);
		// Two frames of 0.5 and 0.25 s take the count from 550 to 549.25. ToString uses the
		// current culture, as the text is expected to.
		Assert.Equal((549.25f).ToString(), hearts.kalpsay.text);
		
		Assert.False(Contact(hearts, "KALP"));
		Assert.False(Contact(hearts, "KALP1"));
		Assert.Equal(new[] { hearts.music, hearts.Music2 }, Played(hearts));
		
		hearts.puan = 1.55f;
		Engine.Frame(0.5f);
		Assert.False(hearts.oyunsonu.activeSelf);
		Engine.Frame(0.1f);
		Assert.True(hearts.oyunsonu.activeSelf);
	}
	
	void Pushes<T> (string bombField, float radius) where T : MonoBehaviour, new() {
		Engine.Start("race");
		Add<T>("Bomb" + bombField);
		Rigidbody near = new GameObject("Near").AddComponent<Rigidbody>();
		near.gameObject.AddComponent<Collider>();
		// Near sits halfway to the radius on +x and far sits just past it on z, so only near is
		// pushed: away along +x and, from the lift, upward.
		near.transform.position = new Vector3(radius / 2, 0, 0);
		Rigidbody far = new GameObject("Far").AddComponent<Rigidbody>();
		far.gameObject.AddComponent<Collider>();
		far.transform.position = new Vector3(0, 0, radius + 1);
		
		Engine.Frame(0.1f);
		float pushed = near.velocity.x;
		Assert.True(pushed > 0);
		Assert.True(near.velocity.y > 0);
		Engine.Frame(0.1f);
		Assert.Equal(2 * pushed, near.velocity.x, 3);
		Near(new Vector3(0, 0, 0), far.velocity);
	}
	
	[Fact]
	public void BombsPushTheBodiesWithinTheirRadiusAwayEachFrame () {
		Pushes<bombscript>("bomb1", 5);
		Pushes<bombscript1>("bomb", 8);
		Pushes<bombscript2>("bomb2", 8);
		Pushes<bombscript3>("bomb3", 8);
	}
	
	[Fact]
	public void EachSoundZonePlaysItsClipOnceAndGoes () {
		ses sounds = Add<ses>("Player");
		Engine.Frame(0.1f);
		for (int n = 0; n <= 4; n++) {
			// Covers zones SES00 to SES44; zone n plays clip n and is destroyed.
			Assert.False(Contact(sounds, "SES" + n + n));
			Assert.Same(sounds.AllMusic[n], Played(sounds).Last());
		}
		Assert.Equal(5, Played(sounds).Count);
	}
}

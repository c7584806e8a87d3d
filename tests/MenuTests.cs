/*
 * Drives MainMenu through Host and checks what each step leaves behind: which scene objects are
 * active, the buttons of the last repaint, stored prefs, material colours, sounds, and the level
 * load or quit request. xUnit builds a new MenuTests for each test, so each starts from a new Host
 * with in-memory prefs. The Host constructor resets the static engine state, so a test that builds
 * a second Host midway starts over; only the prefs carry across, and only when a file backs them.
 * The helpers find a button by its label or style, click its centre and read state by object name.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	/// <summary>
	/// The constructor also runs Awake and Start and one frame (1/60 s at 60 fps), so every test
	/// begins one frame in.
	/// </summary>
	private Host host = new Host(null);

	/// <summary>
	/// The main menu's buttons in drawing order, as Buttons reports them.
	/// </summary>
	private static readonly string[] mainMenu = { "Buttonpark", "Buttonfree", "Buttonrace", "Buttonmodifie", "Buttondrift", "Buttonexit" };

	/// <summary>
	/// Single throws unless exactly one button matches by label or style. For a rect at 100,200 of
	/// size 300x80 the click lands at 250,240, inside because Rect.Contains includes the left and
	/// top edges. A click is also a frame, so it advances time by 1/60 s.
	/// </summary>
	private void Click(string button)
	{
		Rect r = host.buttons.Single(b => b.label == button || b.style == button).rect;
		host.Click(r.x + r.width / 2, r.y + r.height / 2);
	}

	/// <summary>
	/// Names are the MainMenu field names; an unknown name throws KeyNotFoundException.
	/// </summary>
	private bool On(string name)
	{
		return host.objects[name].activeSelf;
	}

	/// <summary>
	/// Only the elements of GameObject[] fields carry '[' in their names (field[0] to field[3]).
	/// </summary>
	private string WheelsOn()
	{
		return string.Join(" ", host.objects.Keys.Where(k => k.Contains('[') && On(k)));
	}

	/// <summary>
	/// Text buttons labelled "." are told apart by their style name instead.
	/// </summary>
	private string[] Buttons()
	{
		return host.buttons.Select(b => b.label == "." ? b.style : b.label).ToArray();
	}

	/// <summary>
	/// The names of all active objects, for comparing before and after a click.
	/// </summary>
	private string State()
	{
		return string.Join(" ", host.objects.Values.Where(o => o.activeSelf).Select(o => o.name));
	}

	/// <summary>
	/// Eight seconds gets past the intro, so the main menu's buttons are there to click.
	/// </summary>
	private void OpenModify(string submenu)
	{
		host.Wait(8);
		Click("Buttonmodifie");
		Click(submenu);
	}

	[Fact]
	public void Intro_shows_cam1_for_eight_seconds_then_the_main_menu()
	{
		// The stub's default is -1, so 60 is what MainMenu set; Host's frame length depends on it.
		Assert.Equal(60, Application.targetFrameRate);
		// Wait(7.9) runs ceil(474 - 1e-6) = 474 frames, 475 with the constructor's, about 7.92 s;
		// the next 0.1 s adds 6 frames and passes 8 s.
		host.Wait(7.9);
		Assert.True(On("cam1"));
		Assert.False(On("cam2") || On("ustbanner"));
		Assert.Empty(host.buttons);
		host.Wait(0.1);
		Assert.False(On("cam1") || On("spoilerspot"));
		Assert.True(On("cam2") && On("ustbanner") && On("scrtx"));
		Assert.Equal(mainMenu, Buttons());
	}

	[Fact]
	public void Fade_moves_the_overlay_by_fadeSpeed_per_OnGUI_call_within_0_and_1()
	{
		// Expected fade per OnGUI call is 0.3/60. The constructor's frame has two calls (layout
		// and repaint), so alpha falls from 1 by 2 × 0.3/60.
		Assert.Equal(1 - 2 * 0.3f / 60, GUI.overlayAlpha, 5);
		host.Wait(8);
		Assert.Equal(0f, GUI.overlayAlpha);
		Click("Buttonexit");
		// The click's frame makes three OnGUI calls: the click's own, then layout and repaint.
		Assert.Equal(3 * 0.3f / 60, GUI.overlayAlpha, 5);
		host.Wait(1);
		// Wait(1) adds 60 frames of two calls each, so 3 + 120 = 123 steps.
		Assert.Equal(123 * 0.3f / 60, GUI.overlayAlpha, 4);
	}

	[Fact]
	public void Stored_choices_from_a_previous_run_are_applied_on_the_first_frame()
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, new[] { "spoiler3=1", "wheel5=1" });
		host = new Host(file);
		// Where(On) uses the helper as its filter, keeping only the active spoilers.
		Assert.Equal("spoiler3", string.Join(" ", Enumerable.Range(1, 8).Select(i => "spoiler" + i).Where(On)));
		Assert.Equal("wheel5[0] wheel5[1] wheel5[2] wheel5[3]", WheelsOn());
	}

	[Fact]
	public void Update_leaves_the_scene_with_no_key_at_1_and_the_highest_key_wins()
	{
		Assert.All(Enumerable.Range(1, 8), i => Assert.True(On("spoiler" + i)));
		// 36 active elements: nine four-element arrays, all still on.
		Assert.Equal(36, WheelsOn().Split(' ').Length);
		PlayerPrefs.SetInt("spoiler7", 1);
		PlayerPrefs.SetInt("spoiler2", 1);
		// One more frame lets Update apply the keys; with both set, spoiler7 is expected to win
		// over spoiler2.
		host.Frame();
		Assert.Equal(new[] { "spoiler7" }, Enumerable.Range(1, 8).Select(i => "spoiler" + i).Where(On));
	}

	[Fact]
	public void Park_shows_the_parking_level_with_a_back_button()
	{
		host.Wait(8);
		Click("Buttonpark");
		Assert.True(On("cam3") && On("tvekran") && On("sim"));
		Assert.False(On("cam2") || On("race") || On("drift"));
		Assert.Empty(host.buttons);
		host.Wait(1.3);
		Assert.True(On("parklevel"));
		Assert.False(On("tvekran"));
		Assert.Equal(new[] { "backw" }, Buttons());
		Click("backw");
		Assert.Equal(mainMenu, Buttons());
		Assert.True(On("cam2") && On("ustbanner"));
		Assert.False(On("cam3") || On("parklevel"));
	}

	[Fact]
	public void Free_drive_offers_two_cars_that_load_their_scenes()
	{
		host.Wait(8);
		Click("Buttonfree");
		Assert.True(On("tvekran") && On("cam3"));
		host.Wait(1.3);
		Click("car1t");
		Assert.Equal(new[] { "policetx", "racetx", "backw" }, Buttons());
		Click("backw");
		Assert.Equal(mainMenu, Buttons());
		Click("Buttonfree");
		host.Wait(1.3);
		Click("car1t");
		Click("policetx");
		Assert.True(On("sim"));
		Assert.False(On("race") || On("arcade") || On("drift"));
		host.Wait(1.5);
		Assert.Equal("free1", Application.levelToLoad);
		Assert.True(GUI.overlayAlpha > 0.8f);
		// A new Host clears levelToLoad, so the second car's load is checked on its own.
		host = new Host(null);
		host.Wait(8);
		Click("Buttonfree");
		host.Wait(1.3);
		Click("car1t");
		Click("racetx");
		host.Wait(1.5);
		Assert.Equal("free2", Application.levelToLoad);
	}

	[Fact]
	public void Job_menu_opens_after_free_drive_and_car_2_loads_free3()
	{
		host.Wait(8);
		Click("Buttonfree");
		// Buttons are still absent at 1.2 s after the click and present by 1.3 s.
		host.Wait(1.2);
		Assert.Empty(host.buttons);
		host.Wait(0.1);
		Assert.Equal(new[] { "car1t", "car2t", "Back" }, Buttons());
		Click("Back");
		Assert.Equal(mainMenu, Buttons());
		Assert.True(On("cam2") && On("ustbanner") && On("scrtx"));
		Assert.False(On("cam3"));
		Click("Buttonfree");
		host.Wait(1.3);
		Click("car2t");
		Assert.True(On("sim"));
		Assert.False(On("race") || On("arcade") || On("drift"));
		// The click frame plus 87 frames is 88/60 ≈ 1.47 s, short of 1.5; three more frames, 91/60
		// ≈ 1.52 s, pass it.
		host.Wait(1.45);
		Assert.Null(Application.levelToLoad);
		host.Wait(0.05);
		Assert.Equal("free3", Application.levelToLoad);
		Assert.True(GUI.overlayAlpha > 0.8f);
	}

	[Fact]
	public void Race_fades_out_and_loads_race_after_one_and_a_half_seconds()
	{
		host.Wait(8);
		Click("Buttonrace");
		Assert.True(On("race"));
		Assert.False(On("sim") || On("arcade") || On("drift"));
		host.Wait(1.45);
		Assert.Null(Application.levelToLoad);
		host.Wait(0.05);
		Assert.Equal("race", Application.levelToLoad);
		Assert.True(GUI.overlayAlpha > 0.8f);
	}

	[Fact]
	public void Drift_fades_out_and_loads_Drift()
	{
		host.Wait(8);
		Click("Buttondrift");
		Assert.True(On("drift"));
		Assert.False(On("sim") || On("race") || On("arcade"));
		host.Wait(1.5);
		Assert.Equal("Drift", Application.levelToLoad);
		Assert.True(GUI.overlayAlpha > 0.8f);
	}

	[Fact]
	public void Exit_fades_out_and_quits()
	{
		host.Wait(8);
		Click("Buttonexit");
		host.Wait(1.45);
		Assert.False(Application.quitCalled);
		host.Wait(0.05);
		Assert.True(Application.quitCalled);
		Assert.True(GUI.overlayAlpha > 0.8f);
	}

	[Fact]
	public void Modify_menu_hides_the_banner_and_offers_its_submenus()
	{
		host.Wait(8);
		Click("Buttonmodifie");
		Assert.False(On("ustbanner"));
		Assert.True(On("wheelbackround"));
		Assert.Equal(new[] { "windowcolorm", "carcolorm", "wheelm", "spoilerm", "platem", "backw" }, Buttons());
		Click("backw");
		Assert.Equal(mainMenu, Buttons());
		Assert.True(On("ustbanner"));
		Assert.False(On("wheelbackround"));
	}

	[Fact]
	public void Paint_stores_the_colour_or_texture_on_Player()
	{
		OpenModify("carcolorm");
		Click("mavi");
		// Exactly one of the six body colour keys is set: the one clicked.
		Assert.Equal(new[] { 0, 0, 1, 0, 0, 0 }, new[] { "beyaz", "siyah", "mavi", "yesil", "kirmizi", "sari" }.Select(PlayerPrefs.GetInt));
		Assert.Equal(new Color(0f, 0.4f, 1f, 1f), host.menu.Player.color);
		Assert.Equal("cartex2", host.menu.Player.GetTexture("_MainTex").name);
		Assert.Equal(1, AudioSource.played["spray"]);
		Click("yesil");
		Assert.Equal(new Color(0.25f, 0.9f, 0.1f, 1f), host.menu.Player.color);
		Click("kirmizi");
		Assert.Equal(new Color(0.9f, 0.1f, 0.1f, 1f), host.menu.Player.color);
		Click("renktex");
		Assert.Equal(0, PlayerPrefs.GetInt("mavi"));
		Assert.Equal(new Color(1f, 1f, 1f, 1f), host.menu.Player.color);
		Assert.Equal("cartex", host.menu.Player.GetTexture("_MainTex").name);
		Click("backw");
		Assert.Equal(mainMenu, Buttons());
	}

	[Fact]
	public void Window_tint_stores_its_own_keys_and_tints_PlayerCam()
	{
		// Set before opening the window menu, to show that the window tint writes only its own
		// "cam" keys and leaves this one.
		PlayerPrefs.SetInt("beyaz", 1);
		OpenModify("windowcolorm");
		Click("siyah");
		Assert.Equal(new[] { 0, 1, 0, 0, 0, 0 }, new[] { "beyazcam", "siyahcam", "mavicam", "yesilcam", "kirmizicam", "saricam" }.Select(PlayerPrefs.GetInt));
		Assert.Equal(1, PlayerPrefs.GetInt("beyaz"));
		Assert.Equal(new Color(0.05f, 0.05f, 0.05f, 0.9f), host.menu.PlayerCam.color);
		Click("backw");
		Assert.Equal(mainMenu, Buttons());
	}

	[Fact]
	public void Wheels_switch_one_set_on_and_reset_to_the_first()
	{
		OpenModify("wheelm");
		Assert.True(On("cam5"));
		host.Wait(1);
		Assert.Equal(new[] { "sayi1", "sayi2", "sayi3", "sayi4", "sayi5", "sayi6", "sayi7", "sayi8", "resetw", "backw" }, Buttons());
		Click("sayi3");
		// One more frame so Update can apply the stored wheel choice before it is checked.
		host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("wheel3"));
		Assert.Equal("wheel3[0] wheel3[1] wheel3[2] wheel3[3]", WheelsOn());
		Click("resetw");
		host.Frame();
		Assert.Equal(new[] { 1, 0 }, new[] { "wheel0", "wheel3" }.Select(PlayerPrefs.GetInt));
		Assert.Equal("wheel0[0] wheel0[1] wheel0[2] wheel0[3]", WheelsOn());
		Click("backw");
		Assert.False(On("cam5"));
		Assert.Equal(mainMenu, Buttons());
	}

	[Fact]
	public void Spoiler_choice_shows_one_spoiler_and_outlives_a_restart()
	{
		string file = Path.GetTempFileName();
		// GetTempFileName creates an empty file, so the choices are written to disk and survive
		// the later restart.
		host = new Host(file);
		OpenModify("spoilerm");
		Assert.True(On("cam4"));
		host.Wait(1.3);
		Assert.True(On("spoilerspot"));
		Assert.Equal(new[] { "sp1", "sp2", "sp3", "sp4", "sp5", "sp6", "sp7", "sp8", "resetw", "backw" }, Buttons());
		Click("sp6");
		Assert.Equal(new[] { "spoiler6" }, Enumerable.Range(1, 8).Select(i => "spoiler" + i).Where(On));
		Click("resetw");
		host.Frame();
		Assert.DoesNotContain(Enumerable.Range(1, 8), i => On("spoiler" + i));
		Click("sp6");
		Click("backw");
		Assert.False(On("spoilerspot") || On("cam4"));
		// A new Host reloads the prefs from the file, so spoiler6 must come from what was written
		// there.
		host = new Host(file);
		Assert.Equal(new[] { "spoiler6" }, Enumerable.Range(1, 8).Select(i => "spoiler" + i).Where(On));
	}

	[Fact]
	public void Plate_shows_the_plate_canvas_until_back()
	{
		OpenModify("platem");
		Assert.True(On("cam4"));
		host.Wait(1.3);
		Assert.True(On("platecanvas"));
		Assert.False(On("wheelbackround"));
		Assert.Equal(new[] { "backw" }, Buttons());
		Click("backw");
		Assert.False(On("platecanvas"));
		Assert.Equal(mainMenu, Buttons());
	}

	[Fact]
	public void Public_calls_load_Menu_and_free3()
	{
		// StartCoroutine runs ApLoad5 up to its first yield at once; Wait then resumes it.
		host.menu.StartCoroutine(host.menu.ApLoad5());
		host.Wait(1.5);
		Assert.Equal("Menu", Application.levelToLoad);
		host = new Host(null);
		host.menu.StartCoroutine(host.menu.ApLoad8());
		Assert.True(On("sim"));
		host.Wait(1.5);
		Assert.Equal("free3", Application.levelToLoad);
	}

	[Fact]
	public void Clicks_before_the_intro_ends_or_off_the_buttons_change_nothing()
	{
		host.Wait(4);
		string before = State();
		// During the intro no buttons are drawn, so nothing can take the click.
		host.Click(1700, 850);
		Assert.Equal(before, State());
		Assert.Empty(AudioSource.played);
		host.Wait(4);
		before = State();
		// Button takes a click only inside its rect; this point matches none.
		host.Click(1000, 300);
		Assert.Equal(before, State());
		Assert.Empty(AudioSource.played);
		Assert.Equal(mainMenu, Buttons());
	}
}

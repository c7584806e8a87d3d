/*
 * Runs a car game's front-end menu with Unity's immediate-mode GUI: a timed camera intro, a row of
 * main buttons, and panels for choosing a car and mode, painting the body and windows, and picking
 * wheels, spoilers and plates. Private bool flags decide which panels OnGUI draws. Button handlers
 * and coroutines flip those flags, switch cameras and scene objects, and wait a short time so a
 * transition can play before the next panel opens or a scene loads. Each choice is saved to
 * PlayerPrefs as a group of keys in which the chosen key is 1 and the rest are 0. Update re-reads
 * the spoiler and wheel keys every frame so the visible parts match them. A full-screen texture
 * drawn last in OnGUI fades in or out by an alpha that fadeIn and fadeOut steer.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// ExecuteInEditMode lets Update and OnGUI also run in the editor, so the PlayerPrefs-driven part
/// toggles in Update can change scene objects outside play mode.
/// </summary>
[Serializable]
[ExecuteInEditMode]
public class MainMenu : MonoBehaviour
{
	/// <summary>
	/// Read only in Start. Whatever its value, Start hides the main buttons during the intro and
	/// shows them again after the 8 second wait.
	/// </summary>
	public bool ismainmenu = true;

	/// <summary>
	/// Intro view. Start keeps it active for the first 8 seconds and then switches it off, and
	/// nothing in this class turns it back on.
	/// </summary>
	public GameObject cam1;

	/// <summary>
	/// Main-menu view. Start turns it on after the intro, and every Back button turns it on again
	/// to return to the menu.
	/// </summary>
	public GameObject cam2;

	/// <summary>
	/// View used for the park and car-select transitions in ApLoad and ApLoad2. The Back buttons
	/// switch it off again.
	/// </summary>
	public GameObject cam3;

	/// <summary>
	/// View for the spoiler and plate panels, switched on by ApLoad13 and ApLoad15 and off by the
	/// Back buttons of the wheel, plate and spoiler panels.
	/// </summary>
	public GameObject cam4;

	/// <summary>
	/// View for the wheel panel. Only ApLoad14 turns it on, and only the wheel panel's Back button
	/// turns it off.
	/// </summary>
	public GameObject cam5;

	/// <summary>
	/// Shown with the main menu. Each timed transition hides it and each Back button shows it
	/// again.
	/// </summary>
	public GameObject scrtx;

	/// <summary>
	/// Enabled by ApLoad once its 1.3 s delay ends. The Back buttons of the panels and the
	/// standalone park Back button disable it, but the car-selection Back buttons leave it
	/// unchanged.
	/// </summary>
	public GameObject parklevel;

	/// <summary>
	/// Hidden at the end of the intro and shown only by ApLoad13. The wheel, plate and spoiler Back
	/// buttons hide it.
	/// </summary>
	public GameObject spoilerspot;

	/// <summary>
	/// Shown while the modify panel or one of its sub-panels is open. The modify block re-enables
	/// it on every OnGUI call while modifie is true.
	/// </summary>
	public GameObject wheelbackround;

	/// <summary>
	/// Shown alongside cam2 whenever the main menu is up, and hidden by every transition away from
	/// it, including ApLoad11.
	/// </summary>
	public GameObject ustbanner;

	/// <summary>
	/// Hidden at startup and shown by ApLoad15 after its delay. Only the plate panel's Back button
	/// hides it again.
	/// </summary>
	public GameObject platecanvas;

	/// <summary>
	/// sim, race, arcade and drift are switched as a group before a scene load. Each path that sets
	/// them turns one on and the other three off, and arcade is only ever switched off here.
	/// </summary>
	public GameObject sim;

	public GameObject race;

	public GameObject arcade;

	public GameObject drift;

	/// <summary>
	/// spoiler1 to spoiler8 are the eight spoiler models, tied to the PlayerPrefs keys "spoiler1"
	/// to "spoiler8". Update and the spoiler panel each switch all eight at once, so after either
	/// runs only the selected model is active, or none after a reset.
	/// </summary>
	public GameObject spoiler1;

	public GameObject spoiler2;

	public GameObject spoiler3;

	public GameObject spoiler4;

	public GameObject spoiler5;

	public GameObject spoiler6;

	public GameObject spoiler7;

	public GameObject spoiler8;

	/// <summary>
	/// push plays for wheel and spoiler picks, spray for body and window colour picks, and click
	/// for navigation buttons.
	/// </summary>
	public AudioSource push;

	public AudioSource spray;

	public AudioSource click;

	public Texture2D diger;

	/// <summary>
	/// wheel0 to wheel8 each hold the objects for one wheel style. Indices 0 to 3 are always
	/// toggled together, so each array needs at least four elements, or Update throws
	/// IndexOutOfRangeException on the first frame that its key is 1. wheel0 is the set the reset
	/// button restores.
	/// </summary>
	public GameObject[] wheel0;

	public GameObject[] wheel1;

	public GameObject[] wheel2;

	public GameObject[] wheel3;

	public GameObject[] wheel4;

	public GameObject[] wheel5;

	public GameObject[] wheel6;

	public GameObject[] wheel7;

	public GameObject[] wheel8;

	public string newgamelevelname;

	private bool Audiob;

	private string volume = "Ses";

	private int opacity = 1;

	private bool mainmenu;

	private bool jobmenu;

	private bool car1;

	private bool car2;

	private bool backbt;

	private bool optons;

	private bool options;

	private bool modifie;

	private bool window;

	private bool spoilera;

	private bool platea;

	private bool wheelc;

	private bool start;

	private bool parkinga;

	private bool loadss;

	/// <summary>
	/// Shown for the 1.3 s transition in ApLoad and ApLoad2 and hidden again once the wait ends.
	/// </summary>
	public GameObject tvekran;

	/// <summary>
	/// Body material. The paint buttons in the options panel set both its colour tint and its
	/// "_MainTex" texture.
	/// </summary>
	public Material Player;

	/// <summary>
	/// Window material. The window buttons change only its colour, always with an alpha below 1,
	/// and never touch its texture.
	/// </summary>
	public Material PlayerCam;

	/// <summary>
	/// The six swatch images, beyaz to sari, are shared by the body paint row and the window tint
	/// row. Each swatch sits at the same place in both rows and writes the matching key in each
	/// panel.
	/// </summary>
	public Texture2D beyaz;

	public Texture2D siyah;

	public Texture2D mavi;

	public Texture2D yesil;

	public Texture2D kirmizi;

	public Texture2D sari;

	/// <summary>
	/// Button images for the three patterned paints: renktex applies cartex, renktex2 applies
	/// cartex1, and renktex3 applies cartex3, each with a white tint.
	/// </summary>
	public Texture2D renktex;

	public Texture2D renktex2;

	public Texture2D renktex3;

	/// <summary>
	/// Button images for the wheel row. sayiN selects the set wheelN, so sayi1 selects wheel1, and
	/// wheel0 is reached only through the reset button.
	/// </summary>
	public Texture2D sayi1;

	public Texture2D sayi2;

	public Texture2D sayi3;

	public Texture2D sayi4;

	public Texture2D sayi5;

	public Texture2D sayi6;

	public Texture2D sayi7;

	public Texture2D sayi8;

	/// <summary>
	/// Button images for the spoiler row. spN selects the model spoilerN and writes key "spoilerN"
	/// as 1.
	/// </summary>
	public Texture2D sp1;

	public Texture2D sp2;

	public Texture2D sp3;

	public Texture2D sp4;

	public Texture2D sp5;

	public Texture2D sp6;

	public Texture2D sp7;

	public Texture2D sp8;

	/// <summary>
	/// Image for the Back buttons of every panel except the car-select panel, which uses the text
	/// "Back" with the Buttonbac style.
	/// </summary>
	public Texture2D backw;

	/// <summary>
	/// Image for the reset buttons of the wheel and spoiler panels.
	/// </summary>
	public Texture2D resetw;

	/// <summary>
	/// cartex, cartex1 and cartex3 are the patterned body textures applied with a white tint.
	/// </summary>
	public Texture cartex;

	public Texture cartex1;

	public Texture cartex3;

	/// <summary>
	/// The texture paired with the six solid tints. Each solid colour button puts it back, so
	/// choosing a solid colour after a pattern replaces the pattern.
	/// </summary>
	public Texture cartex2;

	/// <summary>
	/// Images for the five buttons of the modify panel, in order from left to right: window, body
	/// colour, wheels, spoiler, plate.
	/// </summary>
	public Texture2D windowcolorm;

	public Texture2D carcolorm;

	public Texture2D wheelm;

	public Texture2D spoilerm;

	public Texture2D platem;

	/// <summary>
	/// Drawn over the whole screen on every OnGUI call with GUI.color's alpha set to the alpha
	/// field. It covers the screen at alpha 1 and disappears at 0.
	/// </summary>
	public Texture2D fadeOutTexture;

	/// <summary>
	/// car1t and car2t are the two tiles of the car-select panel. The car1 panel reuses policetx
	/// and racetx as its two tiles.
	/// </summary>
	public Texture2D car1t;

	public Texture2D car2t;

	public Texture2D policetx;

	public Texture2D racetx;

	/// <summary>
	/// Rate of alpha change per second of deltaTime. Each OnGUI call adds fadeDir × fadeSpeed ×
	/// Time.deltaTime, so at 60 fps one call moves alpha by about 0.3 × 0.0167 ≈ 0.005.
	/// </summary>
	public float fadeSpeed = 0.3f;

	/// <summary>
	/// Assigned to GUI.depth on each OnGUI call. In Unity's GUI a lower depth draws above scripts
	/// with a higher depth, so -1000 places this menu and its overlay over them.
	/// </summary>
	public int drawDepth = -1000;

	/// <summary>
	/// Current overlay opacity. It is clamped to 0..1 on every OnGUI call and starts at 1, so the
	/// first drawn frames are fully covered.
	/// </summary>
	private float alpha = 1f;

	/// <summary>
	/// Fade direction: -1 makes the overlay clear to reveal the scene, and 1 makes it cover the
	/// scene. Only fadeIn and fadeOut set it.
	/// </summary>
	private int fadeDir = -1;

	public GUIStyle Buttonz;

	/// <summary>
	/// Style for the text Back button of the car-select panel.
	/// </summary>
	public GUIStyle Buttonbac;

	/// <summary>
	/// Style for the large car tiles in the car-select and car1 panels.
	/// </summary>
	public GUIStyle Buttons;

	/// <summary>
	/// Style for nearly every button inside the sub-panels, including the Back, reset, swatch,
	/// wheel and spoiler buttons.
	/// </summary>
	public GUIStyle Buttonzs;

	public GUIStyle Buttonexit;

	/// <summary>
	/// Buttonpark to Buttondrift and Buttonexit style the six main-menu buttons. Those buttons pass
	/// only "." as their label, so the look comes from the styles.
	/// </summary>
	public GUIStyle Buttonpark;

	public GUIStyle Buttonfree;

	public GUIStyle Buttonrace;

	public GUIStyle Buttonmodifie;

	public GUIStyle Buttondrift;

	public GUISkin Slider;

	public GUIStyle Textz;

	/// <summary>
	/// Awake runs before Start, so the 60 fps cap is in place before the intro begins.
	/// </summary>
	public virtual void Awake()
	{
		Application.targetFrameRate = 60;
	}

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine. The 8 second wait below delays only this
	/// method, and Update and OnGUI keep running during the intro.
	/// </summary>
	public virtual IEnumerator Start()
	{
		// Resets the overlay to fully covered and sets it to clear, so the intro emerges from a
		// covered screen at the rate fadeSpeed gives.
		alpha = 1;
		fadeIn();
		// ismainmenu only decides which of these flags is set. It does not affect the camera
		// sequence or when the main buttons appear, because mainmenu is overwritten below.
		if (ismainmenu)
		{
			mainmenu = true;
		}
		else
		{
			optons = true;
		}
		if (ismainmenu)
		{
			mainmenu = true;
		}
		else
		{
			start = true;
		}
		// Intro setup: cam1 is active, and the main view, banner, wheel backdrop and plate canvas
		// are hidden.
		cam1.SetActive(true);
		cam2.SetActive(false);
		ustbanner.SetActive(false);
		wheelbackround.SetActive(false);
		// Hides the main buttons for the whole intro, whatever the branches above set, so nothing
		// on the menu can be clicked before the 8 seconds pass.
		mainmenu = false;
		platecanvas.SetActive(false);
		// OnGUI keeps drawing during this wait, but with every panel flag false it only draws the
		// fade overlay.
		yield return new WaitForSeconds(8f);
		// After the intro, cam1 and cam3 go off, and the main view, banner and scrtx come up.
		// Setting mainmenu then lets OnGUI draw the six main buttons from its next call.
		cam1.SetActive(false);
		cam3.SetActive(false);
		cam2.SetActive(true);
		ustbanner.SetActive(true);
		scrtx.SetActive(true);
		mainmenu = true;
		// spoilerspot stays hidden until ApLoad13 shows it for the spoiler panel.
		spoilerspot.SetActive(false);
	}

	/// <summary>
	/// Reapplies the saved spoiler and wheel choices from PlayerPrefs every frame. GetInt returns 0
	/// for a missing key, so with nothing saved no block runs and the scene keeps its own setup. If
	/// several keys in a group are 1, every matching block runs in order and the last one checked
	/// wins. For example, with spoiler2 and spoiler5 both 1, only spoiler5 stays active.
	/// </summary>
	public virtual void Update()
	{
		// Each spoiler block turns its own model on and the other seven off. A key stuck at 1
		// therefore keeps undoing any direct toggles made elsewhere on the next frame.
		if (PlayerPrefs.GetInt("spoiler1") == 1)
		{
			spoiler1.SetActive(true);
			spoiler2.SetActive(false);
			spoiler3.SetActive(false);
			spoiler4.SetActive(false);
			spoiler5.SetActive(false);
			spoiler6.SetActive(false);
			spoiler7.SetActive(false);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler2") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(true);
			spoiler3.SetActive(false);
			spoiler4.SetActive(false);
			spoiler5.SetActive(false);
			spoiler6.SetActive(false);
			spoiler7.SetActive(false);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler3") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(false);
			spoiler3.SetActive(true);
			spoiler4.SetActive(false);
			spoiler5.SetActive(false);
			spoiler6.SetActive(false);
			spoiler7.SetActive(false);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler4") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(false);
			spoiler3.SetActive(false);
			spoiler4.SetActive(true);
			spoiler5.SetActive(false);
			spoiler6.SetActive(false);
			spoiler7.SetActive(false);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler5") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(false);
			spoiler3.SetActive(false);
			spoiler4.SetActive(false);
			spoiler5.SetActive(true);
			spoiler6.SetActive(false);
			spoiler7.SetActive(false);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler6") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(false);
			spoiler3.SetActive(false);
			spoiler4.SetActive(false);
			spoiler5.SetActive(false);
			spoiler6.SetActive(true);
			spoiler7.SetActive(false);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler7") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(false);
			spoiler3.SetActive(false);
			spoiler4.SetActive(false);
			spoiler5.SetActive(false);
			spoiler6.SetActive(false);
			spoiler7.SetActive(true);
			spoiler8.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler8") == 1)
		{
			spoiler1.SetActive(false);
			spoiler2.SetActive(false);
			spoiler3.SetActive(false);
			spoiler4.SetActive(false);
			spoiler5.SetActive(false);
			spoiler6.SetActive(false);
			spoiler7.SetActive(false);
			spoiler8.SetActive(true);
		}
		// Each wheel block turns on the four objects of the chosen set and turns off the four
		// objects of each of the other eight sets. wheel0 is the default set that the reset button
		// writes.
		if (PlayerPrefs.GetInt("wheel0") == 1)
		{
			wheel0[0].SetActive(true);
			wheel0[1].SetActive(true);
			wheel0[2].SetActive(true);
			wheel0[3].SetActive(true);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		// Same pattern as the block above, for the wheel1 set. The nine blocks differ only in
		// which array receives true.
		if (PlayerPrefs.GetInt("wheel1") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(true);
			wheel1[1].SetActive(true);
			wheel1[2].SetActive(true);
			wheel1[3].SetActive(true);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel2") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(true);
			wheel2[1].SetActive(true);
			wheel2[2].SetActive(true);
			wheel2[3].SetActive(true);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel3") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(true);
			wheel3[1].SetActive(true);
			wheel3[2].SetActive(true);
			wheel3[3].SetActive(true);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel4") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(true);
			wheel4[1].SetActive(true);
			wheel4[2].SetActive(true);
			wheel4[3].SetActive(true);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel5") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(true);
			wheel5[1].SetActive(true);
			wheel5[2].SetActive(true);
			wheel5[3].SetActive(true);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel6") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(true);
			wheel6[1].SetActive(true);
			wheel6[2].SetActive(true);
			wheel6[3].SetActive(true);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel7") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(true);
			wheel7[1].SetActive(true);
			wheel7[2].SetActive(true);
			wheel7[3].SetActive(true);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		// wheel8 is checked last, so it overrides any earlier wheel key that is also 1.
		if (PlayerPrefs.GetInt("wheel8") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(true);
			wheel8[1].SetActive(true);
			wheel8[2].SetActive(true);
			wheel8[3].SetActive(true);
		}
	}

	/// <summary>
	/// Sets only the direction. OnGUI applies it on each call through alpha += fadeDir × fadeSpeed
	/// × Time.deltaTime, lowering alpha toward 0.
	/// </summary>
	public virtual void fadeIn()
	{
		fadeDir = -1;
	}

	/// <summary>
	/// Makes the overlay rise toward alpha 1. It is called right before each delayed scene load or
	/// quit, so the screen darkens during the 1.5 s wait. Starting from 0, a 1.5 s wait at
	/// fadeSpeed 0.3 adds at least 0.45 of alpha.
	/// </summary>
	public virtual void fadeOut()
	{
		fadeDir = 1;
	}

	/// <summary>
	/// Park transition. It hides the main view, moves to cam3 with tvekran shown, and selects sim.
	/// After 1.3 s it shows parklevel, hides tvekran and arms the standalone Back button through
	/// backbt.
	/// </summary>
	public virtual IEnumerator ApLoad()
	{
		scrtx.SetActive(false);
		cam2.SetActive(false);
		ustbanner.SetActive(false);
		cam3.SetActive(true);
		tvekran.SetActive(true);
		// Clears mainmenu before the wait, so the main buttons stop drawing at once and cannot
		// start a second transition during the 1.3 s.
		mainmenu = false;
		sim.SetActive(true);
		race.SetActive(false);
		arcade.SetActive(false);
		drift.SetActive(false);
		// The mode objects are switched before this wait, and parklevel appears only after it.
		yield return new WaitForSeconds(1.3f);
		parklevel.SetActive(true);
		backbt = true;
		tvekran.SetActive(false);
	}

	/// <summary>
	/// Same camera transition as ApLoad without a mode change. After 1.3 s it opens the car-select
	/// panel by setting jobmenu.
	/// </summary>
	public virtual IEnumerator ApLoad2()
	{
		scrtx.SetActive(false);
		cam2.SetActive(false);
		ustbanner.SetActive(false);
		cam3.SetActive(true);
		tvekran.SetActive(true);
		mainmenu = false;
		// jobmenu stays false until the wait ends, so the car tiles appear only after the 1.3 s
		// transition.
		yield return new WaitForSeconds(1.3f);
		jobmenu = true;
		tvekran.SetActive(false);
	}

	/// <summary>
	/// Waits 1.5 s so the click sound and the fade can play, then loads the scene "Drift".
	/// Application.LoadLevel replaces the current scene, which ends this menu.
	/// </summary>
	public virtual IEnumerator ApLoad3()
	{
		yield return new WaitForSeconds(1.5f);
		// The scene name must match a scene included in the build, or the load fails.
		Application.LoadLevel("Drift");
	}

	/// <summary>
	/// Marks race as the active mode right away, then loads the scene "race" after 1.5 s.
	/// </summary>
	public virtual IEnumerator ApLoadrace()
	{
		sim.SetActive(false);
		race.SetActive(true);
		arcade.SetActive(false);
		drift.SetActive(false);
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("race");
	}

	/// <summary>
	/// Quits after 1.5 s. Application.Quit has no effect in the editor, so the menu just stays up
	/// with the overlay fading in.
	/// </summary>
	public virtual IEnumerator ApLoad4()
	{
		yield return new WaitForSeconds(1.5f);
		Application.Quit();
	}

	/// <summary>
	/// Loads the scene "Menu" after the same 1.5 s delay the other loaders use.
	/// </summary>
	public virtual IEnumerator ApLoad5()
	{
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("Menu");
	}

	/// <summary>
	/// Loads "free1" after 1.5 s. The caller switches the mode objects first when it needs to.
	/// </summary>
	public virtual IEnumerator ApLoad6()
	{
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("free1");
	}

	/// <summary>
	/// Loads "free2" after 1.5 s, in the same way as ApLoad6.
	/// </summary>
	public virtual IEnumerator ApLoad7()
	{
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("free2");
	}

	/// <summary>
	/// Selects sim itself before the wait, then loads "free3".
	/// </summary>
	public virtual IEnumerator ApLoad8()
	{
		sim.SetActive(true);
		race.SetActive(false);
		arcade.SetActive(false);
		drift.SetActive(false);
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("free3");
	}

	/// <summary>
	/// Opens the body paint panel and closes the modify panel in the same call, so the next OnGUI
	/// call draws only the paint row.
	/// </summary>
	public virtual void ApLoad10()
	{
		options = true;
		mainmenu = false;
		modifie = false;
	}

	/// <summary>
	/// Opens the modify panel without a delay or camera change. Only the banner is hidden, so cam2
	/// and scrtx stay visible behind the panel.
	/// </summary>
	public virtual void ApLoad11()
	{
		modifie = true;
		mainmenu = false;
		ustbanner.SetActive(false);
	}

	/// <summary>
	/// Opens the window tint panel and closes the modify panel at once, like ApLoad10.
	/// </summary>
	public virtual void ApLoad12()
	{
		window = true;
		modifie = false;
		mainmenu = false;
	}

	/// <summary>
	/// Spoiler panel transition: it moves to cam4, waits 1.3 s, then shows wheelbackround and
	/// spoilerspot and sets spoilera.
	/// </summary>
	public virtual IEnumerator ApLoad13()
	{
		scrtx.SetActive(false);
		cam2.SetActive(false);
		ustbanner.SetActive(false);
		cam3.SetActive(false);
		cam4.SetActive(true);
		// modifie is still true during this wait, so the modify row keeps drawing and accepting
		// clicks until the panel flags change below.
		yield return new WaitForSeconds(1.3f);
		wheelbackround.SetActive(true);
		spoilera = true;
		modifie = false;
		mainmenu = false;
		spoilerspot.SetActive(true);
	}

	/// <summary>
	/// Wheel panel transition through cam5. After 1 s it sets wheelc and clears spoilera, so if the
	/// spoiler flag was set only the wheel row draws.
	/// </summary>
	public virtual IEnumerator ApLoad14()
	{
		scrtx.SetActive(false);
		cam2.SetActive(false);
		ustbanner.SetActive(false);
		cam3.SetActive(false);
		cam4.SetActive(false);
		cam5.SetActive(true);
		yield return new WaitForSeconds(1f);
		wheelc = true;
		wheelbackround.SetActive(true);
		// Clearing modifie here ends the modify block's per-call re-showing of wheelbackround.
		// That is why the show above sticks only because wheelc's panel leaves it alone.
		spoilera = false;
		modifie = false;
		mainmenu = false;
	}

	/// <summary>
	/// Plate panel transition through cam4. After 1.3 s it sets platea and shows platecanvas.
	/// </summary>
	public virtual IEnumerator ApLoad15()
	{
		scrtx.SetActive(false);
		cam2.SetActive(false);
		ustbanner.SetActive(false);
		cam3.SetActive(false);
		cam4.SetActive(true);
		// wheelbackround is hidden twice. The modify block re-shows it on every OnGUI call while
		// modifie is still true during the wait, so the second hide is the one that lasts.
		wheelbackround.SetActive(false);
		yield return new WaitForSeconds(1.3f);
		wheelbackround.SetActive(false);
		platea = true;
		modifie = false;
		mainmenu = false;
		platecanvas.SetActive(true);
	}

	/// <summary>
	/// Immediate-mode GUI. Unity can call OnGUI several times per frame for layout, repaint and
	/// input events, and GUI.Button returns true only during the event that completes a click. Each
	/// panel is its own if on its own flag, so every panel whose flag is true draws, and the main
	/// buttons come last. Rectangles use Screen.width / 2 and Screen.height / 2 as units. Both are
	/// integer divisions, so a 1365-wide screen gives a unit of 682, which is then scaled by the
	/// float factor.
	/// </summary>
	public virtual void OnGUI()
	{
		// Car-select panel, opened by ApLoad2 after its delay.
		if (jobmenu)
		{
			// On a 1920×1080 screen the unit is 960 by 540. This tile sits at x 211.2, y 108 and
			// is 960 by 540, and the second tile starts at x 768, so their rectangles overlap
			// horizontally.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.22f, Screen.height / 2 * 0.2f, Screen.width / 2 * 1f, Screen.height / 2 * 1f), car1t, Buttons))
			{
				click.Play();
				// Swaps to the car1 panel and keeps cam3 and the current mode objects.
				car1 = true;
				jobmenu = false;
			}
			// Goes straight to loading "free3" through ApLoad8 with a fade, without opening
			// another panel.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 0.2f, Screen.width / 2 * 1f, Screen.height / 2 * 1f), car2t, Buttons))
			{
				click.Play();
				fadeOut();
				StartCoroutine(ApLoad8());
			}
			// Returns to the main view but leaves parklevel and the mode objects as they are.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.9f, Screen.height / 2 * 1.35f, Screen.width / 2 * 0.25f, Screen.height / 2 * 0.15f), "Back", Buttonbac))
			{
				click.Play();
				mainmenu = true;
				jobmenu = false;
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				scrtx.SetActive(true);
			}
		}
		// While open, this block clears mainmenu and shows wheelbackround on every call,
		// overriding anything else that changes them until modifie is cleared.
		if (modifie)
		{
			mainmenu = false;
			wheelbackround.SetActive(true);
			// Five buttons along the bottom, 0.24 units apart and 0.3 wide. At 1280 wide they
			// start at x 0, 153.6, 307.2, 460.8 and 614.4, each 192 px wide, so neighbours overlap
			// by 38.4 px.
			if (GUI.Button(new Rect(Screen.width / 2 * 0f, Screen.height / 2 * 1.56f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), windowcolorm, Buttonzs))
			{
				click.Play();
				// Window and body paint open instantly through ApLoad12 and ApLoad10. Wheels,
				// spoiler and plate go through coroutines with a camera move and a delay.
				ApLoad12();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.24f, Screen.height / 2 * 1.56f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), carcolorm, Buttonzs))
			{
				click.Play();
				ApLoad10();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.48f, Screen.height / 2 * 1.56f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), wheelm, Buttonzs))
			{
				click.Play();
				// Starting the coroutine runs it up to its first yield at once, so the camera
				// switch happens during this click.
				StartCoroutine(ApLoad14());
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.72f, Screen.height / 2 * 1.56f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), spoilerm, Buttonzs))
			{
				click.Play();
				StartCoroutine(ApLoad13());
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.96f, Screen.height / 2 * 1.56f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), platem, Buttonzs))
			{
				click.Play();
				StartCoroutine(ApLoad15());
			}
			// The -0.11 factor places the button partly off the left edge, for example at x -105.6
			// on a 1920 screen. It restores the main view and also disables parklevel.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.15f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), backw, Buttonzs))
			{
				click.Play();
				wheelbackround.SetActive(false);
				mainmenu = true;
				modifie = false;
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
			}
		}
		// Body paint panel. Each solid button writes the keys "beyaz" to "sari" with only its own
		// set to 1, tints Player, and puts cartex2 back as the main texture.
		if (options)
		{
			mainmenu = false;
			if (GUI.Button(new Rect(Screen.width / 2 * 0.2f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), beyaz, Buttonzs))
			{
				// This class only writes these keys. Update does not read them back, so the tint
				// here comes only from setting Player.color.
				PlayerPrefs.SetInt("beyaz", 1);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				// Tint values are RGBA floats in 0..1, with alpha 1 for the body.
				Player.color = new Color(0.8f, 0.8f, 0.8f, 1f);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.4f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), siyah, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 1);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(0.05f, 0.05f, 0.05f, 1f);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.6f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), mavi, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 1);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(0f, 0.4f, 1f, 1f);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), yesil, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 1);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(0.25f, 0.9f, 0.1f, 1f);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), kirmizi, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 1);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(0.9f, 0.1f, 0.1f, 1f);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), sari, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 1);
				Player.color = new Color(1f, 0.8f, 0f, 1f);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
			// The pattern buttons set all six colour keys to 0, use a white tint so the texture
			// shows its own colours, and swap in cartex3, cartex or cartex1. The pattern itself
			// changes only the material, not PlayerPrefs.
			if (GUI.Button(new Rect(Screen.width / 2 * 1.4f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), renktex3, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(1f, 1f, 1f, 1f);
				Player.SetTexture("_MainTex", cartex3);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), renktex, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(1f, 1f, 1f, 1f);
				Player.SetTexture("_MainTex", cartex);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.8f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), renktex2, Buttonzs))
			{
				PlayerPrefs.SetInt("beyaz", 0);
				PlayerPrefs.SetInt("siyah", 0);
				PlayerPrefs.SetInt("mavi", 0);
				PlayerPrefs.SetInt("yesil", 0);
				PlayerPrefs.SetInt("kirmizi", 0);
				PlayerPrefs.SetInt("sari", 0);
				Player.color = new Color(1f, 1f, 1f, 1f);
				Player.SetTexture("_MainTex", cartex1);
				spray.Play();
			}
			// Same return to the main view as the modify panel's Back, clearing options instead of
			// modifie.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.15f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), backw, Buttonzs))
			{
				click.Play();
				wheelbackround.SetActive(false);
				mainmenu = true;
				options = false;
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
			}
		}
		// Wheel panel with eight buttons at 1.68 units down. sayiN writes "wheelN" as 1 and the
		// other eight keys as 0, then toggles the arrays directly so the change shows in this call
		// instead of on the next Update, which then keeps it.
		if (wheelc)
		{
			mainmenu = false;
			// The first button selects wheel1, not wheel0. Indices run one ahead of the button
			// order here.
			if (GUI.Button(new Rect(Screen.width / 2 * 0f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi1, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 1);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				// The same all-off, one-on toggle as the matching block in Update, applied at
				// click time.
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(true);
				wheel1[1].SetActive(true);
				wheel1[2].SetActive(true);
				wheel1[3].SetActive(true);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.24f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi2, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 1);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(true);
				wheel2[1].SetActive(true);
				wheel2[2].SetActive(true);
				wheel2[3].SetActive(true);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.48f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi3, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 1);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(true);
				wheel3[1].SetActive(true);
				wheel3[2].SetActive(true);
				wheel3[3].SetActive(true);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.72f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi4, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 1);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(true);
				wheel4[1].SetActive(true);
				wheel4[2].SetActive(true);
				wheel4[3].SetActive(true);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.96f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi5, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 1);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(true);
				wheel5[1].SetActive(true);
				wheel5[2].SetActive(true);
				wheel5[3].SetActive(true);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi6, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 1);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(true);
				wheel6[1].SetActive(true);
				wheel6[2].SetActive(true);
				wheel6[3].SetActive(true);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			// The seventh button starts at 1.44 units, and the eighth at 1.68 units, which spans x
			// 1612.8 to 1900.8 on a 1920 screen.
			if (GUI.Button(new Rect(Screen.width / 2 * 1.44f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi7, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 1);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(true);
				wheel7[1].SetActive(true);
				wheel7[2].SetActive(true);
				wheel7[3].SetActive(true);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			// The last wheel button selects wheel8 and writes only "wheel8" as 1.
			if (GUI.Button(new Rect(Screen.width / 2 * 1.68f, Screen.height / 2 * 1.68f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sayi8, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 0);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 1);
				wheel0[0].SetActive(false);
				wheel0[1].SetActive(false);
				wheel0[2].SetActive(false);
				wheel0[3].SetActive(false);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(true);
				wheel8[1].SetActive(true);
				wheel8[2].SetActive(true);
				wheel8[3].SetActive(true);
			}
			// Reset writes wheel0 as 1, the only group value that restores the default set. It
			// sits at 1.4 units down, just below the Back button at 1.15.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.4f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), resetw, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("wheel0", 1);
				PlayerPrefs.SetInt("wheel1", 0);
				PlayerPrefs.SetInt("wheel2", 0);
				PlayerPrefs.SetInt("wheel3", 0);
				PlayerPrefs.SetInt("wheel4", 0);
				PlayerPrefs.SetInt("wheel5", 0);
				PlayerPrefs.SetInt("wheel6", 0);
				PlayerPrefs.SetInt("wheel7", 0);
				PlayerPrefs.SetInt("wheel8", 0);
				wheel0[0].SetActive(true);
				wheel0[1].SetActive(true);
				wheel0[2].SetActive(true);
				wheel0[3].SetActive(true);
				wheel1[0].SetActive(false);
				wheel1[1].SetActive(false);
				wheel1[2].SetActive(false);
				wheel1[3].SetActive(false);
				wheel2[0].SetActive(false);
				wheel2[1].SetActive(false);
				wheel2[2].SetActive(false);
				wheel2[3].SetActive(false);
				wheel3[0].SetActive(false);
				wheel3[1].SetActive(false);
				wheel3[2].SetActive(false);
				wheel3[3].SetActive(false);
				wheel4[0].SetActive(false);
				wheel4[1].SetActive(false);
				wheel4[2].SetActive(false);
				wheel4[3].SetActive(false);
				wheel5[0].SetActive(false);
				wheel5[1].SetActive(false);
				wheel5[2].SetActive(false);
				wheel5[3].SetActive(false);
				wheel6[0].SetActive(false);
				wheel6[1].SetActive(false);
				wheel6[2].SetActive(false);
				wheel6[3].SetActive(false);
				wheel7[0].SetActive(false);
				wheel7[1].SetActive(false);
				wheel7[2].SetActive(false);
				wheel7[3].SetActive(false);
				wheel8[0].SetActive(false);
				wheel8[1].SetActive(false);
				wheel8[2].SetActive(false);
				wheel8[3].SetActive(false);
			}
			// Turns off cam5 and cam4 as well as cam3, because the wheel and spoiler views use
			// them. It also hides spoilerspot and wheelbackround.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.15f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), backw, Buttonzs))
			{
				click.Play();
				mainmenu = true;
				wheelc = false;
				wheelbackround.SetActive(false);
				spoilerspot.SetActive(false);
				cam5.SetActive(false);
				cam4.SetActive(false);
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
			}
		}
		// The plate panel has only a Back button. Plate editing happens on platecanvas, which this
		// Back button hides again.
		if (platea)
		{
			mainmenu = false;
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.15f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), backw, Buttonzs))
			{
				click.Play();
				mainmenu = true;
				platea = false;
				wheelbackround.SetActive(false);
				spoilerspot.SetActive(false);
				platecanvas.SetActive(false);
				cam4.SetActive(false);
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
			}
		}
		// Spoiler panel. spN writes "spoilerN" as 1 and the other seven keys as 0, then toggles
		// the models at once, in the same way as the wheel row.
		if (spoilera)
		{
			mainmenu = false;
			// The row sits at 1.642 units down, with the same 0.24 spacing and 0.3 width as the
			// wheel row.
			if (GUI.Button(new Rect(Screen.width / 2 * 0f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp1, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 1);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(true);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.24f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp2, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 1);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(true);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.48f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp3, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 1);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(true);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.72f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp4, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 1);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(true);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.96f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp5, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 1);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(true);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp6, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 1);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(true);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.44f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp7, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 1);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(true);
				spoiler8.SetActive(false);
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.68f, Screen.height / 2 * 1.642f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.5f), sp8, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 1);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(true);
			}
			// Reset writes 0 to all eight spoiler keys and hides all eight models. With no key at
			// 1, Update runs no spoiler block, so they stay hidden.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.4f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), resetw, Buttonzs))
			{
				push.Play();
				PlayerPrefs.SetInt("spoiler1", 0);
				PlayerPrefs.SetInt("spoiler2", 0);
				PlayerPrefs.SetInt("spoiler3", 0);
				PlayerPrefs.SetInt("spoiler4", 0);
				PlayerPrefs.SetInt("spoiler5", 0);
				PlayerPrefs.SetInt("spoiler6", 0);
				PlayerPrefs.SetInt("spoiler7", 0);
				PlayerPrefs.SetInt("spoiler8", 0);
				spoiler1.SetActive(false);
				spoiler2.SetActive(false);
				spoiler3.SetActive(false);
				spoiler4.SetActive(false);
				spoiler5.SetActive(false);
				spoiler6.SetActive(false);
				spoiler7.SetActive(false);
				spoiler8.SetActive(false);
			}
			// Switches off cam4 and spoilerspot along with the panel flag and returns to the main
			// view.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.15f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), backw, Buttonzs))
			{
				click.Play();
				mainmenu = true;
				spoilera = false;
				wheelbackround.SetActive(false);
				spoilerspot.SetActive(false);
				cam4.SetActive(false);
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
			}
		}
		// Window tint panel. Keys end in "cam", and only PlayerCam's colour changes. Alpha stays
		// below 1, at 0.8, or 0.9 for the darkest tint.
		if (window)
		{
			mainmenu = false;
			if (GUI.Button(new Rect(Screen.width / 2 * 0.2f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), beyaz, Buttonzs))
			{
				PlayerPrefs.SetInt("beyazcam", 1);
				PlayerPrefs.SetInt("siyahcam", 0);
				PlayerPrefs.SetInt("mavicam", 0);
				PlayerPrefs.SetInt("yesilcam", 0);
				PlayerPrefs.SetInt("kirmizicam", 0);
				PlayerPrefs.SetInt("saricam", 0);
				// Uses the same RGB values as the body colour of the same swatch, but a lower
				// alpha.
				PlayerCam.color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.4f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), siyah, Buttonzs))
			{
				PlayerPrefs.SetInt("beyazcam", 0);
				PlayerPrefs.SetInt("siyahcam", 1);
				PlayerPrefs.SetInt("mavicam", 0);
				PlayerPrefs.SetInt("yesilcam", 0);
				PlayerPrefs.SetInt("kirmizicam", 0);
				PlayerPrefs.SetInt("saricam", 0);
				PlayerCam.color = new Color(0.05f, 0.05f, 0.05f, 0.9f);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.6f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), mavi, Buttonzs))
			{
				PlayerPrefs.SetInt("beyazcam", 0);
				PlayerPrefs.SetInt("siyahcam", 0);
				PlayerPrefs.SetInt("mavicam", 1);
				PlayerPrefs.SetInt("yesilcam", 0);
				PlayerPrefs.SetInt("kirmizicam", 0);
				PlayerPrefs.SetInt("saricam", 0);
				PlayerCam.color = new Color(0f, 0.4f, 1f, 0.8f);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), yesil, Buttonzs))
			{
				PlayerPrefs.SetInt("beyazcam", 0);
				PlayerPrefs.SetInt("siyahcam", 0);
				PlayerPrefs.SetInt("mavicam", 0);
				PlayerPrefs.SetInt("yesilcam", 1);
				PlayerPrefs.SetInt("kirmizicam", 0);
				PlayerPrefs.SetInt("saricam", 0);
				PlayerCam.color = new Color(0.25f, 0.9f, 0.1f, 0.8f);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), kirmizi, Buttonzs))
			{
				PlayerPrefs.SetInt("beyazcam", 0);
				PlayerPrefs.SetInt("siyahcam", 0);
				PlayerPrefs.SetInt("mavicam", 0);
				PlayerPrefs.SetInt("yesilcam", 0);
				PlayerPrefs.SetInt("kirmizicam", 1);
				PlayerPrefs.SetInt("saricam", 0);
				PlayerCam.color = new Color(0.9f, 0.1f, 0.1f, 0.8f);
				spray.Play();
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 1.64f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.4f), sari, Buttonzs))
			{
				PlayerPrefs.SetInt("beyazcam", 0);
				PlayerPrefs.SetInt("siyahcam", 0);
				PlayerPrefs.SetInt("mavicam", 0);
				PlayerPrefs.SetInt("yesilcam", 0);
				PlayerPrefs.SetInt("kirmizicam", 0);
				PlayerPrefs.SetInt("saricam", 1);
				PlayerCam.color = new Color(1f, 0.8f, 0f, 0.8f);
				spray.Play();
			}
			// Same return to the main view as the other panels, clearing window.
			if (GUI.Button(new Rect(Screen.width / 2 * -0.11f, Screen.height / 2 * 1.15f, Screen.width / 2 * 0.3f, Screen.height / 2 * 0.2f), backw, Buttonzs))
			{
				click.Play();
				wheelbackround.SetActive(false);
				mainmenu = true;
				window = false;
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
			}
		}
		// car1 panel. Both tiles select sim, start the fade, and load "free1" through ApLoad6 or
		// "free2" through ApLoad7 after 1.5 s. The panel keeps drawing during that wait.
		if (car1)
		{
			if (GUI.Button(new Rect(Screen.width / 2 * 0.22f, Screen.height / 2 * 0.2f, Screen.width / 2 * 1f, Screen.height / 2 * 1f), policetx, Buttons))
			{
				click.Play();
				fadeOut();
				sim.SetActive(true);
				race.SetActive(false);
				arcade.SetActive(false);
				drift.SetActive(false);
				StartCoroutine(ApLoad6());
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 0.2f, Screen.width / 2 * 1f, Screen.height / 2 * 1f), racetx, Buttons))
			{
				click.Play();
				fadeOut();
				sim.SetActive(true);
				race.SetActive(false);
				arcade.SetActive(false);
				drift.SetActive(false);
				StartCoroutine(ApLoad7());
			}
			// Uses the same rectangle as the standalone park Back button, 0.9 units across and
			// 1.32 units down.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.9f, Screen.height / 2 * 1.32f, Screen.width / 2 * 0.25f, Screen.height / 2 * 0.15f), backw, Buttonzs))
			{
				click.Play();
				mainmenu = true;
				car1 = false;
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				scrtx.SetActive(true);
			}
		}
		// Same loads as the car1 panel, but without switching the mode objects first.
		if (car2)
		{
			if (GUI.Button(new Rect(Screen.width / 2 * 0.22f, Screen.height / 2 * 0.2f, Screen.width / 2 * 1f, Screen.height / 2 * 1f), policetx, Buttons))
			{
				click.Play();
				fadeOut();
				StartCoroutine(ApLoad6());
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 0.2f, Screen.width / 2 * 1f, Screen.height / 2 * 1f), racetx, Buttons))
			{
				click.Play();
				fadeOut();
				StartCoroutine(ApLoad7());
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.9f, Screen.height / 2 * 1.32f, Screen.width / 2 * 0.25f, Screen.height / 2 * 0.15f), backw, Buttonzs))
			{
				click.Play();
				mainmenu = true;
				car2 = false;
				cam3.SetActive(false);
				cam2.SetActive(true);
				ustbanner.SetActive(true);
				scrtx.SetActive(true);
			}
		}
		// The park view's Back button, armed by ApLoad after its delay. The && short-circuits, so
		// the button is not drawn at all while backbt is false.
		if (backbt && GUI.Button(new Rect(Screen.width / 2 * 0.9f, Screen.height / 2 * 1.32f, Screen.width / 2 * 0.25f, Screen.height / 2 * 0.15f), backw, Buttonzs))
		{
			click.Play();
			mainmenu = true;
			backbt = false;
			cam3.SetActive(false);
			cam2.SetActive(true);
			ustbanner.SetActive(true);
			parklevel.SetActive(false);
			scrtx.SetActive(true);
		}
		// Main menu: six buttons drawn only while mainmenu is true, after any panel blocks above
		// have run in this call.
		if (mainmenu)
		{
			// Park button at 1920×1080: x 1536, y 783, size 384 by 135. It starts the park
			// transition.
			if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 2 * 1.45f, Screen.width / 2 * 0.4f, Screen.height / 2 * 0.25f), ".", Buttonpark))
			{
				click.Play();
				StartCoroutine(ApLoad());
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 2 * 1.7f, Screen.width / 2 * 0.4f, Screen.height / 2 * 0.25f), ".", Buttonfree))
			{
				click.Play();
				StartCoroutine(ApLoad2());
			}
			// Starting the coroutine before playing the sound still sets race active at once,
			// because the coroutine runs up to its first yield immediately.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.05f, Screen.height / 2 * 1.35f, Screen.width / 2 * 0.43f, Screen.height / 2 * 0.25f), ".", Buttonrace))
			{
				fadeOut();
				StartCoroutine(ApLoadrace());
				click.Play();
			}
			// Opens the modify panel immediately, without a camera transition.
			if (GUI.Button(new Rect(Screen.width / 2 * 0, Screen.height / 2 * 1.65f, Screen.width / 2 * 0.31f, Screen.height / 2 * 0.35f), ".", Buttonmodifie))
			{
				click.Play();
				ApLoad11();
			}
			// Selects drift, fades out, and loads "Drift" after 1.5 s. mainmenu stays true, so the
			// main buttons remain clickable during the wait.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.33f, Screen.height / 2 * 1.66f, Screen.width / 2 * 0.18f, Screen.height / 2 * 0.33f), ".", Buttondrift))
			{
				fadeOut();
				click.Play();
				sim.SetActive(false);
				race.SetActive(false);
				arcade.SetActive(false);
				drift.SetActive(true);
				StartCoroutine(ApLoad3());
			}
			// Exit button in the top-left corner, 0.08 by 0.21 units. It fades out and quits after
			// 1.5 s.
			if (GUI.Button(new Rect(Screen.width / 2 * 0f, Screen.height / 2 * 0f, Screen.width / 2 * 0.08f, Screen.height / 2 * 0.21f), ".", Buttonexit))
			{
				fadeOut();
				StartCoroutine(ApLoad4());
				click.Play();
			}
		}
		// Fade step. With fadeDir 1, fadeSpeed 0.3 and deltaTime ≈ 0.0167, one call adds about
		// 0.005. Since OnGUI can run more than once per frame, each call adds its own step. The
		// clamp keeps alpha in 0..1 through long waits.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		// Copies GUI.color, changes only its alpha, and writes it back, so the current tint's RGB
		// is kept.
		Color color = GUI.color;
		color.a = alpha;
		GUI.color = color;
		// The overlay is drawn last so it lies over every button drawn earlier in this call.
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), fadeOutTexture);
	}

	public virtual void Main()
	{
	}
}

// The host: builds the objects as the scenes would and runs the frames.
using System;
using System.Numerics;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// Runs one frame before any input, so every script on an active object gets its Awake and
		// Start first.
		Build();
		GameObject.RunFrame();
		string line;
		while ((line = Console.ReadLine()) != null)
			Handle(line);
	}

	public static void Build()
	{
		// Clears the stub's object list so that a second Build, as each test does, starts from an
		// empty scene. Without it, earlier objects would stay for Find and OverlapPoint to hit.
		GameObject.all.Clear();
		Clickable("MoreGames", 0).AddComponent<BtnTouch>().btn = 1;
		Clickable("Play", 1).AddComponent<BtnTouch>().btn = 2;
		Clickable("RateUs", 2).AddComponent<BtnTouch>().btn = 3;
		MainmenuEscape menu = new GameObject("Menu").AddComponent<MainmenuEscape>();
		GameObject dialog = menu.rateUs = new GameObject("RateDialog");
		dialog.SetActive(false);
		// The dialog covers the menu: its buttons stand on Play's and RateUs's points.
		Clickable("Cross", 1, dialog).AddComponent<MainMenuCrosss>().layerDetect = 1 << 5;
		// 1 << 5 is 32, a mask holding only layer 5, which is the layer Clickable gives the
		// dialog's children. It leaves out Play and RateUs, which share these points but stay on
		// layer 0.
		Clickable("Rate", 2, dialog).AddComponent<QuitRateUs>().layerDetect = 1 << 5;
		GameObject particles = new GameObject("Particles");
		particles.AddComponent<ParticlesDeactive>();
		// Starts inactive, so its script does not start and Find does not see it until something
		// activates it.
		particles.SetActive(false);
		for (int i = 0; i < 3; i++)
		{
			GameObject level = Clickable("Level" + i, 3 + i);
			level.AddComponent<AudioSource>();
			new GameObject("Lock").transform.parent = level.transform;
			new GameObject("Chain").transform.parent = level.transform;
			SelectLevel select = level.AddComponent<SelectLevel>();
			select.levelNoUnlock = i;
			select.loadLevels = 3 + i;
			select.particles = particles;
			select.soundss = new AudioClip { name = "unlock" };
		}
		new GameObject("AdMob").AddComponent<GoogleMobileAdsDemoScript>();
		Clickable("Back", 6).AddComponent<BackHomeBtn>().showCB = true;
		Clickable("Home", 7).AddComponent<HomeBtnSelect>();
	}

	static GameObject Clickable(string name, float x, GameObject parent = null)
	{
		GameObject clickable = new GameObject(name);
		clickable.AddComponent<Collider2D>();
		clickable.transform.position = new Vector3(x, 0, 0);
		if (parent != null)
		{
			clickable.transform.parent = parent.transform;
			clickable.layer = 5;
		}
		return clickable;
	}

	// "tap NAME", "key Escape" or "send NAME METHOD", then a frame.
	public static void Handle(string line)
	{
		string[] words = line.Split(' ');
		// For "key Escape" this looks up an object named Escape, finds none and leaves target
		// null.
		GameObject target = GameObject.Find(words.Length > 1 ? words[1] : "");
		if (words[0] == "tap" && target != null)
			Input.touch = target.transform.position;
		if (line == "key Escape")
			Input.key = KeyCode.Escape;
		if (words[0] == "send" && words.Length > 2)
			target?.SendMessage(words[2]);
		// RunFrame clears the touch and key at its end, so each input lasts one frame.
		GameObject.RunFrame();
	}
}

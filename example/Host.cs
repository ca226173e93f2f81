// The start: plays the Unity engine's part, as README.md tells.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Drives the game scripts from the console in place of the engine: LoadLevel clears unkept objects
// and calls buildScene, which creates what that level's scripts need. Each input line is applied,
// then one Frame runs Start and Update before the level, quality and each active object's text,
// animator go flag or name are printed.
Application.buildScene = level => {
	if (level == 0) {
		new GameObject("mus").AddComponent<music>();
		new GameObject("shadows").AddComponent<ShadowToggle>();
	}
	if (level == 1) {
		var shop = new GameObject("shop").AddComponent<magaz>();
		shop.guns = Row("gun");
		shop.guns1 = Row("icon");
		shop.prise = new[] { 50, 100, 250 };
		shop.gunOwned = new bool[3];
		shop.buyButton = new GameObject("buy");
		shop.coin = new GameObject("coins").AddComponent<Text>();
		shop.price = new GameObject("price").AddComponent<Text>();
	}
	if (level == 2) {
		var player = new GameObject("player");
		player.AddComponent<Animator>();
		player.AddComponent<PlayerAnimationController>();
	}
};
GameObject[] Row(string name) => Enumerable.Range(0, 3).Select(i => new GameObject(name + i)).ToArray();
Application.LoadLevel(0);
MonoBehaviour.Frame();
string line;
while ((line = Console.ReadLine()) != null) {
	var words = line.Split(' ');
	// Only the exact line w holds W, and only for this frame.
	Input.held = line == "w" ? KeyCode.W : null;
	// One-word lines only set the key; otherwise "x m 2" calls public m(2) on each script of the
	// first active x that has m.
	if (words.Length < 2) { }
	else if (words[0] == "load") Application.LoadLevel(int.Parse(words[1]));
	else if (words[0] == "coins") PlayerPrefs.SetInt("coins", int.Parse(words[1]));
	else foreach (var script in GameObject.Find(words[0]).scripts)
		script.GetType().GetMethod(words[1])?.Invoke(script, words.Length > 2 ? new object[] { int.Parse(words[2]) } : null);
	MonoBehaviour.Frame();
	Console.WriteLine($"{Application.loadedLevel} {QualitySettings.currentLevel}: " + string.Join(", ", GameObject.live.Where(g => g.activeSelf).Select(g =>
		g.GetComponent<Text>()?.text ?? (g.GetComponent<Animator>() is Animator animator ? g.name + " go=" + animator.bools["go"] : g.name))));
}

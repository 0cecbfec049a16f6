/*
 * Assembles a menu, tutorial button, dialog and prop by hand, then drives them as the host would.
 * It sends Start messages, runs Update frames with Time.time set directly, clicks once and sends
 * OK, printing the played clip and other state between stages. The menu holds the scene's only
 * AudioManager, so PlaySoundSingle calls land on the menu's AudioSource.
 */
#:project ../src/Game.csproj
// The engine's part for one scene.
using UnityEngine;

Application.identifier = "com.example.game";
GameObject menu = new(), button = new(), dialog = new(), prop = new();
menu.AddComponent<Animation>()["Tutorial0"].length = 3;
var tuts = menu.AddComponent<MenuTutorials>();
var audio = menu.AddComponent<AudioSource>();
menu.AddComponent<AudioManager>().clips = new[] { new AudioClip { name = "HighScore" }, new AudioClip { name = "Click" } };
button.transform.parent = menu.transform;
button.AddComponent<TutButton>();
var rate = new GameObject().AddComponent<rateButton>();
dialog.AddComponent<Animation>()["Gameover"].length = 1;
dialog.AddComponent<Fade>();
dialog.AddComponent<RateRecommender>();
var text = prop.AddComponent<UnityEngine.UI.Text>();
var camel = prop.AddComponent<AudioSource>();
prop.AddComponent<TouchLogger>();
prop.AddComponent<camelRandomSound>().zangooleClips = new[] { new AudioClip { name = "Zangoole" } };
prop.AddComponent<Oscillate>().amplitude = 10;
prop.SendMessage("Start");
dialog.SendMessage("Start");
Console.WriteLine($"dialog: {audio.clip.name}; rate button: {rate.gameObject.activeSelf}");
Input.touches = new Touch[1];
// Steps Time.time through 0, 0.5 … 10.5, which is 22 Update frames, each seeing the one default
// touch with phase Began.
for (Time.time = 0; Time.time < 11; Time.time += 0.5f) prop.SendMessage("Update");
Console.WriteLine($"{text.text}z: {prop.transform.rotation.eulerAngles.z}; camel: {camel.clip.name}");
button.SendMessage("OnMouseUpAsButton");
Console.WriteLine($"click: {audio.clip.name}; tutorial: {tuts.isPlaying}");
dialog.SendMessage("OK");

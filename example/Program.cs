// The example scene: it plays the engine's part.
using UnityEngine;
using UnityEngine.UI;
using static MainGameManager;
using static System.Console;

// Plays the engine's part for five behaviours: it builds GameObjects, fills their public fields,
// calls their message methods through SendMessage and prints what each changed. The door Animator
// and the clock are shared between sections.
var clock = System.Diagnostics.Stopwatch.StartNew();
var cutScene = new GameObject().AddComponent<CutSenseController>();
// Step 1 waits 1 s and step 2 waits 0 s; each prints its number and the clock's whole seconds when
// invoked.
cutScene.transition = new[] { Step(1, 1), Step(2, 0) };
cutScene.gameObject.SendMessage("Start");
WriteLine("cut scene completed: " + CutSenseController.IsCutSceneCompleted);

var door = new GameObject().AddComponent<Animator>();
var closer = new GameObject().AddComponent<AnimationPlayer>();
closer.Anim = door;
closer.TriggerName = "Close";
closer.gameObject.SendMessage("Start");
WriteLine($"door {door.trigger}, AnimationPlayer gone {closer.gameObject.destroyed}");

var smoke = new GameObject();
var smokeTrigger = new GameObject();
smokeTrigger.AddComponent<DisableParticaleEffect>().particle = smoke;
var doorTrigger = new GameObject();
var opener = doorTrigger.AddComponent<OpenDoorControl>();
opener.Anim = door;
opener.AnimName = "Open";
opener.OnTriggerEvents = new();
opener.OnTriggerEvents.AddListener(() => WriteLine("next scene"));
// The untagged collider goes first, so each printed line shows the triggers' response to a
// non-player before the player.
foreach (string tag in new[] { "Untagged", "Player" })
{
	var other = new GameObject { tag = tag }.AddComponent<Collider>();
	smokeTrigger.SendMessage("OnTriggerEnter", other);
	doorTrigger.SendMessage("OnTriggerEnter", other);
	WriteLine($"{tag}: smoke {smoke.activeSelf}, door {door.trigger}, gone {smokeTrigger.destroyed} {doorTrigger.destroyed}");
}

ManagingScript.LoadedIcons = 1;
ManagingScript.sprite = new[] { null, new Sprite() };
ManagingScript.Link = new[] { null, "https://example.com/game" };
// Slot 1 has a sprite and a link, while slot 2 is past the end of both two-entry arrays.
for (int id = 1; id <= 2; id++)
{
	var slot = new GameObject();
	slot.AddComponent<MoreGamesHandler>().id = id;
	var icon = slot.AddComponent<Image>();
	slot.SendMessage("Start");
	WriteLine($"slot {id}: shown {slot.activeSelf}, icon {icon.sprite != null}");
	// If Start disabled the slot, SendMessage skips this click.
	slot.SendMessage("OnClick");
}

Transition Step(int number, float wait)
{
	var step = new Transition { TimeToWaitForNext = wait, List = new() };
	step.List.AddListener(() => WriteLine($"step {number} at {clock.Elapsed.TotalSeconds:0} s"));
	return step;
}

// Does the engine's part: lays out the intro and runs it.
using UnityEngine;

// The one frictionEffect object serves as both camera and camshake.
var camera = new frictionEffect { name = "camera" };
var car = new startManagerLevel7 {
	name = "car",
	camera = camera,
	camshake = camera,
	policeCar = new GameObject { name = "policeCar" },
	lightPanel = new GameObject { name = "lights" },
	barrier = new GameObject { name = "brokenBarrier" },
	fadeoutImage = new UnityEngine.UI.Image { parent = new GameObject { name = "canvas" } },
	camStart = new AnimationClip { name = "camStart" },
	hitSound = new AudioClip { name = "hit" }
};
car.SendMessage ("Start");
// Each Frame adds 0.5 to Time.time, so the loop runs 16 frames and stops at 8 seconds.
while (Time.time < 8) {
	car.Frame (0.5f);
	// Sums of halves are exact in float, so these equality checks do hit 2 and 5, just after that
	// frame's Update.
	if (Time.time == 2)
		car.SendMessage ("OnCollisionEnter", new Collision { name = "barrier" });
	if (Time.time == 5)
		car.SendMessage ("OnTriggerEnter", new Collider { name = "startLine" });
}

// Does Unity's part: the scene, and a frame for each line read.
using UnityEngine;

GameObject character = new GameObject ("Character");
character.AddComponent<Animator> ();
character.AddComponent<AudioSource> ();
character.AddComponent<AnimatorController> ();
new GameObject ("ButtonController").AddComponent<ButtonController> ().currentGameObject = character;
character.SendMessage ("Awake");
character.SendMessage ("Start");
while ((Input.keysDown = System.Console.ReadLine ()) != null) {
	character.SendMessage ("Update");
}

/*
 * Each frame, this drives the Animator of whatever object the ButtonController currently selects.
 * Button A, B or C sets State 1, 2 or 3 with Click 1 and restarts a ten-second countdown. If the
 * countdown runs out with no press, State 4 is set.
 */
using UnityEngine;

public class AnimatorController : MonoBehaviour {

	private Animator animator;
	private AudioSource source;
	ButtonController buttonController;

	private const float timeout = 10;
	private bool idle  = false;
	private float countdown = timeout;

	void Start () {
		buttonController = GameObject.Find ("ButtonController").GetComponent<ButtonController>();
	}

	void Awake () {
		source=GetComponent<AudioSource>();
	}
	void playSound(AudioClip clip){
		source.PlayOneShot (clip);
	}
	// Update is called once per frame
	void Update () {
		if (buttonController.getCurrentGameObject()) {
			animator = buttonController.getCurrentGameObject().GetComponent<Animator> ();


			// The check uses the value from before this frame's decrement, so idle turns true one
			// frame after the countdown reaches zero.
			if(countdown <= 0)
			{
				idle = true;
			}
			else
			{
				idle = false;
			}

			if (animator != null) {
				if (buttonController.pressedButtonA) {
					countdown = timeout;
					animator.SetInteger ("Click", 1);
					animator.SetInteger ("State", 1);
				} else if (buttonController.pressedButtonB) {
					countdown = timeout;
					animator.SetInteger ("Click", 1);
					animator.SetInteger ("State", 2);
				} else if (buttonController.pressedButtonC) {
					countdown = timeout;
					animator.SetInteger ("Click", 1);
					animator.SetInteger ("State", 3);
				} 
				else if(idle)
				{
					animator.SetInteger ("Click", 1);
					animator.SetInteger ("State", 4);
				}
				else {
					animator.SetInteger ("Click", 0);
					animator.SetInteger ("Click", 0);
				}
			}

			// The countdown keeps falling below zero, so idle stays true until a button press
			// resets it.
			countdown -= Time.deltaTime;
		}
	}
}

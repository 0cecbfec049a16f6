using UnityEngine;

public class RandomClipPicker : StateMachineBehaviour {
	
	// OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
	override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
		// Integer Random.Range excludes the max, so Step falls in 0..99.
		int randomClip = Random.Range(0,100);
		animator.SetInteger("Step", randomClip);
	}
}

using UnityEngine;

// On the intro camera: shakes it when the car hits the barrier.
public class frictionEffect : MonoBehaviour {

	public void shakeCameraEffect(){
		GetComponent<Animation> ().Play ("shake", PlayMode.StopAll);
	}
}

/*
 * Drives the level's intro: this object and the police car move forward until translate.startGame
 * turns true, lights appear after six seconds, and touching a "start" trigger plays the camera
 * clip, then hides the overlay, camera and police car.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class startManagerLevel7 : MonoBehaviour {

	public Image fadeoutImage;
	public GameObject lightPanel;
	public GameObject policeCar;
	public GameObject camera;
	public AnimationClip camStart;

	private float alphaValue;
	public AudioClip hitSound;
	public frictionEffect camshake;
	public GameObject barrier;

	// Use this for initialization
	void Start () {
		// Invoke finds the method by name, so renaming showLights breaks this delay.
		Invoke ("showLights", 6);
				
	}

	void showLights(){
		lightPanel.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
		if (!translate.startGame) {
			// Speed is 10 units per second, scaled by frame time.
			transform.Translate (10*Time.deltaTime*Vector3.forward);
			policeCar.transform.Translate (10*Time.deltaTime*Vector3.forward);
		}
	}

	void OnTriggerEnter(Collider col){
		if (col.name.Contains ("start")) {
			// StopAll stops other camera clips first.
			camera.GetComponent<Animation> ().Play (camStart.name, PlayMode.StopAll);
			Invoke ("fadeOut", 1);
		}
	}

	void OnCollisionEnter(Collision col){
		if (col.transform.name.Contains ("barrier")) {
			barrier.SetActive (true);
			camshake.shakeCameraEffect ();
			transform.GetComponent<AudioSource> ().PlayOneShot (hitSound);
		}
	}
	void fadeOut(){
		// This hides the image's parent object, not only the image.
		fadeoutImage.transform.parent.gameObject.SetActive (false);
		camera.SetActive (false);
		policeCar.SetActive (false);
	}

	IEnumerator fadingOut(){
		yield return new WaitForSeconds (0.25f);
		while (true) {
			alphaValue += 0.1f;
			fadeOut ();
			yield return new WaitForSeconds (0.1f);
		}

	}
}

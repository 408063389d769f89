using UnityEngine;

// Set when the race starts; the intro rolls the cars until then.
public class translate : MonoBehaviour {
	public static bool startGame;
}

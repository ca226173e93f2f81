/*
 * Persists across scene loads and destroys itself in scene 2; after scene 0 is left, returning
 * there destroys the "mus" object.
 */
using UnityEngine;

public class music : MonoBehaviour {
	public bool hasLeftMenu;
	void Start(){
		DontDestroyOnLoad (gameObject);
	}
	void Update(){

			if(Application.loadedLevel==2){
				Destroy(gameObject);
			}

				if (Application.loadedLevel != 0) {
						hasLeftMenu = true;
				} else {
						if (hasLeftMenu) {
								GameObject g = GameObject.Find ("mus");
								Destroy (g);
						}
				}
		
		}
}

/*
 * Each ToggleShadows call flips sunn, switching quality to Fast when it becomes true and to
 * Fantastic when false.
 */
using UnityEngine;

public class ShadowToggle : MonoBehaviour {
	public GameObject teni;
	public GameObject no_teni;
	public bool sunn;
	public  void ToggleShadows(){
		sunn = !sunn;
		if (sunn) {
						
						QualitySettings.currentLevel=QualityLevel.Fast;
						
				} else {
						
						QualitySettings.currentLevel=QualityLevel.Fantastic;
						
				}
		}

}

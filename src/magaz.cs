/*
 * Runs a gun shop screen. Start reads ownership from PlayerPrefs keys "gun0", "gun1" and so on,
 * then selects index 0. select shows the chosen gun and shows the buy button only if that gun is
 * unowned. buy_gun spends saved coins, marks the gun owned and reloads scene 1. Update refreshes
 * the price and coin labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class magaz : MonoBehaviour {
	public GameObject[] guns;
	public GameObject[] guns1;
	public int[] prise;

	public GameObject buyButton;
	public bool[] gunOwned;
	public int coins;
	public int currr;
	public Text coin;
	public Text price;
	public GameObject spareObject;
	void Start () 
	{
		// gunOwned must be at least as long as guns, since each guns index is written here.
		for(int s=0;s<guns.Length;s++)
		{
			int g = PlayerPrefs.GetInt("gun"+s);
			if (g == 0){
				gunOwned[s]=false;
			} else {
				gunOwned [s] = true;
			}
		}
		select (0);
	}

	void Update () 
	{
		price.text = "$:" + prise [currr];
		coins = PlayerPrefs.GetInt("coins");
		coin.text = "Coins: "+coins;
	}
	public void reset()
	{
		Application.LoadLevel (1);//restart
	}
	public void menu()
	{
		Application.LoadLevel (0);//go menu
	}
	public void select(int cur)
	{
		currr = cur;
		for(int s=0;s<guns.Length;s++)
		{
			guns [s].SetActive (false);
			}
		for(int s=0;s<guns1.Length;s++)
		{
			guns1 [s].SetActive (true);
		}
		// guns1 is the inverse display: every entry is shown except the selected one.
		guns1[cur].SetActive (false);

		if (gunOwned [cur]) {
			buyButton.SetActive (false);
		} else {
			buyButton.SetActive (true);
		}
		guns [cur].SetActive (true);
	}
	public void buy_gun()
	{
		if (prise [currr] <= coins) {
			coins -= prise [currr];
			PlayerPrefs.SetInt ("coins", coins);
			PlayerPrefs.SetInt ("gun" + currr, 1);
			PlayerPrefs.Save ();
			reset ();
		}
	}

}
